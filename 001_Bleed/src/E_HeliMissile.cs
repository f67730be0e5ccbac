/*
 * A missile enemy that keeps the direction of whatever velocity it is given and speeds up each
 * update to a cap set by difficulty. It trails smoke, cycles a three-frame sprite, and explodes on
 * contact with any tile. A hitbox entity is made on each Reset and moved every update to an offset
 * turned by the missile's rotation.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_HeliMissile : Enemy
    {
        public E_HeliMissile()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;

            width = 1 * 64;
            height = 1 * 64;
            Weight = 0;
            Health = 20;
            MAX_HEALTH = 20;
            Knockback = 50;
            Invincible = false;
            Unflinching = true;
            alwaysUpdate = true;

            Velocity.X = 0;
            Velocity.Y = 0;

            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Helicopter");
        }

        public override void Reset()
        {
            moveSpeed = 5;

            animFrame = 0;
            animTimer = 0;
            smokeTimer = 0;

            // A new hitbox is created on every Reset and tracked in hitBox1.
            hitBox1 = EntityFactory.getInstance().makeE_HitBox(this, 1 * 64, 1 * 64);

            base.Reset();
        }

        private Texture2D texture;
        private E_HitBox hitBox1;
        private int animTimer;
        private int animFrame;
        private int smokeTimer;
        private float rotation;
        private float moveSpeed;

        private const int ARENA_LEFT = 54 * 64;
        private const int ARENA_RIGHT = 90 * 64;

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Accelerate up to the missile speed.
            {
                // Speed grows 7.5% per update from 5: 5, then 5.375, then about 5.78, until it
                // reaches Heli_MissileSpeed and is held there. Direction comes from the existing
                // Velocity, which must be non-zero before the first update.
                moveSpeed *= 1.075f;
                if (moveSpeed >= MIRIZODifficultyEngine.GetInstance().Heli_MissileSpeed)
                {
                    moveSpeed = MIRIZODifficultyEngine.GetInstance().Heli_MissileSpeed;
                }
                Velocity.Normalize();
                Velocity *= moveSpeed;
            }

            base.customUpdate(elapsedTimeMilliseconds);

            // Update the animation
            animTimer += elapsedTimeMilliseconds;
            // The animation advances at most one frame per update, because the timer is zeroed
            // rather than reduced and leftover time is dropped.
            if (animTimer >= 20)
            {
                animTimer = 0;
                animFrame += 1;
                if (animFrame > 2)
                {
                    animFrame = 0;
                }
            }

            // Shoot smoke
            smokeTimer += elapsedTimeMilliseconds;
            // The smoke is placed using the rotation from the previous update, since rotation is
            // recomputed below.
            if (smokeTimer > 62)
            {
                smokeTimer = 0;

                ParticleFactory.getInstance().MakeP_RocketTrail_JustSmoke(
                    Center + Vector2.Transform(new Vector2(0 * 4, 64 * 1), Matrix.CreateRotationZ(rotation)),
                    Velocity);
            }

            // Turn the missile
            rotation = Entity.Vector2ToRadians(Velocity);

            // Keeps the hitbox at (0, -68) from the center, turned by the missile's rotation.
            hitBox1.PositionHitbox_RelativeToParentCenter(new Vector2(0 * 4, -17 * 4), rotation, false, false);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Frame n comes from x = 48 + 26n on row 240, a 26x64 cell drawn at 4x scale.
            spriteBatch.Draw(
                texture,
                Center,
                new Rectangle(
                    new Point(
                        48 + (animFrame * 26), 240),
                    new Point(26, 64)),
                Color.White,
                rotation,
                new Vector2(14, 33),
                4f,
                SpriteEffects.None,
                0);

            base.customDraw(spriteBatch);
        }

        /// <summary>
        /// The explosion, sound and camera shake happen before the base death handling.
        /// </summary>
        protected override void Die()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotExplosion");
            ParticleFactory.getInstance().MakeP_Explosion(Center);
            Game1.Camera.Shake(Vector2.Zero, 10f);

            base.Die();
        }

        /// <summary>
        /// Contact with a tile on any side destroys the missile.
        /// </summary>
        protected override void onTileCollision_Ceiling(int currentJ)
        {
            Die();
        }
        protected override void onTileCollision_Floor(int currentJ)
        {
            Die();
        }
        protected override void onTileCollision_LeftSide(int currentI)
        {
            Die();
        }
        protected override void onTileCollision_RightSide(int currentI)
        {
            Die();
        }

        /// <summary>
        /// Blocking volumes are reported as not relevant; every other entity falls back to the base
        /// rule.
        /// </summary>
        protected override bool isRelevant(Entity entity)
        {
            if (entity is WE_BlockingVolume)
            { return false; }

            return base.isRelevant(entity);
        }
    }
}
