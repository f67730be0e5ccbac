using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Linq;

namespace RenneVel
{
    /// <summary>
    /// A singleton overlay that fades in a boss's title, name and biography over a darkened screen.
    /// SetStrings chooses the text by boss index and restarts the fade. Reset blanks all the
    /// strings, so SetStrings has to come after Reset for any text to show. Every confirm, cancel,
    /// other, start or click input closes the overlay through its parent.
    /// </summary>
    class MiniGameState_BossInfo : MiniGameState
    {
        /// <summary>
        /// One shared instance, built lazily so its fonts load once on first use.
        /// </summary>
        private static MiniGameState_BossInfo instance;

        SpriteFont littleFont;
        SpriteFont bigFont;

        /// <summary>
        /// Small heading drawn above the name, such as "THE ROBOT".
        /// </summary>
        private string littleString;

        private string nameString;

        /// <summary>
        /// Biography text with hand-placed "\n" breaks, because DrawString does not wrap lines.
        /// </summary>
        private string infoString;

        /// <summary>
        /// Fade level, 0 to 255, shared by the text and, scaled down, by the backdrop.
        /// </summary>
        int infoAlpha = 0;

        private MiniGameState_BossInfo(Game1 game) : base(game)
        {
        }

        public static MiniGameState_BossInfo GetInstance()
        {
            if (instance == null)
                instance = new MiniGameState_BossInfo(Game1.GetInstance());
            return instance;
        }

        public override void customLoadContent()
        {
            littleFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
            bigFont = game.Content.Load<SpriteFont>("Sprites/HUD/bossFont");

            base.customLoadContent();
        }

        /// <summary>
        /// Clears the text before the base stores the parent. Until SetStrings runs, the overlay
        /// shows only the fading backdrop.
        /// </summary>
        public override void Reset(GameState parent)
        {
            littleString = "";
            nameString = "";
            infoString = "";
            infoAlpha = 0;
            base.Reset(parent);
        }

        /// <summary>
        /// Indexes 0 to 6 pick a boss. Any other number leaves the strings unchanged but still
        /// restarts the fade from zero.
        /// </summary>
        public void SetStrings(int number)
        {
            switch(number)
            {
                case 0:
                    littleString = "THE BLOB";
                    nameString = "GUPPY";
                    infoString = "A charming and resourceful slug who \nstarred in a popular series of \ncollect-a-thon games. With the help \nof his kitty pals, Guppy saved his \nfamily business by collecting discarded \nitems from around the world and turning \nthem into marketable products. He has \nsince retired quietly to a large estate.";
                    break;
                case 1:
                    littleString = "THE WORMS";
                    nameString = "GIBBY AND STU";
                    infoString = "A brave pair of puzzle-platforming \nheroes who proved that true love \nsurpasses time and space. When Stu was \ncaptured by a nefarious exotic bait \ncompany, Gibby crossed land and sea to \nbe reunited with her lover. Together \nthey took down the evil corporation \nand disappeared to their fiery \nnatural habitat.";
                    break;
                case 2:
                    littleString = "THE ROBOT";
                    nameString = "WHITE";
                    infoString = "The star of an obscure indie platformer, \nWhite was a humble machine called upon \nto save mankind from a rogue AI where \nhe learned to think, feel and even love. \nWhen his creator passed away he \nsecluded himself in the top of a massive \nskyscraper and has not been heard \nfrom since.";
                    break;
                case 3:
                    littleString = "THE RACER";
                    nameString = "BUNNY ROCKETTE";
                    infoString = "An agile and cunning woman who made a \nname for herself infiltrating illegal \nracing circuits and giving the prize money \nto charity. She still occasionally enters \nher self-made racing ship in charity \nevents, but has begun hoarding the prize \nmoney for herself.";
                    break;
                case 4:
                    littleString = "THE ARMY";
                    nameString = "BATTALION";
                    infoString = "A plucky, hive-minded alien life \nform that defended the Earth \nagainst threats from outer space with \ntheir legendary teamwork. Overcome by \nloneliness, they retreated to a lab \ndeep underground in an effort to \nengineer a way home.";
                    break;
                case 5:
                    littleString = "THE DRAGON";
                    nameString = "DRAGON";
                    infoString = "The eternal hero of countless legends. \nNo one can remember exactly what \nheroic deeds it has performed but \nregular tributes and sacrifices are made \nevery day out of respect, admiration \nor possibly fear.";
                    break;
                case 6:
                    littleString = "THE IDIOT";
                    nameString = "???";
                    infoString = "A mysterious young man who rose from a \nnobody to the Greatest Hero of All \nTime, seemingly overnight. Using his self- \nmade death machines called the 'Cores', \nhe claims to have defeated the world's \ngreatest champions and will be the \nfirst inductee to the Hall of Heroes in \nover a hundred years.";
                    break;
            }
            infoAlpha = 0;
        }

        public override void updateBackground(GameTime gameTime)
        {
            // Adds 12 per frame and clamps at 255: 21 steps reach 252, and the 22nd gives 264,
            // which clamps to 255, so the fade lasts 22 frames.
            if (infoAlpha < 255)
            {
                infoAlpha += 12;
                if (infoAlpha >= 255)
                    infoAlpha = 255;
            }

            base.updateBackground(gameTime);
        }

        /// <summary>
        /// Every input hook below routes to doAction, so any of them closes the overlay, even
        /// mid-fade.
        /// </summary>
        protected override void mouseClicked()
        {
            doAction();

            base.mouseClicked();
        }

        protected override void pressCancel()
        {
            doAction();

            base.pressCancel();
        }

        protected override void pressOK()
        {
            doAction();

            base.pressOK();
        }

        protected override void pressStart()
        {
            doAction();

            base.pressStart();
        }

        protected override void pressOther()
        {
            doAction();

            base.pressOther();
        }

        /// <summary>
        /// One shared exit point for all the hooks.
        /// </summary>
        private void doAction()
        {
            closeMiniGameSate();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The backdrop goes to three quarters of the text alpha. At full fade, 255 × 0.75 =
            // 191.25, and the cast to byte drops the fraction to 191.
            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), new Color(0, 0, 0, (int)(byte)(infoAlpha * 0.75f)));

            // The heading and the name are centred on x = 640 at fixed heights. The biography
            // below is drawn left-aligned from (160, 250).
            game.DrawStringCentered(littleFont, littleString, new Vector2(640, 120), new Color(255, 255, 255, (int)(byte)infoAlpha));

            game.DrawStringCentered(bigFont, nameString, new Vector2(640, 170), new Color(255, 255, 255, (int)(byte)infoAlpha));

            spriteBatch.DrawString(littleFont, infoString, new Vector2(160, 250), new Color(255, 255, 255, (int)(byte)infoAlpha));


            base.customDraw(spriteBatch);
        }
    }
}
