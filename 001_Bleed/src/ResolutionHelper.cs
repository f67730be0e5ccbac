/*
 * Letterboxes or pillarboxes a fixed virtual resolution inside the real back buffer. Init stores
 * the GraphicsDeviceManager that every other method reads, so it must run before any of them.
 * SetResolution changes the back buffer only when the new size fits the current display mode.
 * BeginDraw clears the whole buffer and narrows the viewport to the largest centred area with the
 * virtual aspect ratio. getTransformationMatrix then scales drawing by that area's width over the
 * virtual width, using the width stored by the last BeginDraw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public static class ResolutionHelper
    {
        private static GraphicsDeviceManager device;

        private static int virtualWidth = 1280;
        private static int virtualHeight = 720;
        /// <summary>
        /// Width of the last computed viewport; it starts equal to virtualWidth, so the scale is 1
        /// until BeginDraw first runs.
        /// </summary>
        private static int viewportWidth = 1280;

        public static void Init(ref GraphicsDeviceManager graphics)
        {
            device = graphics;
            SetResolution(graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight, false);
        }

        public static void SetVirtualResolution(int width, int height)
        {
            virtualWidth = width;
            virtualHeight = height;
        }

        public static void SetResolution(int width, int height, bool fullScreen)
        {
            DisplayMode displayMode = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode;
            // A size larger than the display is ignored without notice, and the previous mode
            // stays in place.
            if (width <= displayMode.Width && height <= displayMode.Height)
            {
                device.PreferredBackBufferWidth = width;
                device.PreferredBackBufferHeight = height;
                device.IsFullScreen = fullScreen;
                device.ApplyChanges();
            }
        }

        public static Matrix getTransformationMatrix()
        {
            // Example: a 1920-wide viewport over a 1280 virtual width gives 1.5; one factor serves
            // both axes because the viewport keeps the virtual aspect ratio.
            float scale = (float)viewportWidth / virtualWidth;
            return Matrix.CreateScale(scale, scale, 1f);
        }

        public static void BeginDraw()
        {
            // Clear the whole back buffer black, then draw into the largest area of the virtual aspect ratio
            device.GraphicsDevice.Viewport = new Viewport(0, 0, device.PreferredBackBufferWidth, device.PreferredBackBufferHeight);
            device.GraphicsDevice.Clear(Color.Black);
            resetViewport();
        }

        private static void resetViewport()
        {
            float targetAspectRatio = (float)virtualWidth / virtualHeight;
            int viewWidth = device.PreferredBackBufferWidth;
            // Example: a 1920x1200 buffer with a 1280x720 virtual size gives 1920/1.778 + 0.5,
            // truncated to 1080, which fits, so bars go above and below and y becomes 600 - 540 =
            // 60.
            int viewHeight = (int)(viewWidth / targetAspectRatio + 0.5f);

            if (viewHeight > device.PreferredBackBufferHeight)
            {
                // Pillarbox
                viewHeight = device.PreferredBackBufferHeight;
                // Example: a 2560x1080 buffer first gives a height of 1440, which is too tall, so
                // the height becomes 1080 and the width 1920, centred at x = 1280 - 960 = 320.
                viewWidth = (int)(viewHeight * targetAspectRatio + 0.5f);
            }

            Viewport viewport = new Viewport(
                device.PreferredBackBufferWidth / 2 - viewWidth / 2,
                device.PreferredBackBufferHeight / 2 - viewHeight / 2,
                viewWidth,
                viewHeight
            );

            viewportWidth = viewWidth;
            device.GraphicsDevice.Viewport = viewport;
        }
    }
}
