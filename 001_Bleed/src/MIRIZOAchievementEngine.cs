/*
 * Keeps achievement unlocks and best scores in the save data and shows a queue of unlock pop-ups
 * in the screen corner. UnlockAchievement and UploadScore write to Game1.CurrentData and save
 * right away. customUpdate counts down the pop-up at the head of the queue, and customDraw draws
 * that one pop-up with a fade at each end. The single instance is made on first use and dropped by
 * Dispose.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class MIRIZOAchievementEngine
    {
        private static MIRIZOAchievementEngine instance;

        /// <summary>
        /// Each pop-up lasts 4000 ms, fading in over its first 500 ms and out over its last 500 ms.
        /// </summary>
        private const int POPUP_TIME = 4000;
        private const int POPUP_FADE_TIME = 500;

        private SpriteFont font;
        private List<EAchievements> popups = new List<EAchievements>();
        private int popupTimer = 0;

        public bool IsSecretMission_2_EligibileForUnlock = true;
        public bool IsSecretMission_3_EligibileForUnlock = true;
        public bool IsSecretMission_5_EligibileForUnlock = true;
        public bool IsSecretMission_6_EligibileForUnlock = true;
        public bool IsSecretMission_7_EligibileForUnlock = true;

        private MIRIZOAchievementEngine()
        {
        }

        public static MIRIZOAchievementEngine GetInstance()
        {
            if (instance == null)
            {
                instance = new MIRIZOAchievementEngine();
            }
            return instance;
        }

        public void Reset()
        {
            IsSecretMission_2_EligibileForUnlock = true;
            IsSecretMission_3_EligibileForUnlock = true;
            IsSecretMission_5_EligibileForUnlock = true;
            IsSecretMission_6_EligibileForUnlock = true;
            IsSecretMission_7_EligibileForUnlock = true;
        }

        public void UnlockAchievement(EAchievements achievement)
        {
            // An achievement that is already unlocked returns early, so it causes no second save
            // and no second pop-up.
            if (Game1.CurrentData.AchievementsUnlocked[(int)achievement])
                return;

            Game1.CurrentData.AchievementsUnlocked[(int)achievement] = true;
            MIRIZOSaveGameEngine.GetInstance().Save();

            // The timer restarts only for an empty queue. A pop-up added behind another waits, and
            // its time begins when the one ahead is removed.
            if (popups.Count == 0)
            {
                popupTimer = POPUP_TIME;
            }
            popups.Add(achievement);
        }

        public void UploadScore(int score, int time, int difficulty)
        {
            // Only a strictly higher score for that difficulty replaces the stored one; an equal
            // score keeps the older time.
            if (score <= Game1.CurrentData.LeaderboardScores[difficulty])
                return;

            Game1.CurrentData.LeaderboardScores[difficulty] = score;
            Game1.CurrentData.LeaderboardTimes[difficulty] = time;
            MIRIZOSaveGameEngine.GetInstance().Save();
        }

        public void customUpdate(GameTime gameTime)
        {
            if (popups.Count == 0)
                return;

            popupTimer -= gameTime.ElapsedGameTime.Milliseconds;
            if (popupTimer <= 0)
            {
                // The timer is reset even when this empties the queue; UnlockAchievement sets it
                // again before the next pop-up anyway.
                popups.RemoveAt(0);
                popupTimer = POPUP_TIME;
            }
        }

        public void customDraw(SpriteBatch spriteBatch)
        {
            if (popups.Count == 0)
                return;

            if (font == null)
            {
                // Loaded on the first draw of a pop-up rather than in the constructor.
                font = Game1.GetInstance().Content.Load<SpriteFont>("Sprites/HUD/tinyFont");
            }

            float alpha = 1.0f;
            // For example, with 3800 ms left the alpha is (4000 - 3800) / 500 = 0.4 while fading
            // in, and with 250 ms left it is 250 / 500 = 0.5 while fading out; in between it stays
            // at 1.
            if (popupTimer < POPUP_FADE_TIME)
            {
                alpha = popupTimer / (float)POPUP_FADE_TIME;
            }
            else if (popupTimer > POPUP_TIME - POPUP_FADE_TIME)
            {
                alpha = (POPUP_TIME - popupTimer) / (float)POPUP_FADE_TIME;
            }

            string text = "Achievement Unlocked: " + popups[0].ToString();
            Vector2 textSize = font.MeasureString(text);
            // The box is the text size plus 16 pixels of padding on each side, with its right and
            // bottom edges 16 pixels in from the screen edges.
            Rectangle box = new Rectangle(Game1.SCREEN_WIDTH - (int)textSize.X - 48, Game1.SCREEN_HEIGHT - (int)textSize.Y - 48, (int)textSize.X + 32, (int)textSize.Y + 32);

            spriteBatch.Draw(Game1.GetInstance().Empty, box, new Color(0, 0, 0, (int)(192 * alpha)));
            spriteBatch.DrawString(font, text, new Vector2(box.X + 16, box.Y + 16), new Color(255, 255, 255, (int)(255 * alpha)));
        }

        public void Dispose()
        {
            popups.Clear();
            // Dropping the instance makes the next GetInstance build a fresh one, with every
            // mission flag back at true.
            instance = null;
        }
    }
}
