/*
 * Plays a boss intro in which three laser bots start in a row below a fixed center point and, once
 * Active is set, swing out into a spinning triangle around it before handing control to the level.
 * Reset places the bots and rewinds the timers. customUpdate advances a sprite animation on every
 * update but, only while Active, counts introTimer down, speeds up the spin, eases each bot toward
 * its point on the circle and finally calls the level's SpecialAction. customDraw renders all
 * three bots at their current positions whether or not the intro is running.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_LaserBots_Intro : WorldEntity
    {
        private Texture2D texture;

        public Vector2 BotPos1, BotPos2, BotPos3;

        private Vector2 desiredBotPos1, desiredBotPos2, desiredBotPos3;
        /// <summary>
        /// rotation_deg is the spin angle in degrees, kept in range by Rotation_Deg; rot_speed is
        /// the number of degrees added per update.
        /// </summary>
        float rotation_deg = 0, rot_speed = 0;
        float lerp_amount = 0.025f;

        /// <summary>
        /// Reset overwrites this with 2500 and the constructor calls Reset, so the intro actually
        /// runs for 2500 ms.
        /// </summary>
        int introTimer = 2000;
        public bool Active = false;

        int frameTimer = 0, frameX = 0;

        bool soundPlayed = false;

        public WE_LaserBots_Intro()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;
            width = 128;
            height = 128;
            Weight = 0.0f;
            ignoreAllCollisions = true;
            alwaysUpdate = true;
            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Lasers");
        }
        /// <summary>
        /// The setter wraps by a single 360 step, which keeps the angle in range only while each
        /// change is under 360; rot_speed is capped at -16, e.g. 5 + -16 = -11 becomes 349.
        /// </summary>
        private float Rotation_Deg
        {
            get { return rotation_deg; }
            set
            {
                rotation_deg = value;

                if (rotation_deg < 0.0f)
                    rotation_deg += 360.0f;

                if (rotation_deg > 360.0f)
                    rotation_deg -= 360.0f;
            }
        }

        public override void Reset()
        {
            Center = new Vector2(40, 18) * Game1.TileSize;
            Active = false;


            // Bots start in a row 9 tiles apart on tile row 33.5, well below the spin center on
            // row 18.
            BotPos1 = new Vector2(31.5f, 33.5f) * Game1.TileSize;
            BotPos2 = new Vector2(40.5f, 33.5f) * Game1.TileSize;
            BotPos3 = new Vector2(49.5f, 33.5f) * Game1.TileSize;

            desiredBotPos1 = Vector2.Zero;
            desiredBotPos2 = Vector2.Zero;
            desiredBotPos3 = Vector2.Zero;

            introTimer = 2500;
            lerp_amount = 0.01f;

            rotation_deg = 0;
            rot_speed = 0;

            soundPlayed = false;

            base.Reset();
        }
        //Override controller code with your own
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Center is re-pinned on every update, so the spin circle always sits at tile (40,
            // 18).
            Center = new Vector2(40, 18) * Game1.TileSize;

            frameTimer += elapsedTimeMilliseconds;

            // The frame advances once frameTimer passes 200 ms and cycles 0, 1, 2. Any time past
            // 200 is dropped when frameTimer is zeroed.
            if (frameTimer > 200)
            {
                frameX++;
                if (frameX > 2)
                    frameX = 0;

                frameTimer = 0;
            }
            if (Active)
            {

                introTimer -= elapsedTimeMilliseconds;

                // At or below zero, SpecialAction is called on each active update and movement
                // continues. Between 1 and 500 ms the method returns early, so the bots hold still
                // and base.customUpdate is skipped.
                if(introTimer <= 0)
                {
                    game.CurrentLevel.SpecialAction();
                }
                else if (introTimer <= 500)
                    return;

                // With a 2500 start this fires after 1000 ms of activity, and soundPlayed limits
                // it to once per Reset.
                if(introTimer < 1500 && !soundPlayed)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("laserCharge1");
                    soundPlayed = true;
                }

                // The angle keeps decreasing ever faster; at TimeSpeed 1 the -16 cap is reached
                // after 128 updates.
                rot_speed -= 0.125f * Game1.TimeSpeed;
                if (rot_speed < -16)
                    rot_speed = -16;

                Rotation_Deg += rot_speed;

                // Each target is 640 px from Center, starting straight above it at (0, -640) and
                // then rotated. The 120-degree offsets keep the three bots at the corners of an
                // equilateral triangle.
                desiredBotPos1 = Center + Vector2.Transform(new Vector2(0, -640), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation_Deg)));
                desiredBotPos2 = Center + Vector2.Transform(new Vector2(0, -640), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation_Deg + 120)));
                desiredBotPos3 = Center + Vector2.Transform(new Vector2(0, -640), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation_Deg + 240)));

                // The easing factor climbs from 0.01 to its 0.075 cap in about 33 updates at
                // TimeSpeed 1.
                lerp_amount += 0.002f * Game1.TimeSpeed;
                if (lerp_amount >= 0.075)
                {
                    lerp_amount = .075f;
                }


                // Each update moves a bot that fraction of its remaining distance, so it closes in
                // quickly and then trails its moving target. TimeSpeed scales the factor a second
                // time here.
                BotPos1 = Vector2.Lerp(BotPos1, desiredBotPos1, lerp_amount * Game1.TimeSpeed);
                BotPos2 = Vector2.Lerp(BotPos2, desiredBotPos2, lerp_amount * Game1.TimeSpeed);
                BotPos3 = Vector2.Lerp(BotPos3, desiredBotPos3, lerp_amount * Game1.TimeSpeed);

                base.customUpdate(elapsedTimeMilliseconds);
            }
        }

        //Override draw code with your own
        //You don't need to call base.Draw(), but you can if you want to
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Each bot is drawn in two layers: a 78x78 region at alpha 160 underneath, then the
            // 68x68 animated frame chosen by frameX. Both use origins at half their size so they
            // stay centred on the bot, and both are scaled 4x.
            spriteBatch.Draw(texture, BotPos1, new Rectangle(286, 136, (32 + 1 + 45), 32 + 1 + 45), new Color(255, 255, 255, 160), 0, new Vector2(39, 39), 4, SpriteEffects.None, 0);
            spriteBatch.Draw(texture, BotPos1, new Rectangle(226 + (frameX * 68), 0, 68, 68), Color.White, MathHelper.ToRadians(0), new Vector2(34, 34), 4, SpriteEffects.None, 0);

            spriteBatch.Draw(texture, BotPos2, new Rectangle(286, 136, (32 + 1 + 45), 32 + 1 + 45), new Color(255, 255, 255, 160), 0, new Vector2(39, 39), 4, SpriteEffects.None, 0);
            spriteBatch.Draw(texture, BotPos2, new Rectangle(226 + (frameX * 68), 0, 68, 68), Color.White, MathHelper.ToRadians(0), new Vector2(34, 34), 4, SpriteEffects.None, 0);

            spriteBatch.Draw(texture, BotPos3, new Rectangle(286, 136, (32 + 1 + 45), 32 + 1 + 45), new Color(255, 255, 255, 160), 0, new Vector2(39, 39), 4, SpriteEffects.None, 0);
            spriteBatch.Draw(texture, BotPos3, new Rectangle(226 + (frameX * 68), 0, 68, 68), Color.White, MathHelper.ToRadians(0), new Vector2(34, 34), 4, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }
    }
}
