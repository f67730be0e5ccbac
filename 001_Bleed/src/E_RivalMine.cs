/*
 * Moves a mine in a straight line to a target point, holds it there and then detonates it into an
 * EB_RivalMine_Explosion. SetTargetPosition fixes the target and the velocity. Each update first
 * snaps the mine onto the target once it is within SNAP_RADIUS. Once the mine sits exactly on the
 * target, each update stops it and counts down delayTimer. Reset restores the 500 ms delay for a
 * reused mine.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System;

namespace RenneVel
{
    public class E_RivalMine : Enemy
    {
        private Texture2D texture;

        private int frameX;

        /// <summary>
        /// This is the mine's own spin angle. It grows 0.05 radians per update, scaled by
        /// Game1.TimeSpeed, and is used only by customDraw.
        /// </summary>
        private float rotation = 0;
        private int frameTimer = 0;

        private int DELAY_TIME = 500;
        private int delayTimer = 0;

        private int SNAP_RADIUS = 32;

        private int MOVE_SPEED = 24;

        private Vector2 targetPosition = Vector2.Zero;

        public E_RivalMine() : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 64;
            height = 64;

            Weight = 0;

            Health = 999;
            MAX_HEALTH = 999;

            ignoreAllCollisions = true;

            Knockback = 50;
            Invincible = true;

            Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Rival");
        }

        public override void Reset()
        {
            frameTimer = 0;
            frameX = 0;

            delayTimer = DELAY_TIME;

            base.Reset();
        }

        public void SetTargetPosition(Vector2 targetPosition)
        {
            this.targetPosition = targetPosition;

            // Velocity is set once here, as the unit direction to the target times 24, and nothing
            // below steers it again. Center must therefore already be in place when this is
            // called.
            Velocity = this.targetPosition - Center;
            Velocity.Normalize();

            Velocity *= MOVE_SPEED;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            rotation += 0.05f * Game1.TimeSpeed;

            // Exact equality only happens after the snap branch copies targetPosition into Center,
            // so the countdown starts on the update after the snap.
            if (Center == targetPosition)
            {
                Velocity = Vector2.Zero;

                delayTimer -= elapsedTimeMilliseconds;
                if (delayTimer <= 0)
                {
                    Die();
                }
            }
            else if ((Center - targetPosition).Length() <= SNAP_RADIUS)
            {
                Velocity = Vector2.Zero;
                Center = targetPosition;
            }

            frameTimer += elapsedTimeMilliseconds;
            if (frameTimer >= 250)
            {
                frameX++;
                if (frameX > 1)
                {
                    frameX = 0;
                }

                frameTimer = 0;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void Die()
        {
            Game1.Camera.Shake(Vector2.Zero, 32f);
            // Camera shake and the blast entity are created before the base Die removes the mine.
            EntityFactory.getInstance().makeEB_RivalMine_Explosion(Center);
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle(256 + frameX * 32, 128, 32, 32), Color.White, rotation, new Vector2(16, 16), 4, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
            return;
        }
    }
}
