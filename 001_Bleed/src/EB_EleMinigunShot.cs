/*
 * An enemy bullet that passes through tiles, runs the base update two or three times per frame,
 * and keeps its sprite turned along its velocity. SetParameters sets the starting velocity and
 * first angle, customUpdate refreshes the angle after moving, and touching a world entity calls
 * Die, which spawns a hit particle.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class EB_EleMinigunShot : EnemyBullet
    {
        private Texture2D texture;

        public EB_EleMinigunShot()
        {
            this.width = 40;
            this.height = 40;

            this.collidesWithEntities = true;
            this.collidesWithTiles = false; // ignores tiles

            // Base damage of 10 is scaled by the difficulty modifier and truncated; for example, a
            // 1.5 modifier gives 15.
            this.DAMAGE = (int)(10f * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);

            this.MoveSpeed = 15;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Elevator");
        }

        public override void Reset()
        {
            base.Reset();
        }

        public override void SetParameters(Vector2 velocity)
        {
            base.SetParameters(velocity);

            // The sprite angle is the velocity angle minus a fixed 45 degrees, the same formula
            // customUpdate reapplies.
            rotation = Vector2ToRadians(this.Velocity) - MathHelper.ToRadians(45);
        }

        protected override void Die()
        {
            // This guard keeps a repeated Die call from spawning another hit particle.
            if (!Alive) return;

            ParticleFactory.getInstance().MakeP_MinigunHit(this.Center);

            base.Die();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            // faster bullets during fast time

            base.customUpdate(elapsedTimeMilliseconds);

            // Two base updates always run, and the third runs only when TimeSpeed is at least
            // 0.95, so slowed time drops it to two per frame.
            if (Game1.TimeSpeed >= 0.95f)
            {
                base.customUpdate(elapsedTimeMilliseconds);
            }

            rotation = Vector2ToRadians(this.Velocity) - MathHelper.ToRadians(45);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // A 36x36 cell is drawn at scale 4, much larger than the 40x40 hitbox, and it spins
            // around origin (33,3) placed at Center.
            spriteBatch.Draw(texture, Center, new Rectangle(40, 98, 36, 36),
                Color.White, rotation, new Vector2(33, 3), 4, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if (other is WorldEntity)
                this.Die();
        }

        /// <summary>
        /// World entities are added to whatever the base class already counts, so onCollision gets
        /// to see them.
        /// </summary>
        protected override bool isRelevant(Entity entity)
        {
            if (entity is WorldEntity)
                return true;

            return base.isRelevant(entity);
        }
    }
}
