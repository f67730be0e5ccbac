/*
 * Flies a rocket in a fixed direction at rising speed and blows it up when it touches a tile.
 * SetDirection stores a unit direction and the sprite angle. Each update raises moveSpeed,
 * rebuilds Velocity, runs the base update twice, steps a three-frame animation and emits exhaust
 * behind. All four tile-collision handlers call explode, which runs Die's effects and adds an
 * EB_Explosion. Leaving the camera's horizontal view removes the rocket with no effects.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System;

namespace RenneVel
{
    public class E_RivalRocket : Enemy
    {
        private Texture2D texture;

        private int frameY;

        private int frameTimer;

        private int animTimer = 0;

        /// <summary>
        /// The angle stays -9999 until SetDirection sets a real value. Reset restores it, so
        /// SetDirection is needed after every reset.
        /// </summary>
        private float rotation = -9999;

        private int MOVE_SPEED_MIN = 0;
        private int MOVE_SPEED_MAX = 32;
        private float moveSpeed = 0;

        private Vector2 movementDirection = Vector2.Zero;

        public E_RivalRocket() : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;

            width = 64;
            height = 64;

            Weight = 0;

            // The rocket has 20 health and is not invincible. Only explode creates an
            // EB_Explosion, so a death that goes through Die alone brings just the shake, sound
            // and particles.
            Health = 20;
            MAX_HEALTH = 20;

            Knockback = 50;
            Invincible = false;
            Unflinching = true;

            alwaysUpdate = true;

            Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Rival");
        }

        public void SetDirection(Vector2 direction)
        {
            this.movementDirection = direction;

            // A zero direction is left unnormalized, so the rocket keeps zero velocity. rotation
            // still uses the raw argument.
            if (movementDirection != Vector2.Zero)
            {
                movementDirection.Normalize();
            }

            rotation = Vector2ToRadians(direction);
        }

        public override void Reset()
        {
            rotation = -9999;

            animTimer = 0;

            frameY = 0;
            frameTimer = 0;

            moveSpeed = MOVE_SPEED_MIN;

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // With TimeSpeed 1, the speed reaches 31.25 after 25 updates. It is clamped from 32.5
            // to 32 on the 26th.
            moveSpeed += 1.25f * Game1.TimeSpeed;
            if (moveSpeed >= MOVE_SPEED_MAX)
            {
                moveSpeed = MOVE_SPEED_MAX;
            }

            Velocity = movementDirection * moveSpeed;
            
            base.customUpdate(elapsedTimeMilliseconds);
            // The second call repeats the base's per-update work, so it happens twice each frame.
            base.customUpdate(elapsedTimeMilliseconds);

            frameTimer += elapsedTimeMilliseconds;
            if (frameTimer >= 62)
            {
                frameY++;
                // frameY cycles 0, 1, 2 every 62 ms, selecting 32-pixel rows of the sheet.
                if (frameY > 2)
                {
                    frameY = 0;
                }

                frameTimer = 0;
            }

            animTimer += elapsedTimeMilliseconds;
            if (animTimer > 62)
            {
                Vector2 tailDirection = -Velocity;
                if (tailDirection != Vector2.Zero)
                {
                    tailDirection.Normalize();
                }

                ParticleFactory.getInstance().MakeGenericParticle(
                    Center + tailDirection * 64,
                    tailDirection * 16,
                    ParticleFactory.particleLibrary, new Rectangle(0, 134, 32, 32), 4, 1.0f, 160, 1, 0, 0, new Vector2(16, 16),
                    16, 5, true, 0f, Color.White);

                animTimer = 0;
            }

            // Setting Alive false here skips Die, so there is no shake, sound or explosion.
            if (Center.X < Game1.Camera.ViewArea.Left || Center.X > Game1.Camera.ViewArea.Right)
            {
                Alive = false;
            }

            return;
        }

        protected override void Die()
        {
            Game1.Camera.Shake(Vector2.Zero, 25f);

            MIRIZOAudioEngine.GetInstance().PlaySound("sfxExplosion");
            ParticleFactory.getInstance().MakeP_BasicExplosion(Center);

            base.Die();
        }

        private void explode()
        {
            Die();
            // Die runs first. The explosion still uses Center, which Die here leaves unchanged.
            EntityFactory.getInstance().makeEB_Explosion(Center);
        }

        protected override void onTileCollision_Ceiling(int currentJ)
        {
            explode();
            base.onTileCollision_Ceiling(currentJ);
        }
        protected override void onTileCollision_Floor(int currentJ)
        {
            explode();
            base.onTileCollision_Floor(currentJ);
        }
        protected override void onTileCollision_LeftSide(int currentI)
        {
            explode();
            base.onTileCollision_LeftSide(currentI);
        }
        protected override void onTileCollision_RightSide(int currentI)
        {
            explode();
            base.onTileCollision_RightSide(currentI);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle(288, 32 + frameY * 32, 16, 32), Color.White, rotation, new Vector2(8, 16), 5f, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
            return;
        }
    }
}
