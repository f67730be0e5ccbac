/*
 * Draws one texture as a background layer that can lag behind the camera for parallax, drift on
 * its own over time, and repeat across the view horizontally, vertically or both. The constructor
 * loads the texture through the level content manager. customUpdate advances a drift offset that
 * wraps at one texture size. customDraw adds the layer position, the camera's top-left corner
 * scaled by the parallax factor, and that offset to get an origin. It then draws copies from the
 * last tile edge at or before the view edge up to the view's far edge.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Background
    {
        private Texture2D texture;
        private Vector2 position;
        private int scrollSpeed;
        private Vector2 autoScrollSpeed;
        private BGTileSettings bgTileSettings;
        private Color color;
        /// <summary>
        /// Accumulated drift, wrapped by customUpdate to stay within one texture width and height.
        /// </summary>
        private Vector2 autoScrollOffset = Vector2.Zero;

        public Background(string assetName, Vector2 position, int scrollSpeed, Vector2 autoScrollSpeed, BGTileSettings bgTileSettings)
            : this(assetName, position, scrollSpeed, autoScrollSpeed, bgTileSettings, Color.White)
        {
        }

        // scrollSpeed: how far the layer follows the world, in tenths (10 = moves with the tiles, 0 = fixed to the screen).
        public Background(string assetName, Vector2 position, int scrollSpeed, Vector2 autoScrollSpeed, BGTileSettings bgTileSettings, Color color)
        {
            texture = Game1.GetInstance().LevelContent.Load<Texture2D>(assetName);
            this.position = position;
            this.scrollSpeed = scrollSpeed;
            this.autoScrollSpeed = autoScrollSpeed;
            this.bgTileSettings = bgTileSettings;
            this.color = color;
        }

        public void ChangeAutoScrollSpeed(Vector2 autoScrollSpeed)
        {
            this.autoScrollSpeed = autoScrollSpeed;
        }

        public void ResetOffsets()
        {
            autoScrollOffset = Vector2.Zero;
        }

        public void customUpdate(int elapsedTimeMilliseconds)
        {
            // autoScrollSpeed is in pixels per 16 ms step, so a speed of (2, 0) over a 32 ms frame
            // adds (4, 0).
            autoScrollOffset += autoScrollSpeed * (elapsedTimeMilliseconds / 16f);
            // C# % keeps the sign, so leftward drift stays in (-Width, 0]. On a tiled axis the
            // wrap cannot be seen because the pattern repeats every texture size.
            autoScrollOffset.X %= texture.Width;
            autoScrollOffset.Y %= texture.Height;
        }

        public void customDraw(SpriteBatch spriteBatch)
        {
            Rectangle view = Game1.Camera.ViewArea;
            // The factor is 1 - scrollSpeed/10. At 10 it is 0, so the layer stays put in the
            // world; at 0 it is 1, so the layer follows the camera. At 5 with view.Left 1000,
            // origin.X moves by 500.
            Vector2 origin = position + new Vector2(view.Left, view.Top) * (1f - scrollSpeed / 10f) + autoScrollOffset;

            float startX = origin.X;
            // An end just past the start makes the loop run once, so an axis that is not tiled
            // draws a single copy.
            float endX = origin.X + 1;
            float startY = origin.Y;
            float endY = origin.Y + 1;

            if (bgTileSettings == BGTileSettings.Horizontal || bgTileSettings == BGTileSettings.Both)
            {
                // Snaps to the last tile edge at or left of the view. With origin.X 100, view.Left
                // 1000 and width 256: floor(900/256) = 3, so drawing starts at 868.
                startX = origin.X + (float)Math.Floor((view.Left - origin.X) / texture.Width) * texture.Width;
                endX = view.Right;
            }
            if (bgTileSettings == BGTileSettings.Vertical || bgTileSettings == BGTileSettings.Both)
            {
                startY = origin.Y + (float)Math.Floor((view.Top - origin.Y) / texture.Height) * texture.Height;
                endY = view.Bottom;
            }

            for (float y = startY; y < endY; y += texture.Height)
            {
                for (float x = startX; x < endX; x += texture.Width)
                {
                    spriteBatch.Draw(texture, new Vector2(x, y), color);
                }
            }
        }
    }
}
