/*
 * Shows a level's mission briefing as a singleton mini-state: text lines fade in one after another
 * over a black overlay, then the level music starts, a hold timer runs and the overlay and text
 * fade out together. Reset clears the lines and timers, so AddLinesForLevel has to be called after
 * it, and after customLoadContent so the fonts exist. updateBackground advances every timer once
 * per update, the input handlers skip ahead through doAction, and customDraw combines each line's
 * alpha with the overlay alpha. When the fade-out ends, story games move the parent to weapon
 * selection and other game types close this state.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace RenneVel {
	public class MiniGameState_LevelIntro : MiniGameState {
		/// <summary>
		/// Holds one line's text, font and vertical position, its alpha from 0 to 255, and the
		/// milliseconds left before it starts fading in.
		/// </summary>
		public class IntroLine {
			public SpriteFont Font;
			public string Text = "";
			public int YPos = 0;
			public int Alpha = 0;
			public int AppearanceDelay = 0;
			public IntroLine(SpriteFont font, string text, int yPos, int appearanceDelay) {
				Font = font;
				Text = text;
				YPos = yPos;
				AppearanceDelay = appearanceDelay;
			}
		}
		private static MiniGameState_LevelIntro instance;
		private SpriteFont littleFont;
		private SpriteFont bigFont;
		/// <summary>
		/// Scales the overlay and every line; 1 is fully opaque and it falls to 0 during the
		/// fade-out.
		/// </summary>
		private float introAlpha = 1f;
		/// <summary>
		/// Milliseconds the finished briefing stays on screen before the fade-out starts.
		/// </summary>
		private int introTimer = 2000;
		private List<IntroLine> introLines = new List<IntroLine>();
		/// <summary>
		/// Recomputed on every update; it starts true, so input that arrives before the first
		/// update only zeroes the hold timer.
		/// </summary>
		private bool introFinished = true;
		/// <summary>
		/// Makes sure the level music starts only once per Reset.
		/// </summary>
		private bool musicPlayed = false;

		MiniGameState_LevelIntro(Game1 game)
			: base(game) {
		}
		public static MiniGameState_LevelIntro GetInstance() {
			if (instance == null) {
				instance = new MiniGameState_LevelIntro(Game1.GetInstance());
			}
			return instance;
		}
		/// <summary>
		/// Each IntroLine keeps the font reference it was given, so lines added before this runs
		/// would keep null fonts.
		/// </summary>
		public override void customLoadContent() {
			littleFont = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
			bigFont = game.Content.Load<SpriteFont>("Sprites/HUD/bossFont");
			base.customLoadContent();
		}
		/// <summary>
		/// The hold is 2000 ms when Game1.GameType is 0 and 50 ms for any other type.
		/// </summary>
		public override void Reset(GameState parent) {
			introAlpha = 1f;
			introTimer = 2000;
			if (Game1.GameType != 0) {
				introTimer = 50;
			}
			introLines.Clear();
			musicPlayed = false;
			base.Reset(parent);
			if (Game1.GameType == 0) {
				MIRIZOAudioEngine.GetInstance().PlayMusic(null);
			}
		}
		/// <summary>
		/// Values outside 0 to 6 add nothing, and an empty list counts as finished on the next
		/// update. Calling this twice appends the lines a second time.
		/// </summary>
		public void AddLinesForLevel(int levelNumber) {
			if (levelNumber < 0 || levelNumber > 6)
				return;
			switch (levelNumber) {
				case 0:
					introLines.Add(new IntroLine(littleFont, "MISSION 1", 120, 400));
					introLines.Add(new IntroLine(littleFont, "STORM THE", 240, 1200));
					introLines.Add(new IntroLine(bigFont, "OPULENT MANOR", 284, 1700));
					introLines.Add(new IntroLine(littleFont, "AND TAKE OUT", 400, 2500));
					introLines.Add(new IntroLine(bigFont, "GUPPY", 444, 3000));
					introLines.Add(new IntroLine(littleFont, "THE SLUG-LIKE 6TH-BEST HERO OF ALL TIME", 480, 3800));
				break;
				case 1:
					introLines.Add(new IntroLine(littleFont, "MISSION 2", 120, 400));
					introLines.Add(new IntroLine(littleFont, "TUNNEL INTO THE", 240, 1200));
					introLines.Add(new IntroLine(bigFont, "EARTH'S CORE", 284, 1700));
					introLines.Add(new IntroLine(littleFont, "TO SQUASH", 400, 2500));
					introLines.Add(new IntroLine(bigFont, "GIBBY AND STU", 444, 3000));
					introLines.Add(new IntroLine(littleFont, "THE SLIMY 5TH-BEST HEROES OF ALL TIME", 480, 3800));
				break;
				case 2:
					introLines.Add(new IntroLine(littleFont, "MISSION 3", 120, 400));
					introLines.Add(new IntroLine(littleFont, "INFILTRATE THE", 240, 1200));
					introLines.Add(new IntroLine(bigFont, "HI-SECURITY COMPLEX", 284, 1700));
					introLines.Add(new IntroLine(littleFont, "TO DISASSEMBLE", 400, 2500));
					introLines.Add(new IntroLine(bigFont, "WHITE", 444, 3000));
					introLines.Add(new IntroLine(littleFont, "THE ROBOTIC 4TH-BEST HERO OF ALL TIME", 480, 3800));
				break;
				case 3:
					introLines.Add(new IntroLine(littleFont, "MISSION 4", 120, 400));
					introLines.Add(new IntroLine(littleFont, "CRASH THE CHARITY RACE BETWEEN THE", 240, 1200));
					introLines.Add(new IntroLine(bigFont, "BULLET TRAIN", 284, 1700));
					introLines.Add(new IntroLine(littleFont, "AND", 400, 2500));
					introLines.Add(new IntroLine(bigFont, "BUNNY ROCKETTE", 444, 3000));
					introLines.Add(new IntroLine(littleFont, "THE SPEEDY 3RD-BEST HERO OF ALL TIME", 480, 3800));
				break;
				case 4:
					introLines.Add(new IntroLine(littleFont, "MISSION 5", 120, 400));
					introLines.Add(new IntroLine(littleFont, "INVADE THE", 240, 1200));
					introLines.Add(new IntroLine(bigFont, "TOP-SECRET LAB", 284, 1700));
					introLines.Add(new IntroLine(littleFont, "TO DEFEAT THE SENTIENT ARMY", 400, 2500));
					introLines.Add(new IntroLine(bigFont, "BATTALION", 444, 3000));
					introLines.Add(new IntroLine(littleFont, "THE HIVE-MINDED 2ND-BEST HEROES OF ALL TIME", 480, 3800));
				break;
				case 5:
					introLines.Add(new IntroLine(littleFont, "MISSION 6", 120, 400));
					introLines.Add(new IntroLine(littleFont, "GET SWALLOWED BY THE", 240, 1200));
					introLines.Add(new IntroLine(bigFont, "GIANT DRAGON", 284, 1700));
					introLines.Add(new IntroLine(littleFont, "AND REMOVE HIS", 400, 2500));
					introLines.Add(new IntroLine(bigFont, "BEATING HEART", 444, 3000));
					introLines.Add(new IntroLine(littleFont, "TO BECOME THE BEST HERO OF ALL TIME", 480, 3800));
				break;
				case 6:
					introLines.Add(new IntroLine(littleFont, "MISSION 7", 120, 400));
					introLines.Add(new IntroLine(littleFont, "FIGHT THROUGH THE", 240, 1200));
					introLines.Add(new IntroLine(bigFont, "HALL OF HEROES", 284, 1700));
					introLines.Add(new IntroLine(littleFont, "AND TAKE OUT", 400, 2500));
					introLines.Add(new IntroLine(bigFont, "THAT BLONDE IDIOT", 444, 3000));
					introLines.Add(new IntroLine(littleFont, "TO CLAIM YOUR TITLE", 480, 3800));
				break;
			}
		}
		/// <summary>
		/// introFinished stays true only if every line has no delay left and alpha 255.
		/// </summary>
		public override void updateBackground(GameTime gameTime) {
			introFinished = true;
			foreach (IntroLine line in introLines) {
				if (line.AppearanceDelay > 0) {
					// A delay that reaches 0 here still skips this update because of the continue,
					// so fading starts on the next update.
					line.AppearanceDelay -= gameTime.ElapsedGameTime.Milliseconds;
					if (line.AppearanceDelay <= 0)
						line.AppearanceDelay = 0;
					introFinished = false;
					continue;
				}
				if (line.Alpha >= 255)
					continue;
				// At 6 per update a line takes 43 updates to become opaque: 42 steps reach 252,
				// and the 43rd reaches 258, which is clamped to 255.
				line.Alpha += 6;
				if (line.Alpha >= 255)
					line.Alpha = 255;
				introFinished = false;
			}
			if (introFinished) {
				if (!musicPlayed) {
					MIRIZOAudioEngine.GetInstance().PlayMusic(game.CurrentLevel.Music);
					musicPlayed = true;
				}
				// When the hold runs out, introAlpha drops by 0.02 per update, so the fade-out
				// takes about 50 updates.
				if (introTimer > 0) {
					introTimer -= gameTime.ElapsedGameTime.Milliseconds;
				} else {
					introAlpha -= 0.02f;
					if (introAlpha <= 0f) {
						introAlpha = 0f;
						// The transition happens only once the overlay has fully faded.
						if (Game1.GameType == GameType.Story)
							parent.SetMiniState(MiniGameState_WeaponSelect.GetInstance());
						else
							closeMiniGameSate();
					}
				}
			}
			base.updateBackground(gameTime);
		}
		protected override void mouseClicked() {
			doAction();
			base.mouseClicked();
		}
		protected override void pressCancel() {
			doAction();
			base.pressCancel();
		}
		protected override void pressOK() {
			doAction();
			base.pressOK();
		}
		protected override void pressStart() {
			doAction();
			base.pressStart();
		}
		protected override void pressOther() {
			doAction();
			base.pressOther();
		}
		/// <summary>
		/// A press during the fade-in clears every delay, so all remaining lines fade in together
		/// at the normal rate. A press after that zeroes the hold, so the fade-out begins on the
		/// next update. No press shortens the fade-out itself.
		/// </summary>
		private void doAction() {
			if (introFinished) {
				introTimer = 0;
				return;
			}
			foreach (IntroLine introLine in introLines) {
				introLine.AppearanceDelay = 0;
			}
		}
		public override void customDraw(SpriteBatch spriteBatch) {
			// Text alpha is the line's alpha multiplied by introAlpha, so text fades out with the
			// overlay. For example, alpha 255 with introAlpha 0.5 gives 127.
			spriteBatch.Draw(game.Empty, new Rectangle(0, 0, Game1.SCREEN_WIDTH, Game1.SCREEN_HEIGHT), new Color(0, 0, 0, (int)(byte)(255f * introAlpha)));
			foreach (IntroLine introLine in introLines) {
				game.DrawStringCentered(introLine.Font, introLine.Text, new Vector2(640f, introLine.YPos), new Color(255, 255, 255, (int)(byte)((float)introLine.Alpha * introAlpha)));
			}
			base.customDraw(spriteBatch);
		}
	}
}
