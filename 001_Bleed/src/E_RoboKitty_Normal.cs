/*
 * Drives a hopping robot-cat enemy that bounces toward the player, sometimes pounces, and bursts
 * into particles when it dies. Each customUpdate first clears airborne state while grounded. It
 * then counts grounded time toward the next hop on a difficulty-scaled timer, picks a pounce, a
 * slope hop or a plain hop aimed at the player, and chooses a sprite frame from its ground or air
 * state. TakeDamage and Die add sounds and particle bursts before passing to the Enemy base, and
 * use the shared playedFxThisFrame flag so effects do not repeat within one frame.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace RenneVel
{
    public class E_RoboKitty_Normal : Enemy
    {
        /// <summary>
        /// Scaled milliseconds of grounded time between hops; the rear-up pose fills the last 100
        /// of them.
        /// </summary>
        private const int TIME_BETWEEN_HOPS = 250;

        private int animTimer;
        private int jumpTimer;
        /// <summary>
        /// Sprite angle in radians; it is nonzero only during a pounce, where it follows the
        /// velocity, and is cleared on landing.
        /// </summary>
        private float rotation = 0;

        private int frameX = 0;
        private SpriteEffects spriteEffects = SpriteEffects.None;
        /// <summary>
        /// Set by a pounce and cleared on landing. While airborne it selects the pounce frame and
        /// rotation instead of the rising, apex and falling frames.
        /// </summary>
        private bool pouncing = false;

        public E_RoboKitty_Normal()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;

            width = 80;
            height = 80;
            Weight = 2.5f;
            Health = 15; MAX_HEALTH = 15;
            DAMAGE = 10;
            Knockback = 20;
            Invincible = false;
            Unflinching = false;
            moneyWorth = 10;
        }

        /// <summary>
        /// Returns every hop, animation and facing field to its starting value before the base
        /// reset.
        /// </summary>
        public override void Reset()
        {
            spriteEffects = SpriteEffects.None;
            pouncing = false;
            rotation = 0;
            animTimer = 0;
            jumpTimer = 0;
            frameX = 0;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Reset values when on ground
            if (onGround)
            {
                // This grounded reset runs before the hop check in the same update, so a hop
                // velocity chosen below is not overwritten in this update. With the blocks
                // swapped, every jump would be cancelled.
                pouncing = false;
                rotation = 0;
                // While grounded, any horizontal speed is dropped and only a downward value of 5
                // is kept.
                Velocity = new Vector2(0, 5);
                // Airborne frames 3 to 6 fall back to run frame 0 on landing; the rear-up frame 2
                // is kept.
                if (frameX > 2)
                    frameX = 0;
            }

            // Hop when on ground
            if (onGround)
            {
                // Only grounded time counts toward the next hop, scaled by the difficulty engine's
                // modifier; the run animation uses raw time.
                jumpTimer += (int)(elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Enemy_ElapsedTimeModifier);
                if (jumpTimer > TIME_BETWEEN_HOPS)
                {
                    jumpTimer = 0;

                    // A result of 0 from Next(0, 4), one draw in four, gives a pounce with
                    // horizontal speed 15 to 20. Otherwise a slope gets the slope hop and flat
                    // ground a plain hop.
                    if (Game1.RandomNumber.Next(0, 4) == 0)
                    {
                        // Random high speed pounce
                        MIRIZOAudioEngine.GetInstance().PlaySound("charger_angry");
                        Velocity = new Vector2(Game1.RandomNumber.Next(15, 20), Game1.RandomNumber.Next(-18, -13));
                        pouncing = true;
                    }
                    else if (onSlope)
                    {
                        // Extra hop to clear slopes
                        Move(new Vector2(0, -16), 1);
                        // The cat is moved 16 units up before it gets a fixed upward speed of 20,
                        // so the hop starts above the slope surface.
                        Velocity = new Vector2(Game1.RandomNumber.Next(6, 12), -20);
                        MIRIZOAudioEngine.GetInstance().PlaySound("hopper_jump");
                    }
                    else
                    {
                        // Random hop
                        Velocity = new Vector2(Game1.RandomNumber.Next(8, 15), Game1.RandomNumber.Next(-15, -10));
                        MIRIZOAudioEngine.GetInstance().PlaySound("hopper_jump");
                    }

                    // Flip direction towards player
                    if (Game1.Player.Center.X < Center.X)
                        Velocity.X *= -1;

                    // Face the horizontal direction of the hop
                    if (Velocity.X > 0)
                    {
                        // Every hop kind sets a positive horizontal speed, which is negated when
                        // the player is to the left, so facing follows the hop: a hop at X 10 with
                        // the player on the left becomes -10 and the sprite is mirrored.
                        spriteEffects = SpriteEffects.None;
                    }
                    else
                    {
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    }
                }

                // Run animation on loop
                animTimer += elapsedTimeMilliseconds;
                // Every 142 ms the run pose toggles between frames 0 and 1. Rear-up frame 2 then
                // overrides it once jumpTimer passes 150, which is TIME_BETWEEN_HOPS minus 100.
                if (animTimer > 142)
                {
                    animTimer = 0;
                    if (frameX == 0)
                        frameX = 1;
                    else
                        frameX = 0;
                }

                // Rear up pose before hopping
                if (jumpTimer > TIME_BETWEEN_HOPS - 100)
                    frameX = 2;
            }
            // Cat pounce animation
            else if (pouncing)
            {
                // In the air, a pounce shows frame 6 rotated along the velocity. Otherwise a
                // vertical speed within 5 either way shows apex frame 4, rising (negative Y) shows
                // 3, and falling shows 5.
                frameX = 6;
                rotation = Entity.Vector2ToRadians(Velocity);
            }
            // Falling / apex frames
            else if (Math.Abs(Velocity.Y) <= 5)
                frameX = 4;
            else if (Velocity.Y < 0)
                frameX = 3;
            else
                frameX = 5;


            base.customUpdate(elapsedTimeMilliseconds);
        }

        /// <summary>
        /// Each spark starts 32 to 64 times a random direction from the centre and moves at 12 to
        /// 24 times it. Its sprite comes from one of five 20-pixel cells at x = 372 + 20k.
        /// </summary>
        private void makeSparks(int numberOfSparks)
        {
            Vector2 newVelocity = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i++)
            {
                newVelocity = GetRandom360Vector2();

                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + (newVelocity * Game1.RandomNumber.Next(32, 64)),
                    newVelocity * Game1.RandomNumber.Next(12, 24),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 173, 20, 20),
                    5, // timeSplit
                    1, // scale
                    255, // startingAlpha
                    18, // alphaChangeMax
                    Entity.Vector2ToRadians(newVelocity), // rotation
                    0, // rotationVelocity
                    new Vector2(10, 10), // center
                    1, // numberOfFrames
                    0, // overrideCenterX
                    false, // isSnow
                    0, // snowAccel
                    Color.White); // tintColour
            }
        }

        /// <summary>
        /// Each scrap starts 16 times its GetRandomVector2(-30, 30) vector out and spins at four
        /// times that vector's X, tinted brown.
        /// </summary>
        private void makeScraps(int numberOfScraps)
        {
            Vector2 newVelocity = Vector2.Zero;
            for (int i = 0; i < numberOfScraps; i++)
            {
                newVelocity = GetRandomVector2(-30, 30);

                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + (newVelocity * 16),
                    newVelocity * Game1.RandomNumber.Next(14, 20),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 133, 20, 20),
                    Game1.RandomNumber.Next(4, 7), // timeSplit
                    1, // scale
                    255, // startingAlpha
                    2, // alphaChangeMax
                    Entity.Vector2ToRadians(newVelocity), // rotation
                    newVelocity.X * 4, // rotationVelocity
                    new Vector2(10, 10), // center
                    1, // numberOfFrames
                    0, // overrideCenterX
                    false, // isSnow
                    2, // snowAccel
                    new Color(187, 133, 75)); // tintColour
            }
        }

        /// <summary>
        /// Smoke puffs start 40 times a random direction out, drift at four times it and play 16
        /// frames from (226, 331).
        /// </summary>
        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 newVelocity = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i++)
            {
                newVelocity = GetRandom360Vector2();

                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + (newVelocity * 40),
                    newVelocity * 4,
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(226, 331, 32, 32),
                    4, // timeSplit
                    1, // scale
                    255, // startingAlpha
                    1, // alphaChangeMax
                    0, // rotation
                    0, // rotationVelocity
                    new Vector2(16, 16), // center
                    16, // numberOfFrames
                    5, // overrideCenterX
                    true, // isSnow
                    0, // snowAccel
                    Color.White); // tintColour
            }
        }

        /// <summary>
        /// Spawns one motionless 14-frame explosion centred on the enemy.
        /// </summary>
        private void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                this.Center,
                Vector2.Zero,
                game.CurrentLevel.EntityTexture,
                new Rectangle(240, 285, 34, 34),
                8, // timeSplit
                1.01f, // scale
                255, // startingAlpha
                1, // alphaChangeMax
                0, // rotation
                0, // rotationVelocity
                new Vector2(17, 17), // center
                14, // numberOfFrames
                1, // overrideCenterX
                true, // isSnow
                0, // snowAccel
                Color.White); // tintColour
        }

        /// <summary>
        /// The hurt sound plays on every call; sparks are skipped once Die has set
        /// playedFxThisFrame.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if (Game1.GetRandomBool())
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");

            if (!playedFxThisFrame) // Check required as TakeDamage may be called multiple times in one frame (especially with bullets)
            {
                makeSparks(5);
            }
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// One of three explosion sounds is picked from a random 0, 1 or 2. The particle burst is
        /// gated and then flagged, so a repeat call in the same frame adds none.
        /// </summary>
        protected override void Die()
        {
            if (!Alive)
                return; // If already officially dead, no death noises or particles

            int rand = Game1.RandomNumber.Next(0, 3);
            if (rand == 0)
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode1");
            else if (rand == 1)
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode2");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode3");

            if (!playedFxThisFrame) // Check required as Die() may be called multiple times in one frame (especially with bullets)
            {
                makeExplosion();
                makeSmoke(3);
                makeSparks(5);
                makeScraps(4);
                playedFxThisFrame = true;
            }

            base.Die();
        }

        /// <summary>
        /// Frames come from the top row (y 0) in 52-pixel steps, so pounce frame 6 reads from x
        /// 312. rotation is applied about the (26, 27) pivot at scale 4.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(
                game.CurrentLevel.EntityTexture,
                drawCenter,
                new Rectangle(frameX * 52, 0, 52, 49),
                Color.White, rotation,
                new Vector2(26, 27),
                4, spriteEffects, 0);

            base.customDraw(spriteBatch);
        }
    }
}
