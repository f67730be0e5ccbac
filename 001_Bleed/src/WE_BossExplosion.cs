/*
 * A fading, growing world effect. Each update lowers alpha by 3 times TimeSpeed, rounded and never
 * less than 1, and grows the scale by half of itself times TimeSpeed. It ends when alpha would
 * drop to 3 or below.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace RenneVel
{
    public class WE_BossExplosion : WorldEntity
    {
        private int alpha = 255;
        private float scale = 64.0f;
        public WE_BossExplosion()
            : base()
        {
            width = 256;
            height = 256;

            Weight = 0.0f;
            collidesWithEntities = false;
            collidesWithTiles = false;
            alwaysUpdate = true;
            ignoreAllCollisions = true;
            drawOnTop = false;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // At a TimeSpeed of 1 the step is 3, so the effect lasts 84 updates: alpha falls from
            // 255 to 6, and the next step would reach 3.
            float timeBasedAlphaSubtractAmountFloat = 3.0f * Game1.TimeSpeed;
            int timeBasedAlphaSubtractAmount = (int)timeBasedAlphaSubtractAmountFloat;
            if (timeBasedAlphaSubtractAmountFloat % 1.0f >= 0.5f)
            {
                timeBasedAlphaSubtractAmount++;
            }
            if (timeBasedAlphaSubtractAmount <= 0) { timeBasedAlphaSubtractAmount = 1; }
            if (alpha - timeBasedAlphaSubtractAmount <= 3) { Alive = false; }
            else { alpha -= (byte)timeBasedAlphaSubtractAmount; }

            // At a TimeSpeed of 1, the scale grows by 50% per update: 64, 96, 144, 216, 324, 486,
            // 729. Once it passes 500 it is set to 5000, and it stays there.
            float scaleAmount = (scale * 1.5f - scale) * Game1.TimeSpeed;
            scale += scaleAmount;
            if (scale > 500.0f) { scale = 5000.0f; }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(game.Empty, Center, null, new Color(255, 255, 255, (int)((byte)alpha)), 0.0f, Vector2.One, scale, SpriteEffects.None, 0.0f);
        }
    }
}
