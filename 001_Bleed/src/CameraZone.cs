/*
 * An invisible trigger rectangle that ignores all collisions. On every update where the player's
 * box overlaps it, it asks the camera to apply this zone's position and zoom overrides, passing
 * the in and out rates along. SetParameters sizes the zone, places it and supplies those values.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class CameraZone : Entity
    {
        /// <summary>
        /// These defaults hold only until SetParameters replaces them with the caller's values,
        /// nulls included.
        /// </summary>
        private Vector2? overridePosition = Vector2.Zero;
        private float? overrideZoom = 1;

        private float ROCin;
        private float ROCout = 0.9f;

        public CameraZone() : base()
        {
            width = 64;
            height = 64;
            Weight = 0f;
            collidesWithEntities = false;
            collidesWithTiles = false;
            ignoreAllCollisions = true;
        }

        public void SetParameters(Rectangle dimensions, Vector2? overridePosition, float? overrideZoom, float ROCin, float ROCout)
        {
            this.overridePosition = overridePosition;
            this.overrideZoom = overrideZoom;
            this.ROCin = ROCin;
            this.ROCout = ROCout;
            width = dimensions.Width;
            height = dimensions.Height;
            Teleport(new Vector2(dimensions.X, dimensions.Y));
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The comparisons are strict, so a player whose edge merely touches the zone does not
            // count as inside.
            if (Game1.Player.MaxY > MinY && Game1.Player.MinY < MaxY && Game1.Player.MaxX > MinX && Game1.Player.MinX < MaxX)
            {
                Game1.Camera.Override(overridePosition, overrideZoom, ROCin, ROCout);
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
        }
    }
}
