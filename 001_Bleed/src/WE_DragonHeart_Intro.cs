/*
 * A one-shot cutscene entity that fades in the heart layout and then slides two wall columns in
 * from far off-screen. customUpdate steps through four phases. Phase 0 fades alpha to 255, then
 * shakes the camera and plays a sound. Phase 1 waits 512 ms. Phase 2 eases the wall offset from
 * 5120 to 0. Phase 3 calls the level's SpecialAction and clears Alive. Alongside the phases, the
 * heart beats every 400 ms and its scale eases back toward 4. Reset restores all phase state so
 * the sequence can run again.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_DragonHeart_Intro : WorldEntity
    {
        private Texture2D texture;

        private float scale = 4;
        private int heartBeatTimer = 0;

        private float alpha = 0;

        /// <summary>
        /// Anchor five tiles above Center, used for the two large side pieces and the four cannon
        /// positions.
        /// </summary>
        private Vector2 bvCenter = Vector2.Zero;

        /// <summary>
        /// Offsets are in sprite pixels times the 4x draw scale; each cannon has a mirrored partner
        /// on the other side of bvCenter.
        /// </summary>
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

        //Intro
        private int introPhase = 0;
        private int introTimer = 0;

        /// <summary>
        /// Distance in pixels that each wall is pushed outward from its resting column; 5120 starts
        /// them far off to the sides.
        /// </summary>
        private float wallsOffset = 5120;


        public WE_DragonHeart_Intro()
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
            // This is the same fixed point that customUpdate writes back every frame.
            Center = new Vector2(45.5f, 76.5f) * Game1.TileSize;
            bvCenter = Center + new Vector2(0, -5) * Game1.TileSize;

            introPhase = 0;
            introTimer = 0;

            wallsOffset = 5120;

            alpha = 0;

            base.Reset();
        }

        //Handles unique behavior during update
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if(introPhase == 0)
            {
                // At time speed 1, alpha rises by 3 per update, so the fade takes 85 updates.
                alpha += 3 * Game1.TimeSpeed;

                if(alpha >= 255)
                {
                    alpha = 255;

                    introPhase ++;
                    Game1.Camera.Shake(Vector2.Zero, 50, 0.985f);
                    MIRIZOAudioEngine.GetInstance().PlaySound("train_rumble");
                }
            }
            else if(introPhase == 1)
            {
                introTimer += elapsedTimeMilliseconds;

                // The timer is zeroed on leaving, discarding any overshoot beyond 512 ms.
                if(introTimer >= 512)
                {
                    introTimer = 0;
                    introPhase++;

                    MIRIZOAudioEngine.GetInstance().PlaySound("driller_warning");
                }
            }
            else if(introPhase == 2)
            {
                // Each update removes 10% of the remaining offset at time speed 1, so going from
                // 5120 down to 2 takes about 75 updates.
                wallsOffset = MathHelper.Lerp(wallsOffset, 0, 0.1f * Game1.TimeSpeed);

                if(wallsOffset <= 2)
                {
                    wallsOffset = 0;
                    introPhase++;
                }
            }
            else if(introPhase == 3)
            {
                // On reaching phase 3 the level's hand-off runs and the intro clears Alive.
                game.CurrentLevel.SpecialAction();
                Alive = false;
            }

            base.customUpdate(elapsedTimeMilliseconds);

            // Position is rewritten after the base update, so any movement the base applies is
            // discarded.
            Center = new Vector2(45.5f, 76.5f) * Game1.TileSize;

            heartBeatTimer += elapsedTimeMilliseconds;

            if (heartBeatTimer >= 400)
            {
                heartBeatTimer = 0;

                // Each beat picks a scale of about 4.5 to 5. The lerp below then pulls it 25% of
                // the way back toward 4 per update; e.g. 4.8 becomes 4.6.
                scale = Game1.RandomNumber.Next(450, 500) * 0.01f;
            }

            scale = MathHelper.Lerp(scale, 4, 0.25f * Game1.TimeSpeed);
        }

        #endregion
        #region Draw

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The two walls sit at columns 27 and 64, minus and plus wallsOffset: seven rows 256
            // pixels apart around row 83.5. At offset 0 they line up with E_SpikedWall's outer
            // lane limits.
            for (int i = -3; i <= 3; i++)
            {
                spriteBatch.Draw(texture, new Vector2(27 * Game1.TileSize - wallsOffset, (83.5f * Game1.TileSize) + (i * 256)), new Rectangle(0, 1, 680, 64), Color.White, 0, new Vector2(340, 32), 4f, SpriteEffects.None, 0.0f);
                spriteBatch.Draw(texture, new Vector2(64 * Game1.TileSize + wallsOffset, (83.5f * Game1.TileSize) + (i * 256)), new Rectangle(0, 1, 680, 64), Color.White, 0, new Vector2(340, 32), 4f, SpriteEffects.FlipHorizontally, 0.0f);
            }

            // Only these pieces use the fade alpha, cast to int for the colour; the walls above
            // are always drawn opaque.
            spriteBatch.Draw(texture, bvCenter - new Vector2(10, 0) * Game1.TileSize, new Rectangle(1, 67, 320, 192), new Color(255, 255, 255, (int)alpha), 0, new Vector2(160, 64), 4f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(texture, bvCenter + new Vector2(10, 0) * Game1.TileSize, new Rectangle(1, 67, 320, 192), new Color(255, 255, 255, (int)alpha), 0, new Vector2(160, 64), 4f, SpriteEffects.FlipHorizontally, 0.0f);

            spriteBatch.Draw(texture, Center, new Rectangle(0, 260, 136, 96), new Color(255, 255, 255, (int)alpha), 0, new Vector2(67, 47), scale, SpriteEffects.None, 0.0f);

            spriteBatch.Draw(texture, cannon1Pos, new Rectangle(388, 66, 52, 76), new Color(255, 255, 255, (int)alpha), MathHelper.ToRadians(180), new Vector2(26, 50), 4f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(texture, cannon2Pos, new Rectangle(388, 66, 52, 76), new Color(255, 255, 255, (int)alpha), MathHelper.ToRadians(180), new Vector2(26, 50), 4f, SpriteEffects.None, 0.0f);

            spriteBatch.Draw(texture, cannon3Pos, new Rectangle(388, 66, 52, 76), new Color(255, 255, 255, (int)alpha), MathHelper.ToRadians(180), new Vector2(26, 50), 4f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(texture, cannon4Pos, new Rectangle(388, 66, 52, 76), new Color(255, 255, 255, (int)alpha), MathHelper.ToRadians(180), new Vector2(26, 50), 4f, SpriteEffects.None, 0.0f);

            base.customDraw(spriteBatch);
        }

        #endregion
    }
}
