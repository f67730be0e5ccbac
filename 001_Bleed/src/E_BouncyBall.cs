/*
 * A large spinning ball enemy with a huge health pool, marked invincible; the code here removes it
 * only when it touches a spiked wall. Reset gives it a random facing, a downward speed of 8 and a
 * random bounce strength. Each update spins it toward its horizontal travel. Touching a conveyor
 * tongue launches it upward. If it had no sideways motion, it also takes the tongue's direction at
 * speed 8, so from then on its spin follows that direction.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace RenneVel
{
    public class E_BouncyBall : Enemy
    {
        private Texture2D texture;
        private float rotation = 0;

        /// <summary>
        /// Upward launch speed for each tongue hit, redrawn from Next(15, 35) on every Reset.
        /// </summary>
        private int bounceHeight = 0;

        public E_BouncyBall()
        {
            //Loads
            width = 112;
            height = 112;

            collidesWithEntities = true;
            collidesWithTiles = false;

            Health = 9999;
            MAX_HEALTH = 9999;

            Weight = 2f;
            Invincible = true;
            alwaysUpdate = true;
            // Contact damage scales with the difficulty modifier and is truncated to int; e.g. a
            // modifier of 1.5 gives 15 * 1.5 = 22.5, stored as 22.
            DAMAGE = (int)(15 * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Heart");
        }

        #region Overrides

        public override void Reset()
        {
            rotation = Entity.Vector2ToRadians(Entity.GetRandom360Vector2());

            Velocity = new Vector2(0, 8);
            bounceHeight = Game1.RandomNumber.Next(15, 35);

            base.Reset();
        }

        //Handles unique behavior during update
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Zero horizontal speed falls into the else branch, so a ball dropping straight down
            // still turns with decreasing angle, 4 degrees per update.
            if (Velocity.X > 0)
            {
                rotation += MathHelper.ToRadians(4);
            }
            else
            {
                rotation -= MathHelper.ToRadians(4);
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override bool isRelevant(Entity entity)
        {
            // Only these two types return true; every other entity is rejected here.
            if(entity is E_SpikedWall || entity is WE_ConveyorTongue)
            {
                return true;
            }

            return false;
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if(other is E_SpikedWall)
            {
                Die();
            }
            else if(other is WE_ConveyorTongue)
            {
                // The fixed upward speed replaces any falling speed rather than reflecting it, so
                // every bounce has the same strength whatever the impact speed.
                Velocity.Y = -bounceHeight;

                MIRIZOAudioEngine.GetInstance().PlaySound("fatHopper_hurt");
                MIRIZOAudioEngine.GetInstance().PlaySound("fatHopper_hurt");

                // Sideways speed is only assigned here while it is zero, so after the first hit
                // later bounces keep the ball's direction even if the tongue has reversed.
                if (Velocity.X == 0)
                {
                    if (other.Velocity.X > 0)
                    {
                        Velocity.X = 8;
                    }
                    else
                    {
                        Velocity.X = -8;
                    }
                }
            }

            base.onCollision(other, adjVector);
        }

        protected override void Die()
        {
            // A particle burst is spawned at the centre before the base death handling runs.
            ParticleFactory.getInstance().MakeGenericParticle(Center, Entity.GetRandom360Vector2() * 4, texture, new Rectangle(322, 228, 32, 32), 5, 1.025f, 160, 5, 0, 0.5f, new Vector2(16, 16), 5, 1, true, -1f, Color.White);

            base.Die();
        }

        #endregion
        #region Draw

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The 48-pixel frame is rotated about its middle (24,24) at 4x scale, so it covers 192
            // pixels, larger than the 112-pixel hitbox.
            spriteBatch.Draw(texture, Center, new Rectangle(394, 190, 48, 48), Color.White, rotation, new Vector2(24, 24), 4f, SpriteEffects.None, 0.0f);

            base.customDraw(spriteBatch);
        }

        #endregion
    }
}
