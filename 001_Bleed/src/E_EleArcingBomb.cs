/*
 * A bomb with a Weight of 1.5 that trails steam while climbing and explodes on any tile or world
 * entity contact. From Normal difficulty up, it also leaves ring bullets when it dies.
 * customUpdate drives the smoke and the spin from the current velocity. Every collision hook leads
 * to Die, whose Alive guard lets the explosion happen once.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class E_EleArcingBomb : Enemy
    {
        private Texture2D texture;
        private float rotation = 0;

        /// <summary>
        /// Milliseconds since the last steam cloud; it only counts while the bomb rises faster than
        /// 5.
        /// </summary>
        private int shotTimer = 0;

        public E_EleArcingBomb()
        {
            this.width = 60;
            this.height = 60;

            this.DAMAGE = (int)(12f * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);

            Weight = 1.5f;
            alwaysUpdate = true;
            collidesWithEntities = true;

            // This calls this class's Reset, which clears shotTimer and then the base state.
            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Elevator");
        }

        public override void Reset()
        {
            shotTimer = 0;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            //if goign up and firing...
            if (Velocity.Y < -5)
            {
                // Smoke only builds up while Velocity.Y is below -5; with 16 ms frames the timer
                // passes 50 on the fourth frame (64) and resets.
                shotTimer += elapsedTimeMilliseconds;
                if (shotTimer > 50)
                {
                    // The cloud spawns one velocity step behind the bomb and drifts backward at a
                    // fifth of its speed.
                    ParticleFactory.getInstance().makeP_steamCloud(Center - Velocity, Color.DarkGray, -Velocity * 0.2f);
                    shotTimer = 0;
                }
            }

            //give the arc some spin
            rotation = Vector2ToRadians(this.Velocity);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // This draws the 64x62 cell at scale 3, turned half a turn past the velocity angle.
            spriteBatch.Draw(texture, Center, new Rectangle(108, 96, 64, 62),
                Color.White, rotation + MathHelper.ToRadians(180), new Vector2(33, 31), 3, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {
            // This guard stops a repeated Die call from replaying the sound, explosion and ring
            // bullets.
            if (!Alive) return;

            MIRIZOAudioEngine.GetInstance().PlaySound("sBotExplosion");

            ParticleFactory.getInstance().MakeP_Explosion(Center);

            //on medium
            if (Game1.DifficultyLevel >= DifficultyLevel.Normal)
                EntityFactory.getInstance().makeEB_Explosion(Center); //ring bullets
            

            base.Die();
        }

        /// <summary>
        /// All four tile hooks end the bomb, so it never slides along or rebounds off terrain.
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
        /// Only world entities count for collisions; every other entity is ignored.
        /// </summary>
        protected override bool isRelevant(Entity entity)
        {
            if (entity is WorldEntity)
                return true;

            return false;
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if (other is WorldEntity)
                Die();
            else
                base.onCollision(other, adjVector);
        }
    }
}
