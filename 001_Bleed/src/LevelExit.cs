/*
 * A passive level-exit area. It is sized and placed from a rectangle and never updates, draws or
 * collides on its own. It only exposes the index of the level it leads to, for other code to read.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class LevelExit : Entity
    {
        private int nextLevel = 0;
        
        public LevelExit() : base()
        {
            width = 64;
            height = 64;
            Weight = 0f;
            collidesWithEntities = false;
            collidesWithTiles = false;
            ignoreAllCollisions = true;
        }
        public int NextLevel { get { return nextLevel; } }
        
        /// <summary>
        /// Width and height are copied before Teleport moves the top-left corner to the rectangle's
        /// position.
        /// </summary>
        public void SetParameters(Rectangle dimensions, int nextLevel)
        {
            this.nextLevel = nextLevel;
            width = dimensions.Width;
            height = dimensions.Height;
            Teleport(new Vector2(dimensions.X, dimensions.Y));
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
        }
    }
}
