/*
 * Plays the laser bots' defeat: three bots spin around a fixed center, are drawn into a tighter
 * triangle and, after two seconds, burst into particles and a boss explosion. Unlike the intro
 * there is no Active gate, so customUpdate runs the spin, easing, sound cue and countdown on every
 * update from the moment the entity exists. Reset rewinds the timers and targets but leaves
 * BotPos1 to BotPos3 untouched, so the bots start from whatever those public fields hold. When
 * outroTimer reaches zero, die spawns debris, plays the death sound, selects the beat-lasers
 * dialogue and clears Alive.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_LaserBots_Outro : WorldEntity
    {
        private Texture2D texture;

        public Vector2 BotPos1, BotPos2, BotPos3;

        private Vector2 desiredBotPos1, desiredBotPos2, desiredBotPos3;
        float rotation_deg = 0, rot_speed = 0;
        float lerp_amount = 0.025f;

        /// <summary>
        /// Reset also sets this to 2000, so the sequence lasts 2000 ms of updates.
        /// </summary>
        int outroTimer = 2000;

        bool soundPlayed = false;

        int frameTimer = 0, frameX = 0;

        public WE_LaserBots_Outro()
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
        /// This uses the same single-step wrap as the intro. Because rot_speed is capped at -32,
        /// each change stays under 360, e.g. 10 + -32 = -22 becomes 338.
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

        /// <summary>
        /// frameTimer, frameX and the bot positions are not touched here, so the animation and the
        /// bots carry on from their current state.
        /// </summary>
        public override void Reset()
        {
            soundPlayed = false;

            Center = new Vector2(40, 18) * Game1.TileSize;

            desiredBotPos1 = Vector2.Zero;
            desiredBotPos2 = Vector2.Zero;
            desiredBotPos3 = Vector2.Zero;

            outroTimer = 2000;
            lerp_amount = 0.01f;

            rotation_deg = 0;
            rot_speed = 0;

            base.Reset();
        }
        //Override controller code with your own
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Pinned every update so the spin always centres on tile (40, 18).
            Center = new Vector2(40, 18) * Game1.TileSize;

            frameTimer += elapsedTimeMilliseconds;

            // The frame cycles 0, 1, 2, stepping each time more than 200 ms has built up.
            if (frameTimer > 200)
            {
                frameX++;
                if (frameX > 2)
                    frameX = 0;

                frameTimer = 0;
            }

            // The spin speeds up twice as fast as the intro: -0.25 per update at TimeSpeed 1,
            // reaching the -32 cap after 128 updates.
            rot_speed -= 0.25f * Game1.TimeSpeed;
            if (rot_speed < -32)
                rot_speed = -32;

            Rotation_Deg += rot_speed;

            // The radius is 400 px instead of the intro's 640, so the triangle closes in around
            // Center.
            desiredBotPos1 = Center + Vector2.Transform(new Vector2(0, -400), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation_Deg)));
            desiredBotPos2 = Center + Vector2.Transform(new Vector2(0, -400), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation_Deg + 120)));
            desiredBotPos3 = Center + Vector2.Transform(new Vector2(0, -400), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation_Deg + 240)));

            // The factor rises 0.005 per update, going from 0.01 to the 0.075 cap after 13 updates
            // at TimeSpeed 1.
            lerp_amount += 0.005f * Game1.TimeSpeed;
            if (lerp_amount >= 0.075)
            {
                lerp_amount = .075f;
            }


            // Each bot covers that fraction of its remaining gap per update, with TimeSpeed
            // applied a second time.
            BotPos1 = Vector2.Lerp(BotPos1, desiredBotPos1, lerp_amount * Game1.TimeSpeed);
            BotPos2 = Vector2.Lerp(BotPos2, desiredBotPos2, lerp_amount * Game1.TimeSpeed);
            BotPos3 = Vector2.Lerp(BotPos3, desiredBotPos3, lerp_amount * Game1.TimeSpeed);


            outroTimer -= elapsedTimeMilliseconds;

            // die runs within this update, and the sound check and base.customUpdate below still
            // execute afterwards.
            if (outroTimer <= 0)
            {
                EntityFactory.getInstance().makeWE_BossExplosion(Center);
                die();
            }

            // Starting from 2000, this cue plays once after 750 ms.
            if (outroTimer < 1250 && !soundPlayed)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("laserCharge1");
                soundPlayed = true;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        //Call death particles and disappear
        void die()
        {
            // Spawns 40 debris particles around Center, then plays the death sound, picks the
            // dialogue line and marks the entity dead.
            Vector2 direction = Vector2.Zero;
            for (int i = 0; i < 40; i++)
            {
                direction = GetRandom360Vector2();
                // Each piece starts 32 to 319 px out along a random direction (Next excludes its
                // upper bound) and moves that way at 12 to 31. It uses one of three 18x32 sprites
                // stacked at x 430 and is rotated to match its direction.
                ParticleFactory.getInstance().MakeGenericParticle(Center + direction * Game1.RandomNumber.Next(32, 320), direction * Game1.RandomNumber.Next(12, 32), texture, new Rectangle(430, Game1.RandomNumber.Next(0, 3) * 32, 18, 32), Game1.RandomNumber.Next(4, 8), 1.0f, (byte)Game1.RandomNumber.Next(192, 255), (byte)Game1.RandomNumber.Next(4, (int)(255 * 0.05f)), Vector2ToRadians(direction), 0, new Vector2(18 / 2, 32 / 2), 1, 1, false, 0f, Color.White);
            }
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");

            MIRIZODialogueEngine.GetInstance().SelectMessage_BeatLasers();
            Alive = false;
        }

        //Override draw code with your own
        //You don't need to call base.Draw(), but you can if you want to
        public override void customDraw(SpriteBatch spriteBatch)
        {

            // The bots use the same two-layer drawing as the intro: a translucent 78x78 layer
            // under the 68x68 frame picked by frameX, both centred and scaled 4x.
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
