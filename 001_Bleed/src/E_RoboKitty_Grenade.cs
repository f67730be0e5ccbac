/*
 * Drives a stationary robot-cat enemy that lobs grenades on a repeating timer and explodes into
 * particles when it dies. Each customUpdate turns it toward the player unless SetParameters fixed
 * its facing. It also advances a difficulty-scaled attack timer that throws at most one grenade
 * per cycle, and picks a sprite frame from a looping idle timer, which wind-up poses tied to the
 * attack timer override. TakeDamage and Die add sounds and particle bursts before passing to the
 * Enemy base, and the shared playedFxThisFrame flag keeps repeated calls in one frame from
 * stacking effects.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace RenneVel
{
    public class E_RoboKitty_Grenade : Enemy
    {
        private int animTimer;
        /// <summary>
        /// Length of one attack cycle in scaled milliseconds; once attackTimer passes it, the cycle
        /// restarts.
        /// </summary>
        private int TIME_BETWEEN_ATTACKS = 500;
        private int attackTimer;
        /// <summary>
        /// Set when this cycle's grenade is thrown and cleared when the cycle restarts, so the
        /// updates spent between 400 and 500 on the timer throw only once.
        /// </summary>
        private bool shotFired;
        private int frameX = 0;
        /// <summary>
        /// When true, customUpdate leaves spriteEffects as SetParameters set it. Reset clears
        /// neither field, so a fixed facing survives a reset.
        /// </summary>
        private bool fixedDirection = false;
        private SpriteEffects spriteEffects = SpriteEffects.None;

        public E_RoboKitty_Grenade()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 80;
            height = 80;
            Weight = 0;
            Health = 20; MAX_HEALTH = 20;
            DAMAGE = 10;
            Knockback = 20;
            Invincible = false;
            Unflinching = false;
            moneyWorth = 10;
        }

        /// <summary>
        /// Rewinds the attack cycle and animation only; facing is kept.
        /// </summary>
        public override void Reset()
        {
            shotFired = false;
            animTimer = 0;
            attackTimer = 0;
            frameX = 0;
            base.Reset();
        }

        /// <summary>
        /// Zero makes the enemy track the player every update. Any negative value fixes it
        /// mirrored, throwing toward negative X, and any positive value fixes it unmirrored, so -1
        /// and -5 behave the same.
        /// </summary>
        public void SetParameters(int direction)
        {
            if (direction == 0)
            {
                fixedDirection = false;
            }
            else
            {
                if (direction < 0)
                    spriteEffects = SpriteEffects.FlipHorizontally;
                else
                    spriteEffects = SpriteEffects.None;

                fixedDirection = true;
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Face the player
            if (!fixedDirection)
            {
                // The 32-unit margin on each side is a dead zone: while the player is within 32
                // units horizontally the previous facing is kept, so the sprite does not flip back
                // and forth.
                if (Game1.Player.Center.X < Center.X - 32)
                {
                    spriteEffects = SpriteEffects.FlipHorizontally;
                }
                else if (Game1.Player.Center.X > Center.X + 32)
                {
                    spriteEffects = SpriteEffects.None;
                }
            }

            // Behaviour Logic
            attackTimer += (int)(elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Enemy_ElapsedTimeModifier);
            // Elapsed time is multiplied by the difficulty engine's modifier, so larger modifiers
            // shorten the real time between throws; the idle animation timer below uses raw time.
            if (attackTimer > TIME_BETWEEN_ATTACKS)
            {
                // Restarting at a random negative value adds jitter: a restart at -150 throws once
                // the timer climbs past 400, which is 550 ms later at a modifier of 1.
                attackTimer = Game1.RandomNumber.Next(-200, 0);
                shotFired = false;
            }
            else if (attackTimer > 400 && !shotFired)
            {
                // Velocity is built facing positive X with a forward speed between 12 and 16 and a
                // negative (upward) Y between -18 and -15.
                Vector2 velocity = new Vector2((float)Game1.RandomNumber.Next(12, 16), (float)Game1.RandomNumber.Next(-18, -15));
                Vector2 offset = new Vector2(40, -20);

                // A mirrored sprite means facing negative X, so both the throw and the spawn point
                // are reflected: offset (40, -20) becomes (-40, -20) and velocity (14, -16)
                // becomes (-14, -16).
                if (spriteEffects == SpriteEffects.FlipHorizontally)
                {
                    velocity.X *= -1;
                    offset.X *= -1;
                }
                EntityFactory.getInstance().makeEB_RoboGrenade(this.Center + offset, velocity, 16);

                // The cough plays only when the player's centre is within 1200 units, so distant
                // throws stay silent.
                if ((Center - Game1.Player.Center).Length() <= 1200)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("7_cough1");
                }

                shotFired = true;
            }

            // Animations
            animTimer += elapsedTimeMilliseconds;
            // Every 166 ms the idle pose toggles between frames 0 and 1. A wind-up frame of 2 or 3
            // also drops to 0 on a toggle, but the checks below set it again while the attack
            // timer is high.
            if (animTimer > 166)
            {
                animTimer = 0;
                if (frameX == 0)
                    frameX = 1;
                else
                    frameX = 0;
            }

            // These overrides run after the toggle so they win. Frame 2 shows from above 250 and
            // frame 3 from above 375, and frame 3 holds through the throw until the timer restarts
            // below zero.
            if (attackTimer > 250)
                frameX = 2;
            if (attackTimer > 375)
                frameX = 3;


            base.customUpdate(elapsedTimeMilliseconds);
        }

        /// <summary>
        /// Each spark starts 32 to 64 times its random direction vector from the centre and moves
        /// at 12 to 24 times it, pointing along it. Its sprite is one of five 20-pixel cells at x =
        /// 372 + 20k, so k = 3 reads from x 432.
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
        /// Each scrap starts 16 times its GetRandomVector2(-30, 30) vector from the centre and
        /// spins at four times that vector's X, so pieces flung sideways turn fastest.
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
        /// Smoke puffs start 40 times a random direction out, drift at four times it and play a
        /// 16-frame animation from the 32-pixel cells at (226, 331).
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
        /// Spawns one motionless 14-frame explosion centred on the enemy, cut from 34-pixel cells
        /// starting at (240, 285).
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
        /// The hurt sound plays on every call, but sparks are skipped once playedFxThisFrame is
        /// set. In this class only Die sets it, after the death burst.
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
        /// One of three explosion sounds is picked from a random 0, 1 or 2; any value other than 0
        /// or 1 falls to the third.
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

            // Setting the flag after the burst stops a second Die or TakeDamage call in the same
            // frame from adding another explosion, smoke, sparks or scraps.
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
        /// frameX picks a 52 by 49 cell along the row at y 49, so frame 3 reads from x 156. The
        /// frame is drawn at scale 4 around the (26, 27) pivot, mirrored by spriteEffects.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(
                game.CurrentLevel.EntityTexture,
                drawCenter,
                new Rectangle(frameX * 52, 49, 52, 49),
                Color.White, 0,
                new Vector2(26, 27),
                4, spriteEffects, 0);

            base.customDraw(spriteBatch);
        }
    }
}
