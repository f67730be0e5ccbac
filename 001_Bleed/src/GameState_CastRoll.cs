/*
 * Plays a cast roll as a sequence of slides. In each slide a sprite cut from one shared sheet
 * shrinks and fades in, then a title and optional lines of text fade in one at a time, everything
 * holds, and the sprite fades out. CR_Texture, CR_Title and CR_FlavourText each track their own
 * alpha and report when their intro is done, and CR_Slide steps them in that order and reports
 * Finished. Reset builds all slides after content loads. Each frame updates the first unfinished
 * slide, and a fresh skip input or the last slide finishing changes the game state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;
using System.Collections.Generic;

namespace RenneVel
{
	/// <summary>
	/// Singleton game state. Reset clears and rebuilds the slide list, so calling it again restarts
	/// the roll from the first slide with every alpha at zero.
	/// </summary>
	public class GameState_CastRoll : GameState
	{
		// Private Members
		public class CR_Texture
		{
			// Private Members
			private Vector2 center = Vector2.Zero;
			/// <summary>
			/// Sprite of one slide. Its intro and outro speeds count update calls, not
			/// milliseconds, so their length follows the frame rate. In every slide built by Reset,
			/// origin is half the source rectangle's size, so the sprite is centred on center.
			/// </summary>
			private Rectangle sourceRectangle = new Rectangle(0, 0, 1, 1);
			private float desiredScale = 4f;

			private Vector2 origin = Vector2.Zero;
			/// <summary>
			/// Starts 16 times larger than the usual final scale of 4 and shrinks toward
			/// desiredScale during the intro.
			/// </summary>
			private float scale = INITIAL_SCALE;
			private int alpha = 0;


			// Cast Roll Texture
			public CR_Texture(Vector2 center, Rectangle sourceRectangle, Vector2 origin, float desiredScale)
			{
				// The constructor leaves the sprite invisible and oversized, so every intro starts
				// from the same state.
				this.center = center;
				this.sourceRectangle = sourceRectangle;
				this.origin = origin;
				this.desiredScale = desiredScale;

				this.scale = INITIAL_SCALE;
				this.alpha = 0;
			}


			// Intro Phase!
			public bool IntroFinished
			{
				get
				{
					// The exact float comparison holds because UpdateIntro assigns desiredScale
					// directly once the shrink passes it.
					if (this.alpha == 255 && this.scale == this.desiredScale)
						return true;
					else
						return false;
				}
			}

			/// <summary>
			/// Called once per update until IntroFinished. Scale falls 10% per call: from 64 to 4
			/// takes 27 calls (64 × 0.9^27 ≈ 3.72, clamped to 4). Alpha would need 32 calls of +8
			/// to reach 255, so the snap below ends the fade early and both finish together.
			/// </summary>
			public void UpdateIntro()
			{
				if (this.alpha < 255)
				{
					this.alpha += INTRO_APPEAR_SPEED;
					if (this.alpha >= 255)
						this.alpha = 255;
				}
				// Every desiredScale used in Reset lies between 3 and 5, below the starting 64,
				// and the shrink relies on this to reach its target.
				if (this.scale > this.desiredScale)
				{
					this.scale *= INTRO_SHRINK_SPEED;
					if (this.scale <= this.desiredScale)
					{
						this.scale = this.desiredScale;
						// Snapping alpha here ties the end of the fade to the end of the shrink.
						// After 27 calls alpha would otherwise stand at 216.
						this.alpha = 255;
					}
				}
			}

			// Outro Phase!
			public bool OutroFinished
			{
				get
				{
					// The scale test is already met once UpdateIntro has clamped, since the outro
					// only shrinks further, so the real wait is on alpha.
					if (this.scale <= this.desiredScale && this.alpha == 0)
						return true;
					else
						return false;
				}
			}

			/// <summary>
			/// Runs on every update once the slide's hold is over. Alpha drops 16 per call and
			/// reaches 0 on the 16th call (255 − 15 × 16 = 15, then clamped), while scale shrinks
			/// 2.5% per call, from 4 to about 2.67.
			/// </summary>
			public void UpdateOutro()
			{
				if (this.alpha > 0)
				{
					this.alpha -= OUTRO_APPEAR_SPEED;
					if (this.alpha <= 0)
						this.alpha = 0;

					// Shrinking happens only while alpha is above zero, so a faded sprite stops
					// changing and later calls do nothing.
					this.scale *= OUTRO_SHRINK_SPEED;
				}
			}

			public void Draw(SpriteBatch spriteBatch, Texture2D texture)
			{
				// The white tint leaves the sprite's colours as they are and only carries alpha,
				// which the NonPremultiplied blend in mainDraw turns into transparency.
				spriteBatch.Draw(texture, this.center, this.sourceRectangle, new Color(255, 255, 255, this.alpha), 0f, this.origin, this.scale, SpriteEffects.None, 0f);
			}


			// Animations
			private static float INITIAL_SCALE = 64f;
			private static float INTRO_SHRINK_SPEED = 0.9f;
			private static float OUTRO_SHRINK_SPEED = 0.975f;
			private static int INTRO_APPEAR_SPEED = 8;
			private static int OUTRO_APPEAR_SPEED = 16;
		}
		/// <summary>
		/// Title of a slide. It fades in by 16 alpha per call, which takes 16 calls (16 × 16 = 256,
		/// clamped to 255). It has no outro, because CR_Slide stops drawing it as soon as the hold
		/// ends.
		/// </summary>
		public class CR_Title
		{
			// Private Members
			private string title = "";
			private Vector2 center = Vector2.Zero;
			private int alpha = 0;


			// Cast Roll Title
			public CR_Title(string title, Vector2 center)
			{
				this.title = title;
				this.center = center;

				this.alpha = 0;
			}


			// Intro Phase!
			public bool IntroFinished
			{
				get
				{
					if (this.alpha == 255)
						return true;
					else
						return false;
				}
			}

			public void Update()
			{
				if (this.alpha < 255)
				{
					this.alpha += APPEAR_SPEED;
					if (this.alpha >= 255)
						this.alpha = 255;
				}
			}


			// (Rendering)
			public void Draw(SpriteBatch spriteBatch, SpriteFont spriteFont)
			{
				// Drawing goes through Game1's DrawStringCentered, which receives center and the
				// alpha-only tint.
				Game1.GetInstance().DrawStringCentered(spriteFont, this.title, this.center, new Color(255, 255, 255, this.alpha));
			}


			// Animations
			private static int APPEAR_SPEED = 16;
		}
		/// <summary>
		/// One line of extra text on a slide. It waits appearanceDelay milliseconds and then fades
		/// in by 16 alpha per call. The delay only starts counting once CR_Slide reaches this text,
		/// so the delays of a slide's texts add up in list order.
		/// </summary>
		public class CR_FlavourText
		{
			// Private Members
			private string flavourText = "";
			private Vector2 center = Vector2.Zero;
			private int appearanceDelay = 0;
			private bool alignedLeft = false;
			
			private int alpha = 0;


			// Cast Roll Flavour Texts
			public CR_FlavourText(string flavourText, Vector2 center, int appearanceDelay)
			{
				this.flavourText = flavourText;
				this.center = center;
				this.appearanceDelay = appearanceDelay;

				this.alignedLeft = false;

				this.alpha = 0;
			}
			public CR_FlavourText(string flavourText, Vector2 center, int appearanceDelay, bool alignedLeft)
			{
				this.flavourText = flavourText;
				this.center = center;
				this.appearanceDelay = appearanceDelay;
				this.alignedLeft = alignedLeft;

				this.alpha = 0;
			}


			// Intro Phase!
			public bool IntroFinished
			{
				get
				{
					if (this.alpha == 255)
						return true;
					else
						return false;
				}
			}

			public void Update(int elapsedTimeMilliseconds)
			{
				// The call that uses up the delay does not raise alpha, so fading starts on the
				// next call. A delay of 0 goes straight to fading.
				if (this.appearanceDelay > 0)
				{
					this.appearanceDelay -= elapsedTimeMilliseconds;
					if (this.appearanceDelay <= 0)
						this.appearanceDelay = 0;
				}
				else if (this.alpha < 255)
				{
					this.alpha += APPEAR_SPEED;
					if (this.alpha >= 255)
						this.alpha = 255;
				}
			}


			// (Rendering)
			public void Draw(SpriteBatch spriteBatch, SpriteFont spriteFont)
			{
				// Left-aligned texts pass center to SpriteBatch.DrawString as the string's
				// top-left corner. The others are centred through Game1.
				if (this.alignedLeft == false)
					Game1.GetInstance().DrawStringCentered(spriteFont, this.flavourText, this.center, new Color(255, 255, 255, this.alpha));
				else
					spriteBatch.DrawString(spriteFont, this.flavourText, this.center, new Color(255, 255, 255, this.alpha));
			}


			// Animations
			private static int APPEAR_SPEED = 16;
		}
		/// <summary>
		/// Runs one slide's stages strictly in order: sprite intro, a 250 ms pause, title fade,
		/// each flavour text in list order, a 2000 ms hold, then the sprite outro. Each stage
		/// returns from Update until it is done, so one call advances at most one stage.
		/// </summary>
		public class CR_Slide
		{
			// Private Members
			private CR_Texture crTexture;
			private CR_Title crTitle;
			/// <summary>
			/// Initialised so that the constructor without texts leaves an empty list, and the
			/// loops in Update and Draw then do nothing.
			/// </summary>
			private List<CR_FlavourText> flavourTexts = new List<CR_FlavourText>();

			private int slideTimer = 0;
			private int pauseTimer = 0;


			// Cast Roll Slide (Without Flavour Texts)
			public CR_Slide(CR_Texture crTexture, CR_Title crTitle)
			{
				this.crTexture = crTexture;
				this.crTitle = crTitle;

				this.slideTimer = 0;
				this.pauseTimer = 0;
			}
			// Cast Roll Slide (With Flavour Texts)
			public CR_Slide(CR_Texture crTexture, CR_Title crTitle, List<CR_FlavourText> flavourTexts)
			{
				this.crTexture = crTexture;
				this.crTitle = crTitle;
				// The given list reference itself is kept, which is why Reset makes a new list for
				// each slide.
				this.flavourTexts = flavourTexts;

				this.slideTimer = 0;
				this.pauseTimer = 0;
			}


			// Update!
			public void Update(int elapsedTimeMilliseconds)
			{
				// slideTimer stays below SLIDE_PERSIST_TIME through all intro stages and the hold,
				// then is clamped to it. That clamped value switches both Update and Draw into the
				// outro.
				if (this.slideTimer < SLIDE_PERSIST_TIME)
				{
					if (this.crTexture.IntroFinished == false)
					{
						this.crTexture.UpdateIntro();
						return;
					}
					else
					{
						if (this.pauseTimer < PAUSE_BEFORE_TEXT)
						{
							this.pauseTimer += elapsedTimeMilliseconds;
							if (this.pauseTimer >= PAUSE_BEFORE_TEXT)
								this.pauseTimer = PAUSE_BEFORE_TEXT;

							return;
						}

						if (this.crTitle.IntroFinished == false)
						{
							this.crTitle.Update();
							return;
						}

						// Only the first text not yet fully shown is updated before returning, so
						// the delays of later texts have not started. On the GUPPY slide after the
						// title, this gives 400 ms plus 16 calls for line one, 800 ms plus 16
						// calls for line two, then 450 ms plus 16 calls for each of the other
						// four.
						foreach (CR_FlavourText crFlavourText in this.flavourTexts)
						{
							if (crFlavourText.IntroFinished == false)
							{
								crFlavourText.Update(elapsedTimeMilliseconds);
								return;
							}
						}

						// Start Incrementing!
						this.slideTimer += elapsedTimeMilliseconds;
						if (this.slideTimer >= SLIDE_PERSIST_TIME)
							this.slideTimer = SLIDE_PERSIST_TIME;
					}
				}
				else
				{
					// Once slideTimer reaches the hold time, every later call comes here,
					// including calls on a slide that has already finished.
					this.crTexture.UpdateOutro();
				}
			}


			// Finished Yet?
			public bool Finished
			{
				get
				{
					// A slide is finished when its sprite has faded out. Title and texts need no
					// check because Draw has already stopped showing them.
					return this.crTexture.OutroFinished;
				}
			}


			// (Rendering)
			public void Draw(SpriteBatch spriteBatch, Texture2D texture, SpriteFont bigFont, SpriteFont littleFont)
			{
				// The sprite is drawn in every stage, but title and texts only until the hold
				// ends, so they vanish in one frame as the sprite starts its outro.
				this.crTexture.Draw(spriteBatch, texture);
				if (this.slideTimer < SLIDE_PERSIST_TIME)
				{
					this.crTitle.Draw(spriteBatch, bigFont);
					foreach (CR_FlavourText crFlavourText in this.flavourTexts)
					{
						crFlavourText.Draw(spriteBatch, littleFont);
					}
				}
			}


			// Animations
			private static int SLIDE_PERSIST_TIME = 2000;
			/// <summary>
			/// Given in milliseconds, like SLIDE_PERSIST_TIME, while the fade and shrink speeds are
			/// per call.
			/// </summary>
			private static int PAUSE_BEFORE_TEXT = 250;
		}
		/// <summary>
		/// Created on the first GetInstance call.
		/// </summary>
		private static GameState_CastRoll instance; // Singleton

		private SpriteFont castRollFontSmall;
		private SpriteFont castRollFontLarge;
		private Texture2D castRollTexture;

		private List<CR_Slide> slideList = new List<CR_Slide>();
		/// <summary>
		/// Working reference Reset uses while building each slide's text list.
		/// </summary>
		private List<CR_FlavourText> slideFlavourTexts = new List<CR_FlavourText>();



		// Constructor
		private GameState_CastRoll(Game1 game) : base(game)
		{
			this.menuMusic = "m_menu";
		}
		/// <summary>
		/// Lazily creates the single instance, passing Game1's instance as the owning game.
		/// </summary>
		public static GameState_CastRoll GetInstance()
		{
			if (GameState_CastRoll.instance == null)
				GameState_CastRoll.instance = new GameState_CastRoll(Game1.GetInstance());

			return GameState_CastRoll.instance;
		}


		// Load Content
		protected override void customLoadContent()
		{
			// One sheet holds every slide's sprite, and each CR_Texture's source rectangle picks
			// its region.
			this.castRollTexture = game.Content.Load<Texture2D>("Sprites/Cutscenes/castRoll");
			this.castRollFontSmall = game.Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
			this.castRollFontLarge = Game1.GetInstance().Content.Load<SpriteFont>("Sprites/HUD/bossFont");

			base.customLoadContent();
			// Reset runs after loading, so the slides exist before any update.
			this.Reset();
		}
		/// <summary>
		/// Rebuilds the whole roll in play order: eight slides with only a sprite and title, nine
		/// with title and flavour texts, and two with an empty title. Every position is written in
		/// units multiplied by 4 to get the drawn position, for example (200, 71) × 4 = (800, 284).
		/// </summary>
		public override void Reset()
		{
			// Sprites + Titles
			this.slideList.Clear();
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(200, 71) * 4f, new Rectangle(0, 0, 160, 80), new Vector2(80, 40), 4f), new CR_Title("LIL' GUPPIES", new Vector2(190, 114) * 4f)));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(109, 97) * 4f, new Rectangle(0, 80, 160, 80), new Vector2(80, 40), 4f), new CR_Title("KITTEH ARMY", new Vector2(129, 125) * 4f)));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(201, 112) * 4f, new Rectangle(480, 0, 160, 80), new Vector2(80, 40), 4f), new CR_Title("DRONES", new Vector2(193, 152) * 4f)));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(145, 67) * 4f, new Rectangle(160, 0, 160, 80), new Vector2(80, 40), 4f), new CR_Title("FREQUENCY BOTS", new Vector2(136, 107) * 4f)));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(125, 105) * 4f, new Rectangle(160, 80, 160, 80), new Vector2(80, 40), 4f), new CR_Title("ROCKETTE SQUAD", new Vector2(141, 137) * 4f)));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(196, 75) * 4f, new Rectangle(480, 80, 160, 80), new Vector2(80, 40), 4f), new CR_Title("LASER BOTS", new Vector2(202, 116) * 4f)));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(141, 114) * 4f, new Rectangle(320, 0, 160, 80), new Vector2(80, 40), 4f), new CR_Title("DRAGON SPORES", new Vector2(158, 151) * 4f)));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(170, 88) * 4f, new Rectangle(320, 80, 160, 80), new Vector2(80, 40), 4f), new CR_Title("ROBO-BADDIES", new Vector2(170, 131) * 4f)));

			// Flavour Texts
			this.slideFlavourTexts = new List<CR_FlavourText>();
			// In each group the first text waits 400 ms, the second 800 ms and the rest 450 ms.
			// All are left-aligned, so the shared x value lines up their left edges.
			this.slideFlavourTexts.Add(new CR_FlavourText("6th-best hero of all time", new Vector2(134, 55) * 4, 400, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Height: 11' 4\"", new Vector2(134, 82) * 4, 800, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Weight: 750 lbs", new Vector2(134, 90) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Species: Slug", new Vector2(134, 98) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Hobbies: Eating, collecting", new Vector2(134, 106) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Favourite animal: Kitteh", new Vector2(134, 114) * 4, 450, true));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(82, 73) * 4f, new Rectangle(0, 160, 140, 132), new Vector2(70, 66), 4f), new CR_Title("GUPPY", new Vector2(169, 51) * 4f), this.slideFlavourTexts));

			// A fresh list is needed here because CR_Slide keeps the list it is given, so clearing
			// and refilling the old one would also change the previous slide's texts.
			this.slideFlavourTexts = new List<CR_FlavourText>();
			this.slideFlavourTexts.Add(new CR_FlavourText("5th-best heroes of all time", new Vector2(54, 42) * 4, 400, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Length: 14' 1\"", new Vector2(54, 68) * 4, 800, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Weight: 322 lbs", new Vector2(54, 76) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Sign: Aries / Leo", new Vector2(54, 84) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Hobbies: Proliferating", new Vector2(54, 92) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Family Size: 12048", new Vector2(54, 100) * 4, 450, true));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(226, 105) * 4f, new Rectangle(140, 160, 182, 196), new Vector2(91, 98), 4f), new CR_Title("GIBBY + STU", new Vector2(131, 38) * 4f), this.slideFlavourTexts));

			this.slideFlavourTexts = new List<CR_FlavourText>();
			this.slideFlavourTexts.Add(new CR_FlavourText("4th-best hero of all time", new Vector2(136, 39) * 4, 400, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Height: 5' 11\"", new Vector2(136, 66) * 4, 800, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Weight: 400 lbs", new Vector2(136, 74) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Creator: Dana R", new Vector2(136, 82) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Favourite game: Frequency", new Vector2(136, 90) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Favourite Colour: All...?", new Vector2(136, 98) * 4, 450, true));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(116, 100) * 4f, new Rectangle(0, 292, 124, 128), new Vector2(62, 64), 4f), new CR_Title("WHITE MK. II", new Vector2(217, 34) * 4f), this.slideFlavourTexts));

			this.slideFlavourTexts = new List<CR_FlavourText>();
			this.slideFlavourTexts.Add(new CR_FlavourText("3rd-best hero of all time", new Vector2(83, 91) * 4, 400, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Height: 6' 2\"", new Vector2(83, 116) * 4, 800, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Weight: Declined to comment", new Vector2(83, 124) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Total race earnings: $21,000,000", new Vector2(83, 132) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Total cosmetic expenses: $17,500,000", new Vector2(83, 140) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Top Speed: 1097 km/h", new Vector2(83, 148) * 4, 450, true));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(134, 65) * 4f, new Rectangle(322, 160, 232, 136), new Vector2(116, 68), 4f), new CR_Title("BUNNY ROCKETTE", new Vector2(182, 87) * 4f), this.slideFlavourTexts));

			this.slideFlavourTexts = new List<CR_FlavourText>();
			this.slideFlavourTexts.Add(new CR_FlavourText("2nd-best heroes of all time", new Vector2(37, 82) * 4, 400, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Age: 207", new Vector2(37, 113) * 4, 800, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Head Count: 101", new Vector2(37, 121) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Home Planet: Seche", new Vector2(37, 129) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Hobbies: Astronomy, Space Travel", new Vector2(37, 137) * 4, 450, true));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(234, 78) * 4f, new Rectangle(124, 356, 188, 140), new Vector2(94, 70), 4f), new CR_Title("BATTALION", new Vector2(100, 78) * 4f), this.slideFlavourTexts));


			this.slideFlavourTexts = new List<CR_FlavourText>();
			this.slideFlavourTexts.Add(new CR_FlavourText("ex-best hero of all time", new Vector2(62, 84) * 4, 400, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Height: 50' 7\"", new Vector2(62, 113) * 4, 800, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Weight: 2097 lbs", new Vector2(62, 121) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Blood Type: AB", new Vector2(62, 129) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Power Level (External): 1,000,000,000,000", new Vector2(62, 137) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Power Level (Internal): 400", new Vector2(62, 145) * 4, 450, true));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(160, 30) * 4f, new Rectangle(322, 296, 316, 208), new Vector2(158, 104), 4f), new CR_Title("DRAGON", new Vector2(104, 80) * 4f), this.slideFlavourTexts));

			// Robot Cores
			this.slideFlavourTexts = new List<CR_FlavourText>();
			this.slideFlavourTexts.Add(new CR_FlavourText("instruments of destruction", new Vector2(62, 72) * 4, 400, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Most Powerful: Mirror Core", new Vector2(62, 100) * 4, 800, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Most Animal-Like: Mantis Core", new Vector2(62, 108) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Most Hoverable: Chopper Core", new Vector2(62, 116) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Best Colour Scheme: Spider Core", new Vector2(62, 124) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Honourable Mention: Bubble Core", new Vector2(62, 132) * 4, 450, true));
			// Final scale is 3 rather than 4, so this intro takes 30 calls (64 × 0.9^30 ≈ 2.71,
			// clamped to 3).
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(160, 100) * 4f, new Rectangle(280, 504, 360, 260), new Vector2(180, 130), 3f), new CR_Title("THE CORES", new Vector2(124, 68) * 4f), this.slideFlavourTexts));

			this.slideFlavourTexts = new List<CR_FlavourText>();
			this.slideFlavourTexts.Add(new CR_FlavourText("testaments to heroism", new Vector2(104, 45) * 4, 400, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Old Profession: Effigy", new Vector2(104, 73) * 4, 800, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("New Profession: Spare Parts", new Vector2(104, 81) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Strengths: Logical, efficient", new Vector2(104, 89) * 4, 450, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Shortcomings: Hard-headed,\n             Calculating", new Vector2(104, 97) * 4, 450, true));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(110, 100) * 4f, new Rectangle(0, 496, 280, 212), new Vector2(140, 106), 3f), new CR_Title("ROBOT MASTERS", new Vector2(196, 41) * 4f), this.slideFlavourTexts));

			// Wryn
			this.slideFlavourTexts = new List<CR_FlavourText>();
			// The empty string draws no text, but its 400 ms delay and 16-call fade still hold the
			// slide before the two columns begin.
			this.slideFlavourTexts.Add(new CR_FlavourText("", new Vector2(138, 42) * 4, 400, true));
			this.slideFlavourTexts.Add(new CR_FlavourText("Power: 6000", new Vector2(100, 121) * 4, 800, false));
			// Two centred columns sit at x = 100 and x = 220. Each right-hand entry has a delay of
			// 0, so it starts fading as soon as its left-hand neighbour is fully shown.
			this.slideFlavourTexts.Add(new CR_FlavourText("Power: 4000", new Vector2(220, 121) * 4, 0, false));
			this.slideFlavourTexts.Add(new CR_FlavourText("Speed: 4000", new Vector2(100, 129) * 4, 450, false));
			this.slideFlavourTexts.Add(new CR_FlavourText("Speed: 6000", new Vector2(220, 129) * 4, 000, false));
			this.slideFlavourTexts.Add(new CR_FlavourText("Status: Disgraced", new Vector2(100, 137) * 4, 450, false));
			this.slideFlavourTexts.Add(new CR_FlavourText("Status: Hero", new Vector2(220, 137) * 4, 000, false));
			this.slideFlavourTexts.Add(new CR_FlavourText("Hates: Wryn", new Vector2(100, 145) * 4, 450, false));
			this.slideFlavourTexts.Add(new CR_FlavourText("Loves:", new Vector2(220, 145) * 4, 000, false));
			this.slideFlavourTexts.Add(new CR_FlavourText("Ice Cream Sundaes", new Vector2(220, 153) * 4, 000, false));
			// A final scale of 5 is reached after 25 calls (64 × 0.9^25 ≈ 4.59, clamped to 5).
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(160, 80) * 4f, new Rectangle(0, 420, 124, 68), new Vector2(62, 34), 5f), new CR_Title("???     WRYN", new Vector2(160, 34) * 4f), this.slideFlavourTexts));

			// Empty Slides
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(160, 80) * 4f, new Rectangle(560, 170, 32, 32), new Vector2(16, 16), 4f), new CR_Title("", new Vector2(160, 80) * 4f)));

			// The only text of the last slide is empty, so its 2000 ms delay (20 × 100) acts as a
			// pause between the title fade and the 2000 ms hold.
			this.slideFlavourTexts = new List<CR_FlavourText>();
			this.slideFlavourTexts.Add(new CR_FlavourText("", new Vector2(160, 80) * 4, 20 * 100, true));
			this.slideList.Add(new CR_Slide(new CR_Texture(new Vector2(160, 90) * 4f, new Rectangle(0, 708, 280, 56), new Vector2(140, 28), 3.5f), new CR_Title("", new Vector2(160, 80) * 4f), this.slideFlavourTexts));

			base.Reset();
		}


		// Update!
		protected override void mainUpdate(GameTime gameTime)
		{
			// Inputs
			if ((Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start == ButtonState.Released) ||
				(Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back == ButtonState.Released) ||
				(Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A == ButtonState.Released) ||
				(Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B == ButtonState.Released) ||
				(Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space)) ||
				(Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter)) ||
				(Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape)) ||
				(Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton == ButtonState.Released))
			{
				// Reached on a button, key or left click that is down now but was up in the
				// previous state, so a press held over from before skips nothing. Any player type
				// except the three listed goes to the final shot, and those three go to the main
				// menu.
				if (Game1.Player is Player_Rival == false && Game1.Player is Player_White == false && Game1.Player is Player_RoboWryn == false)
					this.game.ChangeGameState(GameState_FinalShot.GetInstance());
				else
					this.game.ChangeGameState(GameState_MainMenu.GetInstance());
				// Returning skips this frame's slide updates after the state change.
				return;
			}
			else
			{
				// Slides play one after another. Finished slides are passed over, and the loop
				// stops at the first unfinished slide after updating it, so later slides stay at
				// their starting state until their turn.
				foreach (CR_Slide crSlide in this.slideList)
				{
					// A finished slide still gets Update, which only calls UpdateOutro and changes
					// nothing once alpha is 0.
					crSlide.Update(gameTime.ElapsedGameTime.Milliseconds);
					if (crSlide.Finished == false)
						return;
				}

				// Reached only when every slide has finished, and it picks the next state the same
				// way as the skip path.
				if (Game1.Player is Player_Rival == false && Game1.Player is Player_White == false && Game1.Player is Player_RoboWryn == false)
					this.game.ChangeGameState(GameState_FinalShot.GetInstance());
				else
					this.game.ChangeGameState(GameState_MainMenu.GetInstance());
				return;
			}
		}


		// Rendering
		protected override void mainDraw(SpriteBatch spriteBatch)
		{
			// NonPremultiplied blending lets the alpha in each white tint fade sprites and text.
			// PointClamp sampling keeps the scaled pixel art from being smoothed.
			// ResolutionHelper's matrix transforms all drawn positions.
			spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());
			foreach (CR_Slide crSlide in this.slideList)
			{
				// Slides that have not started are drawn as well, but their sprite, title and
				// texts are all at alpha 0, so only the current slide shows.
				if (crSlide.Finished == false)
					crSlide.Draw(spriteBatch, this.castRollTexture, this.castRollFontLarge, this.castRollFontSmall);
			}
			spriteBatch.End();
		}
	}
}
