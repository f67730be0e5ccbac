/*
 * Flying minion that steers toward the player with eased velocity, flaps one wing, and collides
 * only with other minions. Reset takes health and speed from the difficulty settings and gives
 * each minion a random eye size. Each death plays sounds and throws blood particles, and an Alive
 * guard stops this from happening twice.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class E_SplitterMinion : Enemy
    {
        private Texture2D texture;

        /// <summary>
        /// Each update closes 5% of the gap between the current velocity and the velocity aimed at
        /// the player.
        /// </summary>
        private const float MOVE_LERP = 0.05f;
        
        private int MOVE_SPEED = 0;
        private int wingTimer;

        private Vector2 targetVelocity = Vector2.Zero;
		
        /// <summary>
        /// Reset replaces this; Next(35, 51) / 10f gives sizes such as 42 → 4.2.
        /// </summary>
        private float eyeScale = 4f;
        private int wingFrameX = 0;

        public E_SplitterMinion()
        {
            collidesWithEntities = true;
            collidesWithTiles = true;

            width = 64; height = 64;
            Weight = 0;

            this.Health = MIRIZODifficultyEngine.GetInstance().GetSplitterMinionHealth();
            MAX_HEALTH = MIRIZODifficultyEngine.GetInstance().GetSplitterMinionHealth();
            DAMAGE = 10;
            Knockback = 20;

            Invincible = false;
            Unflinching = false;

            MOVE_SPEED = MIRIZODifficultyEngine.GetInstance().GetSplitterMinionSpeed();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Splitter");

            Reset();
        }

        public override void Reset()
        {
            this.Health = MIRIZODifficultyEngine.GetInstance().GetSplitterMinionHealth();
            MAX_HEALTH = MIRIZODifficultyEngine.GetInstance().GetSplitterMinionHealth();
            MOVE_SPEED = MIRIZODifficultyEngine.GetInstance().GetSplitterMinionSpeed();
            eyeScale = Game1.RandomNumber.Next(35, 51)/10f;
            base.Reset();
        }

        /// <summary>
        /// Steers toward the player's centre at MOVE_SPEED before the base update runs, then moves
        /// the wing frame on after more than 25 ms, cycling 0 to 2.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            targetVelocity = Game1.Player.Center - Center;
            // Skips normalizing when the minion sits exactly on the player's centre, because the
            // vector would be zero.
            if (targetVelocity != Vector2.Zero)
            {
                targetVelocity.Normalize();
            }
            targetVelocity *= MOVE_SPEED;

            Velocity = Vector2.Lerp(Velocity, targetVelocity, MOVE_LERP);

            base.customUpdate(elapsedTimeMilliseconds);

            wingTimer += elapsedTimeMilliseconds;
            if (wingTimer > 25)
            {
                wingFrameX++;
                if (wingFrameX > 2)
                {
                    wingFrameX = 0;
                }
                wingTimer = 0;
            }
        }

        /// <summary>
        /// Counts only other minions as relevant, and none that ignore all collisions. This keeps
        /// the minion from matching itself.
        /// </summary>
        protected override bool isRelevant(Entity entity)
        {
            if (entity.IgnoreAllCollisions)
            {
                return false;
            }
            if (entity is E_SplitterMinion && entity != this)
            {
                return true;
            }
            return false;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws one flipped wing at a fixed 20-degree tilt, up and to the left of the centre,
            // then the body, then the eye.
            spriteBatch.Draw(texture, Center + new Vector2(-32, -32), new Rectangle(96 + (wingFrameX * 32), 160, 32, 32), Color.White, MathHelper.ToRadians(20), new Vector2(10, 26), 3, SpriteEffects.FlipHorizontally, 0);
            spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(0, 160, 32, 32), Color.White, 0, new Vector2(16), 4, SpriteEffects.None, 0);
            // The eye is moved by the current velocity and turned to match it, so it leads in the
            // direction of flight.
            spriteBatch.Draw(texture, Center + Velocity + new Vector2(damageOffset), new Rectangle(60, 140, 20, 20), Color.White, Entity.Vector2ToRadians(Velocity), new Vector2(10), eyeScale, SpriteEffects.None, 0);
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("flierGuppy_hurt");
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// The Alive check makes a repeated call do nothing. Each of the three loops plays the
        /// death sound and throws a blood particle 5 to 10 px out, moving outward at that same
        /// speed.
        /// </summary>
        protected override void Die()
        {
            if (!Alive) { return; }
            for (int i = 0; i < 3; i++)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("flierGuppy_die");
                Vector2 spawnPosition = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(0, 361))));
                spawnPosition.Normalize();
                spawnPosition *= Game1.RandomNumber.Next(5, 10);
                ParticleFactory.getInstance().makeP_SplitterBlood(Center + spawnPosition, spawnPosition, texture, false);
            }

            base.Die();
            
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            base.onCollision(other, adjVector);
        }
    }
}
