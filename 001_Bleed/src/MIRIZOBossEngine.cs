/*
 * Tracks the bosses in play, draws their combined health bar and shows a timed title card. AddBoss
 * and Activate turn the bar on. customUpdate drops dead bosses, turns the bar off when none
 * remain, and works out the true and the lagging health fractions. customDraw turns those
 * fractions into bar widths. The bar's position comes from the HUD engine.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class MIRIZOBossEngine
    {
        private static MIRIZOBossEngine instance;

        private const int TITLE_TIME = 3000;
        private const int TITLE_FADE_TIME = 500;
        private const int BAR_WIDTH = 880;
        private const int BAR_HEIGHT = 12;

        private SpriteFont bossFont;
        private SpriteFont subtitleFont;

        private List<Enemy> bosses = new List<Enemy>();
        private bool active = false;
        private float healthFraction = 0;
        private float displayedHealthFraction = 0;

        private string title = "";
        private string subtitle = "";
        private int titleTimer = 0;

        private MIRIZOBossEngine()
        {
            // The fonts load on the first GetInstance, so that call needs the content manager to
            // be ready.
            bossFont = Game1.GetInstance().Content.Load<SpriteFont>("Sprites/HUD/bossFont");
            subtitleFont = Game1.GetInstance().Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
        }

        public static MIRIZOBossEngine GetInstance()
        {
            if (instance == null)
            {
                instance = new MIRIZOBossEngine();
            }
            return instance;
        }

        public void AddBoss(Enemy boss)
        {
            bosses.Add(boss);
            Activate();
        }

        /// <summary>
        /// With no tracked boss, the next customUpdate turns the bar off again.
        /// </summary>
        public void Activate()
        {
            active = true;
        }

        public void Activate(string title, string subtitle)
        {
            this.title = title;
            this.subtitle = subtitle;
            // The title shows for 3000 ms whether or not the bar is active, and only its last 500
            // ms fade out.
            titleTimer = TITLE_TIME;
            Activate();
        }

        public void Deactivate()
        {
            active = false;
        }

        public void Reset()
        {
            bosses.Clear();
            active = false;
            healthFraction = 0;
            displayedHealthFraction = 0;
            titleTimer = 0;
        }

        public void customUpdate(GameTime gameTime)
        {
            if (titleTimer > 0)
            {
                titleTimer -= gameTime.ElapsedGameTime.Milliseconds;
            }

            bosses.RemoveAll(boss => !boss.Alive);
            if (bosses.Count == 0)
            {
                Deactivate();
                return;
            }

            int health = 0;
            int maxHealth = 0;
            foreach (Enemy boss in bosses)
            {
                // Negative health counts as 0, and the fraction is taken over the sum of all
                // bosses: two bosses at 30/100 and 0/50 give 30 / 150 = 0.2.
                health += MathHelper.Max(boss.Health, 0);
                maxHealth += boss.MAX_HEALTH;
            }
            healthFraction = MathHelper.Clamp(health / (float)maxHealth, 0, 1);
            // Moves the shown value a tenth of the way each frame, so going from 1.0 toward 0.5 it
            // becomes 0.95 and then 0.905.
            displayedHealthFraction = MathHelper.Lerp(displayedHealthFraction, healthFraction, 0.1f);
        }

        public void customDraw(SpriteBatch spriteBatch)
        {
            if (titleTimer > 0)
            {
                float alpha = 1.0f;
                if (titleTimer < TITLE_FADE_TIME)
                {
                    alpha = titleTimer / (float)TITLE_FADE_TIME;
                }
                Color titleColor = new Color(255, 255, 255, (int)(255 * alpha));
                Game1.GetInstance().DrawStringCentered(bossFont, title, new Vector2(640, 300), titleColor);
                Game1.GetInstance().DrawStringCentered(subtitleFont, subtitle, new Vector2(640, 360), titleColor);
            }

            if (!active)
                return;

            Vector2 position = IJCHUDEngine.GetInstance().HudBPosition;
            // A dark frame 4 pixels wider on each side than the 880 by 12 bar.
            spriteBatch.Draw(Game1.GetInstance().Empty, new Rectangle((int)position.X - 4, (int)position.Y - 4, BAR_WIDTH + 8, BAR_HEIGHT + 8), new Color(0, 0, 0, 160));
            // The white lagging bar is drawn first and the red true bar on top, so after a hit,
            // the white stretch past the red end shows the damage just taken.
            spriteBatch.Draw(Game1.GetInstance().Empty, new Rectangle((int)position.X, (int)position.Y, (int)(BAR_WIDTH * displayedHealthFraction), BAR_HEIGHT), Color.White);
            spriteBatch.Draw(Game1.GetInstance().Empty, new Rectangle((int)position.X, (int)position.Y, (int)(BAR_WIDTH * healthFraction), BAR_HEIGHT), Color.Red);
        }
    }
}
