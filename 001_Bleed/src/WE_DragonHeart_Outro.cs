/*
 * A closing sequence that draws the heart layout fully opaque at the intro's fixed position. Each
 * update grows a camera shake from 4 up to 64 and fires particle bursts every 62 ms. The heart
 * keeps beating on a shorter random timer than the intro's. Once 2250 ms have passed, a sound
 * plays once and a white full-screen overlay fades in. The shown code never clears Alive, so the
 * overlay stays at full opacity.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_DragonHeart_Outro : WorldEntity
    {
        private Texture2D texture;

        /// <summary>
        /// Overlay opacity, 0 to 255; it starts rising only after the 2250 ms mark.
        /// </summary>
        private float whiteAlpha;

        private float scale = 4;
        private int heartBeatTimer = 0;

        private Vector2 bvCenter = Vector2.Zero;

        private Vector2 cannon1Pos
        {
            get
            {
                return bvCenter + new Vector2(-141, 34) * 4;
            }
        }
        private Vector2 cannon2Pos
        {
            get
            {
                return bvCenter + new Vector2(-211, 82) * 4;
            }
        }
        private Vector2 cannon3Pos
        {
            get
            {
                return bvCenter + new Vector2(141, 34) * 4;
            }
        }
        private Vector2 cannon4Pos
        {
            get
            {
                return bvCenter + new Vector2(211, 82) * 4;
            }
        }

        private int outroTimer = 0;

        private int fxTimer = 0; //Blood particles

        /// <summary>
        /// Shake strength grows 0.5 per update at time speed 1, so it reaches the cap of 64 after
        /// 120 updates.
        /// </summary>
        private float shakeAmount = 4; //min

        public WE_DragonHeart_Outro()
        {
            //Loads
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 128;
            height = 128;

            Weight = 0;
            ignoreAllCollisions = true;
            alwaysUpdate = true;
            drawOnTop = true;

            Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Heart");
        }

        #region Overrides

        public override void Reset()
        {
            Center = new Vector2(45.5f, 76.5f) * Game1.TileSize;
            bvCenter = Center + new Vector2(0, -5) * Game1.TileSize;

            outroTimer = 0;
            fxTimer = 0;

            shakeAmount = 4;

            whiteAlpha = 0;

            base.Reset();
        }

        //Handles unique behavior during update
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            shakeAmount += 0.5f * Game1.TimeSpeed;

            if(shakeAmount >= 64)
            {
                shakeAmount = 64;
            }

            Game1.Camera.Shake(Vector2.Zero, shakeAmount);

            outroTimer += elapsedTimeMilliseconds;

            if(outroTimer >= (2000 + 250))
            {
                // This is true only on the update that crosses 2250 ms, so the sound plays once;
                // e.g. with 16 ms steps it fires as the timer goes from 2240 to 2256.
                if(outroTimer - elapsedTimeMilliseconds < (2000 + 250))
                    MIRIZOAudioEngine.GetInstance().PlaySound("mantis_hitByTunnel4");

                // At 1.75 per update the overlay reaches 255 in about 146 updates.
                whiteAlpha += 1.75f * Game1.TimeSpeed;

                if(whiteAlpha >= 255)
                {
                    whiteAlpha = 255;
                }
            }

            fxTimer += elapsedTimeMilliseconds;

            // Each burst makes three particles at random spots in the camera view and two on a
            // ring around the heart; time left over past 62 ms is dropped.
            if(fxTimer >= 62)
            {
                fxTimer = 0;

                makeBloodGib_Random();
                makeBloodGib_Random();
                makeBloodGib_Random();
                makeBloodGib_Heart();
                makeBloodGib_Heart();
            }

            base.customUpdate(elapsedTimeMilliseconds);

            Center = new Vector2(45.5f, 76.5f) * Game1.TileSize;

            heartBeatTimer += elapsedTimeMilliseconds;
            if (heartBeatTimer >= 400)
            {
                // Instead of zeroing, the timer restarts at 150 to 300, so the next beat comes
                // after roughly 100 to 250 ms rather than 400.
                heartBeatTimer = Game1.RandomNumber.Next(150, 300);

                // Beats are bigger than the intro's, up to about 5.5, before easing back to 4.
                scale = Game1.RandomNumber.Next(450, 550) * 0.01f;
            }

            scale = MathHelper.Lerp(scale, 4, 0.25f * Game1.TimeSpeed);
        }

        /// <summary>
        /// Spawns 192 pixels from Center in a random direction and flies outward along that same
        /// direction at speed 5 to 10.
        /// </summary>
        private void makeBloodGib_Heart()
        {
            // This local size of 5.0 to about 7.5 is separate from the heart's beat scale field.
            float scale = Game1.RandomNumber.Next(50, 75) / 10f;
            Vector2 dir = Entity.GetRandom360Vector2();
            
            ParticleFactory.getInstance().MakeGenericParticle(Center + dir * 192, dir * Game1.RandomNumber.Next(5, 10), texture, new Rectangle(322, 148, 12, 12), scale, 0.975f, 224, 6, 0, 0, new Vector2(6), 1, 0, false, 1f, Color.White);
        }

        private void makeBloodGib_Random()
        {
            float scale = Game1.RandomNumber.Next(50, 75) / 10f;
            Vector2 dir = Entity.GetRandom360Vector2();

            // The start point is a random spot inside the current camera view area, so these
            // particles appear anywhere on screen.
            ParticleFactory.getInstance().MakeGenericParticle(new Vector2(Game1.RandomNumber.Next(Game1.Camera.ViewArea.Left, Game1.Camera.ViewArea.Right), Game1.RandomNumber.Next(Game1.Camera.ViewArea.Top, Game1.Camera.ViewArea.Bottom)), dir * Game1.RandomNumber.Next(5, 10), texture, new Rectangle(322, 148, 12, 12), scale, 0.975f, 224, 6, 0, 0, new Vector2(6), 1, 0, false, 1f, Color.White);
        }

        private void makeBloodSplat(float initScale)
        {
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(334, 148, 60, 60), initScale, 1.025f, 224, 12, Entity.Vector2ToRadians( Entity.GetRandom360Vector2()), 0, new Vector2(60 / 2, 60 / 2), 1, 0, false, 0f, Color.White);
        }

        #endregion
        #region Draw

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, bvCenter - new Vector2(10, 0) * Game1.TileSize, new Rectangle(1, 67, 320, 192), Color.White, 0, new Vector2(160, 64), 4f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(texture, bvCenter + new Vector2(10, 0) * Game1.TileSize, new Rectangle(1, 67, 320, 192), Color.White, 0, new Vector2(160, 64), 4f, SpriteEffects.FlipHorizontally, 0.0f);

            spriteBatch.Draw(texture, Center, new Rectangle(0, 260, 136, 96), Color.White, 0, new Vector2(67, 47), scale, SpriteEffects.None, 0.0f);

            spriteBatch.Draw(texture, cannon1Pos, new Rectangle(388, 66, 52, 76), Color.White, MathHelper.ToRadians(180), new Vector2(26, 50), 4f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(texture, cannon2Pos, new Rectangle(388, 66, 52, 76), Color.White, MathHelper.ToRadians(180), new Vector2(26, 50), 4f, SpriteEffects.None, 0.0f);

            spriteBatch.Draw(texture, cannon3Pos, new Rectangle(388, 66, 52, 76), Color.White, MathHelper.ToRadians(180), new Vector2(26, 50), 4f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(texture, cannon4Pos, new Rectangle(388, 66, 52, 76), Color.White, MathHelper.ToRadians(180), new Vector2(26, 50), 4f, SpriteEffects.None, 0.0f);

            // game.Empty is scaled by 1600 by 900 (1920 and 1080 divided by 1.2) at the view
            // centre. It is drawn after the other sprites here, so it covers them as whiteAlpha
            // rises.
            spriteBatch.Draw(game.Empty, new Vector2(Game1.Camera.ViewArea.Center.X, Game1.Camera.ViewArea.Center.Y), default(Rectangle?), new Color(255, 255, 255, (int)whiteAlpha), 0f, Vector2.One, new Vector2(1920 / 1.2f, 1080 / 1.2f), SpriteEffects.None, 0f);

            base.customDraw(spriteBatch);
        }

        #endregion
    }
}
