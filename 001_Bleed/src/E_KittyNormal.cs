/*
 * A ground-hopping enemy that waits on the floor, then leaps toward the player. While grounded it
 * counts up a difficulty-scaled hop timer. When the timer passes 400 it picks a pounce (one chance
 * in four), a slope jump or a normal jump, aims it at the player and sets its facing. The
 * animation frame comes from its state: 0 and 1 alternate while idle, 2 is the crouch before a
 * hop, 3 to 5 show rising, apex and falling, and 6 is the pounce, rotated along the velocity.
 * Taking a flinching hit and dying both spawn particles.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_KittyNormal : Enemy
    {
        private int animTimer = 0;
        private int frameX = 0;
        private SpriteEffects spriteEffects = SpriteEffects.None;

        private int jumpTimer = 0;
        private const int TIME_BETWEEN_HOPS = 400;

        private bool pouncing = false;
        private float rotation = 0.0f;

        public E_KittyNormal() : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;

            width = 80;
            height = 80;
            Weight = 2.5f;

            Health = 15;
            MAX_HEALTH = 15;

            DAMAGE = 10;

            Knockback = 20;
            Invincible = false;
            Unflinching = false;

            moneyWorth = 10;
        }

        public override void Reset()
        {
            spriteEffects = SpriteEffects.None;
            pouncing = false;
            rotation = 0.0f;

            animTimer = 0;
            jumpTimer = 0;
            frameX = 0;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (onGround)
            {
                pouncing = false;
                rotation = 0.0f;
                // While grounded, horizontal motion is cleared and a small downward speed is kept
                // each update.
                Velocity = new Vector2(0, 5);

                // Airborne frames 3 to 6 are carried over on landing, so they are cleared back to
                // the idle cycle here.
                if (frameX > 2) frameX = 0;

                // The elapsed time is scaled by the difficulty engine's modifier. For example, a
                // 16 ms update with a modifier of 1.5 adds 24 to the timer.
                jumpTimer += (int)(elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Enemy_ElapsedTimeModifier);
                if (jumpTimer > E_KittyNormal.TIME_BETWEEN_HOPS)
                {
                    jumpTimer = 0;

                    // r is 0 to 3, so a pounce happens one time in four. Otherwise the hop depends
                    // on onSlope.
                    int r = Game1.RandomNumber.Next(0, 4);
                    if (r == 0)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("charger_angry");
                        // Pounce speed is 15 to 19 horizontally and -18 to -14 vertically.
                        Velocity = new Vector2(Game1.RandomNumber.Next(15, 20), Game1.RandomNumber.Next(-18, -13));
                        pouncing = true;
                    }
                    else if (onSlope)
                    {
                        // On a slope the kitty is first moved 16 units up, then launched with 6 to
                        // 11 horizontal speed and a fixed -20 vertical speed.
                        Move(new Vector2(0, -16), 1.0f);
                        Velocity = new Vector2(Game1.RandomNumber.Next(6, 12), -20);
                        MIRIZOAudioEngine.GetInstance().PlaySound("hopper_jump");
                    }
                    else // normal jump
                    {
                        // Normal hop: 8 to 14 horizontal and -15 to -11 vertical.
                        Velocity = new Vector2(Game1.RandomNumber.Next(8, 15), Game1.RandomNumber.Next(-15, -10));
                        MIRIZOAudioEngine.GetInstance().PlaySound("hopper_jump");
                    }
                    // Every branch produces a positive X speed, so this flip is what aims the hop
                    // at the player. If the X positions are equal, it goes right. The facing then
                    // follows the final sign.
                    if (Game1.Player.Center.X < this.Center.X) Velocity.X *= -1;
                    if (Velocity.X > 0) this.spriteEffects = SpriteEffects.None;
                    else this.spriteEffects = SpriteEffects.FlipHorizontally;
                }

                animTimer += elapsedTimeMilliseconds;
                // Every 142 ms or more the idle frame toggles between 0 and 1.
                if (animTimer > 142)
                {
                    animTimer = 0;
                    if (frameX == 0) frameX = 1;
                    else frameX = 0;
                }
                // This check comes after the toggle, so once the wait passes 300 of its 400 units
                // the crouch frame 2 overrides the idle cycle for the rest of the wait. The hop
                // frame resets jumpTimer first, so this does not fire then.
                if (jumpTimer > 300)
                {
                    frameX = 2;
                }
            }
            else if (this.pouncing)
            {
                this.frameX = 6;
                // The pounce sprite is rotated to point along the direction of travel.
                rotation = Vector2ToRadians(Velocity);
            }
            else 
            {
                // A vertical speed within ±5 counts as the apex (frame 4). Negative Y is rising
                // (frame 3), and anything else is falling (frame 5).
                if (Math.Abs(Velocity.Y) <= 5) frameX = 4;
                else if (Velocity.Y < 0) frameX = 3;
                else frameX = 5;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("hopper_hurt");
            if (causesFlinching == true)
            {
                int random = 0;
                // Four shards are spawned, each picking one of three 6x17 variants at source x 31,
                // 37 or 43, with a random start angle.
                for (int i = 0; i < 4; ++i)
                {
                    random = Game1.RandomNumber.Next(0, 3);
                    Vector2 direction = GetRandom360Vector2();
                    ParticleFactory.getInstance().MakeGenericParticle(Center + direction * 32.0f, direction * Game1.RandomNumber.Next(4, 11),
                        game.CurrentLevel.EntityTexture,
                        new Rectangle(31 + random * 6, 244, 6, 17), 4.0f,
                        1.0f, 255, 8, MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360)), MathHelper.ToRadians(15), new Vector2(3.0f, 9.0f), 1, 0, false, 1.0f, Color.White);
                }
            }
            base.TakeDamage(damageAmount, causesFlinching);
        }

        private void makeBloodGib()
        {
            // Next(40, 51) / 10 gives a scale from 4.0 to 5.0 in steps of 0.1.
            float scale = Game1.RandomNumber.Next(40, 51) / 10.0f;
            Vector2 direction = GetRandom360Vector2();
            ParticleFactory.getInstance().MakeGenericParticle(Center + direction * 48.0f, direction * Game1.RandomNumber.Next(5, 10), game.CurrentLevel.EntityTexture,
                new Rectangle(420, 66, 12, 12), scale, 0.975f, 224, 6, 0.0f, 0.0f, new Vector2(6.0f, 6.0f), 1, 0, false, 1.0f, Color.White);
        }

        private void makeBloodSplat(float initScale)
        {
            // The splat has no velocity and a random rotation, and is centred on its 60x60 source.
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, game.CurrentLevel.EntityTexture,
                new Rectangle(432, 66, 60, 60), initScale,
                1.025f, 224, 12, Vector2ToRadians(GetRandom360Vector2()), 0.0f, new Vector2(30, 30), 1, 0, false, 0.0f, Color.White);
        }

        protected override void Die()
        {
            // The Alive check keeps the sound and particles from repeating if Die is called again
            // after the kitty is already dead.
            if (Alive == true)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("hopper_die");
                makeBloodSplat(4.0f);
                makeBloodGib();
                makeBloodGib();
                makeBloodGib();
                makeBloodGib();
                int random = 0;
                // The death burst uses the same shard particles as a flinching hit, but seven
                // instead of four.
                for (int i = 0; i < 7; ++i)
                {
                    random = Game1.RandomNumber.Next(0, 3);
                    Vector2 direction = GetRandom360Vector2();
                    ParticleFactory.getInstance().MakeGenericParticle(Center + direction * 32.0f, direction * Game1.RandomNumber.Next(4, 11),
                        game.CurrentLevel.EntityTexture,
                        new Rectangle(31 + random * 6, 244, 6, 17), 4.0f,
                        1.0f, 255, 8, MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360)), MathHelper.ToRadians(15), new Vector2(3.0f, 9.0f), 1, 0, false, 1.0f, Color.White);
                }

                base.Die();
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Each frame is 52 units wide, so frames 0 to 6 map to source x 0 to 312.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, drawCenter, new Rectangle(frameX * 52, 0, 52, 49), Color.White, rotation,
                new Vector2(26, 27), 4.0f, spriteEffects, 0f);

            base.customDraw(spriteBatch);
        }
    }
}
