/*
 * A flying enemy that starts each life charging left at speed 14, then eases its velocity toward
 * the player at that same speed. It has a three-frame wing animation, and its eye and pupil are
 * drawn ahead along its velocity. Hitting a type-1 wall or ceiling tile kicks it vertically toward
 * the player, or horizontally away from the player. Hits play a hurt sound. Death plays a sound,
 * bursts body and eye particles, and adds wing particles while fxPlayed is false.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

using RenneVel;

namespace RenneVel
{
    public class E_GuppyFlierChaser : Enemy
    {
        private const int SWOOP_DISTANCE = 32;
        private const int SWOOP_VELOCITY = 26;
        /// <summary>
        /// Speed of both the first leftward charge and the chase target.
        /// </summary>
        private const int CHARGE_MOVE_SPEED = 14;

        private Vector2 targetVelocity = Vector2.Zero;
        private int wingTimer = 0;
        /// <summary>
        /// Controls wing drawing and the wing death particles; Reset clears it.
        /// </summary>
        private bool fxPlayed = false;
        private float eyeScale = 4.0f;
        private int wingFrameX = 0;
        /// <summary>
        /// Pupil position, recomputed each update: 10 pixels from the eye center along the
        /// direction of travel.
        /// </summary>
        private Vector2 eyePos = Vector2.Zero;

        public E_GuppyFlierChaser()
            : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;
            width = 64;
            height = 64;
            Weight = 0;
            Health = 8;
            MAX_HEALTH = 8;
            DAMAGE = 15;
            Knockback = 20;
            Invincible = false;
            Unflinching = false;
        }

        public override void Reset()
        {
            fxPlayed = false;
            // Next(28, 38) yields 28 to 37, so eyeScale is 2.8 to 3.7.
            eyeScale = (float)Game1.RandomNumber.Next(28, 38) / 10.0f;

            base.Reset();
            // Assigned after base.Reset, so the base call can't overwrite the starting charge of
            // (-14, 0).
            Velocity = new Vector2(-CHARGE_MOVE_SPEED, 0.0f);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            Vector2 target = Game1.Player.Center - Center;
            // The zero check skips normalizing when the enemy sits exactly on the player's center.
            if (target != Vector2.Zero) { target.Normalize(); }
            targetVelocity = target * CHARGE_MOVE_SPEED;
            // Starting at (-14, 0) with the player straight to the right, the target is (14, 0),
            // and one update gives -14 + 28 * 0.025 = (-13.3, 0).
            Velocity = Vector2.Lerp(Velocity, targetVelocity, 0.025f);

            base.customUpdate(elapsedTimeMilliseconds);

            wingTimer += elapsedTimeMilliseconds;
            // The wing frame steps through 0, 1 and 2, advancing in an update where more than 25
            // ms have built up; leftover time is dropped.
            if (wingTimer > 25)
            {
                wingFrameX++;
                if (wingFrameX > 2)
                {
                    wingFrameX = 0;
                }

                wingTimer = 0;
            }

            // The eye is drawn at Center + Velocity, and the pupil sits 10 pixels further along
            // the unit velocity; a Velocity of (14, 0) puts the pupil 24 pixels right of center.
            eyePos = Velocity;
            eyePos.Normalize();
            eyePos = eyePos * 10.0f;
            eyePos += Center + Velocity;
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // The hurt sound plays on every call, including hits that don't cause flinching.
            MIRIZOAudioEngine.GetInstance().PlaySound("flierGuppy_hurt");

            // Hit particles spawn only for flinching hits.
            if (causesFlinching)
            {
                for (int i = 0; i < 2; i++)
                {
                    Vector2 dir = Entity.GetRandom360Vector2();
                    ParticleFactory.getInstance().MakeGenericParticle(
                        Center + dir * 16.0f,
                        dir * (float)Game1.RandomNumber.Next(4, 10),
                        game.CurrentLevel.EntityTexture,
                        new Rectangle(224, 241, 20, 20),
                        (float)Game1.RandomNumber.Next(40, 60) / 10.0f,
                        0.975f,
                        255,
                        6,
                        0.0f,
                        0.0f,
                        new Vector2(10.0f),
                        1, 0,
                        false, 1,
                        Color.White);
                }
            }

            base.TakeDamage(damageAmount, causesFlinching);
        }

        protected override void Die()
        {
            // This guard stops the sound and particles from repeating on an enemy that is already
            // dead.
            if (!Alive) { return; }

            MIRIZOAudioEngine.GetInstance().PlaySound("flierGuppy_die");

            spawnDeathParticles();
            if (!fxPlayed) { spawnWingParticles(); }

            base.Die();
        }

        private void spawnDeathParticles()
        {
            // Four body particles spread from a 16-pixel ring at speeds 5 to 14, with scales from
            // 6.0 to 9.4.
            for (int i = 0; i < 4; i++)
            {
                Vector2 dir = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                    Center + dir * 16.0f,
                    dir * (float)Game1.RandomNumber.Next(5, 15),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(224, 241, 20, 20),
                    (float)Game1.RandomNumber.Next(60, 95) / 10.0f,
                    0.975f,
                    255,
                    6,
                    0.0f,
                    0.0f,
                    new Vector2(10.0f),
                    1, 0,
                    false, 1,
                    Color.White);
            }

            // One eye particle starts at the center with x velocity from -7 to 7 and y from -12 to
            // -3, so it always flies upward; its scale is eyeScale plus 0.5.
            ParticleFactory.getInstance().MakeGenericParticle(
                Center,
                new Vector2((float)Game1.RandomNumber.Next(-7, 8), (float)Game1.RandomNumber.Next(-12, -2)),
                game.CurrentLevel.EntityTexture,
                new Rectangle(244, 241, 20, 20),
                eyeScale + 0.5f,
                1.0f,
                255,
                2,
                0.0f,
                2.0f,
                new Vector2(10.0f),
                1, 0,
                false, 2,
                Color.White);
        }

        private void spawnWingParticles()
        {
            // Two wing pieces start 32 pixels above the center; their speed factor ranges from -5
            // to 5 and can be zero.
            for (int i = 0; i < 2; i++)
            {
                Vector2 dir = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                    Center + new Vector2(0.0f, -32.0f),
                    dir * (float)Game1.RandomNumber.Next(-5, 6),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(156, 209, 32, 32),
                    4.0f,
                    1.0f,
                    160,
                    4,
                    MathHelper.ToRadians((float)Game1.RandomNumber.Next(0, 360)),
                    (float)Game1.RandomNumber.Next(-10, 10) / 10.0f,
                    new Vector2(16.0f),
                    1, 0,
                    false, 0.25f,
                    Color.White);
            }
        }

        /// <summary>
        /// The wing is drawn only while fxPlayed is false. The body and eye shake with
        /// damageOffset, and the pupil at eyePos is rotated to face Velocity.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (!fxPlayed)
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(-32.0f, -32.0f), new Rectangle(156 + (wingFrameX * 32), 209, 32, 32), Color.White, MathHelper.ToRadians(20.0f), new Vector2(10.0f, 26.0f), 3.5f, SpriteEffects.FlipHorizontally, 0.0f);
            }
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(damageOffset), new Rectangle(124, 209, 32, 32), Color.White, 0.0f, new Vector2(16.0f), 3.5f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + Velocity + new Vector2(damageOffset), new Rectangle(124, 241, 20, 20), Color.White, 0.0f, new Vector2(10.0f), eyeScale, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, eyePos + new Vector2(damageOffset), new Rectangle(192, 249, 4, 4), Color.White, Entity.Vector2ToRadians(Velocity), new Vector2(2), 3.5f, SpriteEffects.None, 0.0f);

            base.customDraw(spriteBatch);
        }

        protected override void onTileCollision_LeftSide(int currentI)
        {
            int currentTile = game.CurrentLevel.Grid_Collision[currentI, minJ];

            // Against a type-1 wall while moving nearly level (|Velocity.Y| < 3), it gets a
            // vertical kick of 14 toward the player's height before the base handler runs.
            if (currentTile == 1 && Math.Abs(Velocity.Y) < 3)
            {
                Vector2 playerPos = Game1.Player.Center;
                if (playerPos.Y < Center.Y)
                {
                    Velocity.Y = -14.0f;
                }
                else
                {
                    Velocity.Y = 14.0f;
                }
            }

            base.onTileCollision_LeftSide(currentI);
        }

        protected override void onTileCollision_Ceiling(int currentJ)
        {
            // Reads the tile at column minI, row currentJ. A type-1 ceiling sets Velocity.X to +14
            // when the player is to the left and -14 otherwise, so it moves away from the player's
            // side.
            int currentTile = game.CurrentLevel.Grid_Collision[minI, currentJ];

            if (currentTile == 1)
            {
                Vector2 playerPos = Game1.Player.Center;
                if (playerPos.X < Center.X)
                {
                    Velocity.X = 14.0f;
                }
                else
                {
                    Velocity.X = -14.0f;
                }

            }

            base.onTileCollision_Ceiling(currentJ);
        }
    }
}
