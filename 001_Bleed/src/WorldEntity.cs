/*
 * Base class for level entities that default to one tile in size, collide with neither tiles nor
 * other entities, draw only in debug mode, and report only player bullets as relevant.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WorldEntity : Entity
    {
        public bool Passable = false;

        public WorldEntity()
        {
            game = Game1.GetInstance();
            width = Game1.TileSize;
            height = Game1.TileSize;
            Weight = 0.0f;
            collidesWithEntities = false;
            collidesWithTiles = false;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (Game1.DebugMode)
            {
                base.customDraw(spriteBatch);
            }
        }

        protected override bool isRelevant(Entity entity)
        {
            return entity is PlayerBullet;
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            // Every collision is passed to TriggerCollision, which does nothing unless a subclass
            // overrides it.
            TriggerCollision(other, adjVector);
        }

        public virtual void TriggerCollision(Entity other, Vector2 adjVector)
        {
        }

    }
}
