/*
 * Base for projectiles. SetParameters revives a bullet with a velocity. It then moves as an entity
 * that hits tiles but not other entities, and it dies once its box leaves the camera view unless
 * it always updates. Each tile hit is passed to an overridable hook.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Bullet : Entity
    {
        /// <summary>
        /// Travel angle in radians; protected so derived bullets can draw with it.
        /// </summary>
        protected float rotation = 0f;

        public Bullet() : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;
            width = 50;
            height = 50;
            Weight = 0f;
        }

        /// <summary>
        /// Sets speed and facing together, so the angle always matches the velocity given.
        /// </summary>
        public virtual void SetParameters(Vector2 velocity)
        {
            Alive = true;
            Velocity = velocity;
            rotation = Vector2ToRadians(velocity);
        }
        
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
            if (!AlwaysUpdate)
            {
                // The bullet dies only when its box lies wholly past one edge of the view, so a
                // partly visible bullet survives.
                if (MinX > Game1.Camera.ViewArea.Right || MaxX < Game1.Camera.ViewArea.Left ||
                MinY > Game1.Camera.ViewArea.Bottom || MaxY < Game1.Camera.ViewArea.Top)
                {
                    Alive = false;
                }
            }
        }
        
        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (!Alive) { return; }
            if (Game1.DebugMode)
            {
                spriteBatch.Draw(game.Empty, new Rectangle((int)Position.X, (int)Position.Y, width, height), new Color(192, 192, 192, 128));
            }
        }

        /// <summary>
        /// Hook for derived bullets. The vector points away from the struck surface, e.g. (0, -1)
        /// for a floor hit, since y grows downward.
        /// </summary>
        protected virtual void collidedWithTile(Vector2 adjVector)
        {
        }
        
        protected override void onTileCollision_Ceiling(int currentJ)
        {
            base.onTileCollision_Ceiling(currentJ);
            collidedWithTile(new Vector2(0, 1));
        }

        protected override void onTileCollision_Floor(int currentJ)
        {
            base.onTileCollision_Floor(currentJ);
            collidedWithTile(new Vector2(0, -1));
        }

        protected override void onTileCollision_LeftSide(int currentI)
        {
            base.onTileCollision_LeftSide(currentI);
            collidedWithTile(new Vector2(1, 0));
        }

        protected override void onTileCollision_RightSide(int currentI)
        {
            base.onTileCollision_RightSide(currentI);
            collidedWithTile(new Vector2(-1, 0));
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            // Contact between two bullets skips the base collision response.
            if (other is Bullet)
            {
                return;
            }
            base.onCollision(other, adjVector);
        }
    }
}
