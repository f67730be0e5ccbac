using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class Game1 : Game
    {
        private GraphicsDeviceManager graphics;
        private SpriteBatch spriteBatch;

        public static Cameras.Camera2D Camera;

        public static bool DebugMode = false;

        public static int TileSize = 64;
        public static int TilePadding = 4;
        public const int SCREEN_WIDTH = 1280, SCREEN_HEIGHT = 720, OUTPUT_SIZE_FACTOR = 4;

        public static Vector2 Gravity = new Vector2(0, 0.32f);

        private static Vector2 screenCenter = Vector2.Zero;
        private static Vector2 cursorPosition = Vector2.Zero;

        public static bool PressedStart = false;

        public static GamePadState gps;
        public static GamePadState pgps;
        public static MouseState mouseState;
        public static MouseState previousMouseState;
        public static KeyboardState kbs;
        public static KeyboardState pkbs;

        public static PlayerIndex ControllingPlayer = PlayerIndex.One;
        public static Random RandomNumber = new Random();
        public static float MENU_THUMBSTICK_THRESHHOLD = 0.6f;

        public Level CurrentLevel;
        public static Player Player;

        public static GameType GameType = GameType.Story;

        private EntityFactory eFactory;
        private ParticleFactory pFactory;

        // Engine
        private MIRIZORumbleEngine rumbleEngine;
        private MIRIZOAudioEngine audioEngine;
        private MIRIZOAchievementEngine achievementEngine;
        private MIRIZODifficultyEngine difficultyEngine;
        private MIRIZODialogueEngine dialogueEngine;
        private MIRIZOSaveGameEngine saveGameEngine;
        private MIRIZOBossEngine bossEngine;
        private IJCHUDEngine hudEngine;

        // Globals
        public Texture2D Empty;
        public SpriteFont GameFont;

        public ContentManager LevelContent;

        public static SaveGameData CurrentData = new SaveGameData();
        public static DifficultyLevel DifficultyLevel = RenneVel.DifficultyLevel.Normal;

        public static float MIN_TIME_SPEED = 0.15f;
        private static float timeSpeed = 1.0f;
        private static int actualTimeElapsedMilliseconds = 0;

        private const int MOUSE_CURSOR_FADE_DELAY = 5000;
        private const int MOUSE_CURSOR_FADE_SPEED = 4;

        private static Game1 instance;

        private GameState currentState;
        private GameState newState;

        private bool simulateCrappyTV = false;

        public static bool SECOND_PLAYER_JOINED = false;
        public static bool ALWAYS_SHOW_TUTORIALS = false;

        private int mouseCursorAlpha = 255;
        private int mouseCursorFadeDelayTimer = MOUSE_CURSOR_FADE_DELAY;

        #region State Transition
        private bool fadeOut = false;
        private byte fadeAlpha = 0;
        #endregion

        public static bool GetRandomBool(int percentChanceOfTrue)
        {
            // chance is 0..100, and true is returned only when it is below percentChanceOfTrue. So
            // 50 gives true on 50 of 101 outcomes, 0 never gives true, and 100 still gives false
            // on a draw of 100.
            int chance = Game1.RandomNumber.Next(0, 101); // 0 - 100 = 101 possible outcomes
            if (chance >= percentChanceOfTrue)
                return false;

            return true;
        }

        public static bool GetRandomBool()
        {
            return GetRandomBool(50);
        }

        public static Vector2 CursorPosition_ScreenSpace
        {
            get { return cursorPosition; }
        }

        public static Vector2 CursorPosition_WorldSpace
        {
            get
            {
                // Offsets from the virtual screen centre (640, 360), undoes the camera rotation,
                // then divides by zoom. For example, cursor (740, 360) with zoom 2 and no rotation
                // lands 50 units right of Camera.FinalPosition. Camera must already exist, which
                // Initialize ensures.
                Vector2 adjustedCursor = cursorPosition - new Vector2(1280 / 2, 720 / 2);
                adjustedCursor = Vector2.Transform(adjustedCursor, Matrix.CreateRotationZ(-Camera.Rotation));
                Vector2 worldSpaceMouse = Camera.FinalPosition + adjustedCursor / Camera.FinalZoom;
                return worldSpaceMouse;
            }
        }

        public Vector2 ScreenCoordInWorldSpace(Vector2 screenCoord)
        {
            // Same mapping as CursorPosition_WorldSpace, but for any point in 1280x720 space.
            Vector2 adjustedCursor = screenCoord - new Vector2(1280 / 2, 720 / 2);
            adjustedCursor = Vector2.Transform(adjustedCursor, Matrix.CreateRotationZ(-Camera.Rotation));
            Vector2 worldSpaceMouse = Camera.FinalPosition + adjustedCursor / Camera.FinalZoom;
            return worldSpaceMouse;
        }

        public static float TimeSpeed
        {
            get { return Game1.timeSpeed; }
            // Clamped to the range MIN_TIME_SPEED to 1: 0.05 stores 0.15 and 2 stores 1.
            set
            {
                if (value > 1.0f)
                    value = 1.0f;
                if (value < Game1.MIN_TIME_SPEED)
                    value = Game1.MIN_TIME_SPEED;
                Game1.timeSpeed = value;
            }
        }

        public static int ActualTimeElapsedMilliseconds
        {
            get { return Game1.actualTimeElapsedMilliseconds; }
        }

        public Game1(string[] args)
        {
            graphics = new GraphicsDeviceManager(this);

            // initialize resolution helper, screen sizes
            ResolutionHelper.Init(ref this.graphics);

            Content.RootDirectory = "Content";
            LevelContent = new ContentManager(Services, "Content");

            //Set to 16:9 proportions. 
            ResolutionHelper.SetVirtualResolution(1280, 720);

            // use full screen resolution
            ResolutionHelper.SetResolution(
                graphics.GraphicsDevice.DisplayMode.Width,
                graphics.GraphicsDevice.DisplayMode.Height,
                true
            );

            instance = this;
            // Only the first argument is read, compared case-insensitively; later arguments are
            // ignored.
            if (args != null && args.Length > 0)
            {
                if (args[0].ToLower() == "debug")
                {
                    DebugMode = true;
                }
                else if (args[0].ToLower() == "novsync")
                {
                    // 144Hz monitors don't play well.
                    graphics.SynchronizeWithVerticalRetrace = false;
                }
                else if (args[0].ToLower() == "vartimestep")
                {
                    // 144Hz monitors don't play well.
                    IsFixedTimeStep = false;
                }
                else if (args[0].ToLower() == "window") // Windowed Mode
                {
                    // Windowed mode starts at half the display size and is the only mode that
                    // follows client resizes.
                    ResolutionHelper.SetResolution(
                        graphics.GraphicsDevice.DisplayMode.Width / 2,
                        graphics.GraphicsDevice.DisplayMode.Height / 2,
                        false
                    );
                    Window.AllowUserResizing = true;
                    Window.ClientSizeChanged += new EventHandler<EventArgs>(Window_ClientSizeChanged);
                }
            }
        }

        void Window_ClientSizeChanged(object sender, EventArgs e)
        {
            Rectangle bounds = Window.ClientBounds;
            ResolutionHelper.SetResolution(bounds.Width, Window.ClientBounds.Height, false);
        }

        protected override void Initialize()
        {
            // The camera is built here, before anything reads CursorPosition_WorldSpace.
            Camera = new Cameras.Camera2D(1280, 720, this);

            audioEngine = MIRIZOAudioEngine.GetInstance();
            rumbleEngine = MIRIZORumbleEngine.GetInstance();
            achievementEngine = MIRIZOAchievementEngine.GetInstance();
            difficultyEngine = MIRIZODifficultyEngine.GetInstance();
            dialogueEngine = MIRIZODialogueEngine.GetInstance();
            saveGameEngine = MIRIZOSaveGameEngine.GetInstance();

            // In back-buffer pixels; the cursor starts at this centre.
            screenCenter = new Vector2(graphics.PreferredBackBufferWidth / 2, graphics.PreferredBackBufferHeight / 2);
            cursorPosition = Game1.screenCenter;

            base.Initialize();
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);

            // Load global assets
            Empty = Content.Load<Texture2D>("Common/fade");
            GameFont = Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");

            hudEngine = IJCHUDEngine.GetInstance();
            bossEngine = MIRIZOBossEngine.GetInstance();

            // Create/Init common entities
            Player = new Player();

            eFactory = EntityFactory.getInstance(this);
            pFactory = ParticleFactory.getInstance(this);

            CurrentLevel = new Level();

            // Defaults are put in place before the save engine's Load runs.
            CurrentData = new SaveGameData();

            MIRIZOSaveGameEngine.GetInstance().Load();

            // Every state singleton is obtained here during loading; Splash is the one that
            // starts.
            GameState_Playing.GetInstance();
            GameState_GameOver.GetInstance();
            GameState_MainMenu.GetInstance();
            GameState_Challenge.GetInstance();
            GameState_Splash.GetInstance();
            GameState_Options.GetInstance();
            GameState_LevelSelect.GetInstance();
            GameState_Credits.GetInstance();
            GameState_Shop.GetInstance();
            GameState_Arcade.GetInstance();
            GameState_ArcadeClear.GetInstance();
            GameState_Extras.GetInstance();
            GameState_KeyConfig.GetInstance();
            GameState_PCOptions.GetInstance();
            GameState_Gamepad.GetInstance();

            MiniGameState_DifficultySelect.GetInstance();
            MiniGameState_BossInfo.GetInstance();
            MiniGameState_LevelIntro.GetInstance();
            MiniGameState_WeaponSelect.GetInstance();
            MiniGameState_LevelClear.GetInstance();
            MiniGameState_Pause.GetInstance();

            GameState_CastRoll.GetInstance();
            GameState_Intro.GetInstance();
            GameState_Level6End.GetInstance();

            MiniGameState_Level7Midpoint.GetInstance();
            GameState_StoryClear.GetInstance();

            GameState_FinalShot.GetInstance();

            // fadeAlpha is still 0, so the splash appears without a fade.
            this.currentState = GameState_Splash.GetInstance();
        }

        protected override void UnloadContent()
        {
        }

        protected override void Update(GameTime gameTime)
        {
            // Milliseconds is only the 0 to 999 component of the frame time, not the total.
            Game1.actualTimeElapsedMilliseconds = gameTime.ElapsedGameTime.Milliseconds;

            // These objects update regardless of what's going on
            this.achievementEngine.customUpdate(gameTime);
            this.audioEngine.customUpdate(gameTime);
            this.rumbleEngine.customUpdate(gameTime);

            // While the window is inactive, input is not polled and the previous input states stay
            // unchanged. A level with no mini state open gets the pause menu.
            if (!IsActive)
            {
                if (this.CurrentState is GameState_Playing &&
                    this.CurrentState.CurrentMiniState == null)
                {
                    this.CurrentState.SetMiniState(MiniGameState_Pause.GetInstance());
                }

                base.Update(gameTime);
                return;
            }

            // No dead zone is applied, so thumbstick values come through raw.
            Game1.gps = GamePad.GetState(ControllingPlayer, GamePadDeadZone.None);
            Game1.kbs = Keyboard.GetState();
            Game1.mouseState = Mouse.GetState();
            this.updateMouseCursor();

            // During a fade, pgps, pkbs and previousMouseState are not refreshed, so the first
            // frame after it compares against input from before the fade.
            if (updateTransition(gameTime))
            {
                this.currentState.minimalUpdate(gameTime);
                base.Update(gameTime);
                return;
            }

            this.currentState.CustomUpdate(gameTime);

            pgps = gps;
            pkbs = kbs;
            previousMouseState = mouseState;

            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            ResolutionHelper.BeginDraw();

            // The state draws first. The fade overlay, cursor, achievements and debug text then go
            // on top in the 1280x720 virtual space.
            this.currentState.CustomDraw(spriteBatch);

            spriteBatch.Begin(
                SpriteSortMode.Deferred,
                BlendState.NonPremultiplied,
                SamplerState.PointClamp,
                DepthStencilState.Default,
                RasterizerState.CullNone,
                null,
                ResolutionHelper.getTransformationMatrix()
            );

            if (fadeAlpha != 0)
            {
                // Full-screen black whose alpha is the current fade level.
                spriteBatch.Draw(Empty, new Rectangle(0, 0, 1280, 720), new Color(0, 0, 0, (int)fadeAlpha));
            }

            // Draw mouse cursor
            spriteBatch.Draw(
                Empty,
                cursorPosition,
                null,
                new Color(0, 0, 0, (int)(byte)(mouseCursorAlpha * 0.5f)),
                0f,
                Vector2.One,
                8.0f,
                SpriteEffects.None,
                0f
            );
            // A shadow at scale 8 and half alpha (255 gives 127) sits under this scale-4 dot,
            // which is tinted by the reticle setting.
            spriteBatch.Draw(
                Empty,
                cursorPosition,
                null,
                new Color(getReticleColor().R, getReticleColor().G, getReticleColor().B, (byte)mouseCursorAlpha),
                0f,
                Vector2.One,
                4.0f,
                SpriteEffects.None,
                0f
            );

            MIRIZOAchievementEngine.GetInstance().customDraw(spriteBatch);

            if (Game1.DebugMode)
            {
                spriteBatch.DrawString(
                    GameFont,
                    "Active Entities: " + EntityFactory.ActiveEntities.Count(),
                    new Vector2(8, 8),
                    Color.Gray
                );
            }

            spriteBatch.End();

            // Blacks out 72 px at top and bottom and 128 px at each side, 10% per edge, leaving a
            // 1024x576 centre.
            if (simulateCrappyTV)
            {
                spriteBatch.Begin(
                    SpriteSortMode.Deferred,
                    BlendState.NonPremultiplied,
                    SamplerState.PointClamp,
                    DepthStencilState.Default,
                    RasterizerState.CullNone,
                    null,
                    ResolutionHelper.getTransformationMatrix()
                );

                //Black out the stuff falling off the side of the screen2
                spriteBatch.Draw(Empty, new Rectangle(0, 0, 1280, 72), Color.Black);
                spriteBatch.Draw(Empty, new Rectangle(0, 720 - 72, 1280, 72), Color.Black);

                spriteBatch.Draw(Empty, new Rectangle(0, 0, 128, 720), Color.Black);
                spriteBatch.Draw(Empty, new Rectangle(1280 - 128, 0, 128, 720), Color.Black);
                spriteBatch.End();
            }

            base.Draw(gameTime);
        }

        protected override void OnExiting(object sender, ExitingEventArgs args)
        {
            base.OnExiting(sender, args);

            // The achievement engine is disposed after the base exit handling.
            this.achievementEngine.Dispose();
        }

        private Color getReticleColor()
        {
            // ReticleColour 1 to 20 selects a tint; 0 or any other value gives white.
            switch (CurrentData.ReticleColour)
            {
                case 1: return new Color(255, 192, 192);
                case 2: return new Color(255, 0, 0);
                case 3: return new Color(255, 80, 80);
                case 4: return new Color(192, 80, 0);
                case 5: return new Color(255, 128, 0);
                case 6: return new Color(255, 192, 0);
                case 7: return new Color(192, 192, 0);
                case 8: return new Color(255, 255, 0);
                case 9: return new Color(192, 255, 0);
                case 10: return new Color(128, 128, 0);
                case 11: return new Color(0, 255, 0);
                case 12: return new Color(0, 165, 0);
                case 13: return new Color(0, 255, 192);
                case 14: return new Color(0, 0, 255);
                case 15: return new Color(0, 192, 192);
                case 16: return new Color(128, 0, 255);
                case 17: return new Color(255, 0, 255);
                case 18: return new Color(255, 160, 255);
                case 19: return new Color(160, 0, 160);
                case 20: return new Color(0, 0, 0);
                default: return Color.White;
            }
        }

        private void updateMouseCursor()
        {
            if (!IsActive)
                return; // Don't do this when we don't need it

            float mouseMultiplier = 1.0f;
            switch (CurrentData.MouseSensitivity)
            {
                case 0: mouseMultiplier = 0.65f; break;
                case 1: mouseMultiplier = 0.8f; break;
                case 2: mouseMultiplier = 1.0f; break;
                case 3: mouseMultiplier = 1.1f; break;
                case 4: mouseMultiplier = 1.25f; break;
                case 5: mouseMultiplier = 1.4f; break;
                case 6: mouseMultiplier = 1.55f; break;
                case 7: mouseMultiplier = 1.7f; break;
                case 8: mouseMultiplier = 1.85f; break;
            }
            MouseState mstate = Microsoft.Xna.Framework.Input.Mouse.GetState();
            // Scales back-buffer pixels into 1280x720 space. With a 1920-wide buffer, mouse X 960
            // becomes 640.
            cursorPosition.X = (mstate.X * 1280) / graphics.PreferredBackBufferWidth;
            cursorPosition.Y = (mstate.Y * 720) / graphics.PreferredBackBufferHeight;

            // The cursor fades only while a gamepad is connected; otherwise it stays fully
            // visible.
            if (GamePad.GetState(ControllingPlayer).IsConnected)
            {
                if (mouseCursorFadeDelayTimer > 0)
                {
                    // Subtracts a fixed 17 per call rather than the elapsed time, so the 5000
                    // delay lasts about 295 updates. The fade of 4 per update then takes 64
                    // updates from 255.
                    mouseCursorFadeDelayTimer -= 17;
                    mouseCursorAlpha = 255;
                }
                else if (mouseCursorAlpha > 0)
                {
                    mouseCursorAlpha -= MOUSE_CURSOR_FADE_SPEED;
                }

                // Any mouse or keyboard change restores full alpha and restarts the delay.
                if (mouseState != previousMouseState ||
                    kbs != pkbs)
                {
                    mouseCursorFadeDelayTimer = MOUSE_CURSOR_FADE_DELAY;
                    mouseCursorAlpha = 255;
                }
            }
            else
            {
                mouseCursorAlpha = 255;
                mouseCursorFadeDelayTimer = MOUSE_CURSOR_FADE_DELAY;
            }

            // The last fade step can overshoot: 255 - 4 * 64 = -1.
            if (mouseCursorAlpha < 0)
            {
                mouseCursorAlpha = 0;
                cursorPosition = new Vector2(16f, 16f); // move so mouse not even in bounds	
            }

            if (mouseCursorAlpha > 255)
            {
                mouseCursorAlpha = 255;
            }
        }

        public void DrawStringCentered(string text, Vector2 textPosition, Color color)
        {
            this.DrawStringCentered(GameFont, text, textPosition, color);
        }

        public void DrawStringCentered(SpriteFont drawFont, string text, Vector2 textPosition, Color color)
        {
            // Offsets by half the measured size, truncated to whole pixels. It draws through
            // spriteBatch, so callers must be between its Begin and End.
            Vector2 offset = (drawFont.MeasureString(text) * 0.5f);
            textPosition.X = (int)(textPosition.X - offset.X);
            textPosition.Y = (int)(textPosition.Y - offset.Y);

            this.spriteBatch.DrawString(
                drawFont,
                text,
                textPosition,
                color
            );
        }

        public void DrawStringAlignedRight(SpriteFont drawFont, string text, Vector2 textPosition, Color color)
        {
            // Subtracts the full size, so textPosition is the bottom-right corner of the text.
            Vector2 offset = (drawFont.MeasureString(text));
            textPosition.X = (int)(textPosition.X - offset.X);
            textPosition.Y = (int)(textPosition.Y - offset.Y);
            this.spriteBatch.DrawString(
                drawFont,
                text,
                textPosition,
                color
            );
        }

        public string convertMillisecondsToTime(int milliseconds)
        {
            // Times of an hour or more are capped, and 1 ms or less shows a placeholder. The
            // format is MM:SS:mmm, so 83456 gives "01:23:456".
            if (milliseconds >= 3600000)
                return "60:00:000";

            if (milliseconds <= 1)
                return "--:--:--";

            int minutes = milliseconds / 60000;
            int minuteRem = milliseconds % 60000;

            int seconds = minuteRem / 1000;
            int secondRem = minuteRem % 1000;

            String sMin = ((minutes < 10) ? "0" + minutes : "" + minutes);
            String sSec = ((seconds < 10) ? "0" + seconds : "" + seconds);
            String sRem = ((secondRem < 10) ? "00" + secondRem :
                            (secondRem < 100) ? "0" + secondRem :
                            "" + secondRem);

            return "" + sMin + ":" + sSec + ":" + sRem;
        }

        public static Game1 GetInstance()
        {
            return instance;
        }

        public void PlayLevel<T>(bool preserveHealthAndHUD) where T : Level, new()
        {
            // Health and energy are read before the level and state are reset, and written back at
            // the end when preserving.
            int h = Game1.Player.Health;
            float e = Game1.Player.Energy;

            if (preserveHealthAndHUD)
                Player.SaveMoney();
            else
            {
                Player.ClearLevelStats();
                IJCHUDEngine.GetInstance().Reset();
            }

            // Unload before constructing T so the new level loads into an emptied LevelContent.
            LevelContent.Unload();
            this.CurrentLevel = new T();
            ChangeGameState(GameState_Playing.GetInstance());
            // Assigning currentState directly swaps states at once. With FadeAlpha set to 255, the
            // next updateTransition finishes the pending fade-out in one frame, so the level fades
            // in from black instead of fading out first.
            currentState = GameState_Playing.GetInstance();

            this.FadeAlpha = 255;
            this.CurrentLevel.FirstTimeInLevel = true;

            MIRIZOAudioEngine.GetInstance().PlayMusic(this.CurrentLevel.Music);

            if (preserveHealthAndHUD)
            {
                Game1.Player.Health = h;
                Game1.Player.Energy = e;
                IJCHUDEngine.GetInstance().Persist();
            }
        }

		public void PlayChallenge(int boss1, int boss2, int boss3, int arena)
		{
			Game1.GameType = GameType.Challenge;
			LevelContent.Unload();
			Level_Challenge level = new Level_Challenge();
			// Arenas 1 to 7 and -1 pick a subclass; any other value keeps the plain
			// Level_Challenge.
			switch (arena)
			{
			case 1: level = new Level_Challenge_Rooftop(); break;
			case 2: level = new Level_Challenge_Lava(); break;
			case 3: level = new Level_Challenge_Robot(); break;
			case 4: level = new Level_Challenge_Train(); break;
			case 5: level = new Level_Challenge_Lab(); break;
			case 6: level = new Level_Challenge_Organic(); break;
			case 7: level = new Level_Challenge_Final(); break;
			case -1: level = new Level_Challenge_Debug(); break;
			}
			level.SetBosses(boss1, boss2, boss3);
			this.CurrentLevel = level;
			// Unlike PlayLevel, this goes through the normal fade-out before the swap.
			ChangeGameState(GameState_Playing.GetInstance());
		}

        public bool StoryModeClear
        {
            get
            {
                // Checks seven levels, indexes 0 to 6; a negative entry means not cleared.
                for (int i = 0; i <= 6; i++)
                {
                    if (Game1.CurrentData.LevelsCleared[i] < 0)
                        return false;
                }
                return true;
            }
        }

        public bool IsStoryModeClearOn(DifficultyLevel difficulty)
        {
            // Entries are compared with the DifficultyLevel number, so a level cleared at Hard (2)
            // also counts for Easy and Normal.
            for (int i = 0; i <= 6; i++)
            {
                if (Game1.CurrentData.LevelsCleared[i] < (int)difficulty)
                    return false;
            }
            return true;
        }

        public GameState CurrentState
        {
            get { return this.currentState; }
        }

        public byte FadeAlpha
        {
            get { return this.fadeAlpha; }
            set { this.fadeAlpha = value; }
        }

        public void ChangeGameState(GameState gameState)
        {
            // A null request is ignored and any running fade is left as it is.
            if (gameState == null)
                return;

            this.newState = gameState;
            // Reset runs when the change is requested, not at the swap. A second call before the
            // swap replaces the pending state.
            this.newState.Reset();
            this.fadeOut = true;
            this.fadeAlpha = 1; // set to one so fade state immediately take effect
        }

        /// <summary>
        /// Runs the fade between states at 0.6 alpha per millisecond. A 16 ms frame adds (byte)9.6
        /// = 9, so a full fade takes about 29 frames. Returns true while fading so Update runs only
        /// minimalUpdate.
        /// </summary>
        private bool updateTransition(GameTime gameTime)
        {
            if (this.fadeOut)
            {
                // The sum is checked as an int before it is stored, so the byte never wraps past
                // 255.
                if ((int)(this.fadeAlpha + (gameTime.ElapsedGameTime.Milliseconds * 0.6f)) >= 255)
                {
                    this.fadeAlpha = 255;
                    this.fadeOut = false;

                    // The state swap happens at full black. On later frames the else branch fades
                    // back in.
                    if (newState != null)
                    {
                        currentState = newState;
                        this.newState = null;
                    }
                }
                else
                    this.fadeAlpha += (byte)(gameTime.ElapsedGameTime.Milliseconds * 0.6f);

                // Rumble is stopped on every frame of a transition, both fading out and fading in.
                this.rumbleEngine.StopAllRumbles();

                return true;
            }
            else
            {
                if (this.fadeAlpha > 0)
                {
                    // Checked as an int so the byte does not wrap below zero.
                    if ((int)(this.fadeAlpha - (gameTime.ElapsedGameTime.Milliseconds * 0.6f)) <= 0)
                    {
                        this.fadeAlpha = 0;
                    }
                    else
                        this.fadeAlpha -= (byte)(gameTime.ElapsedGameTime.Milliseconds * 0.6f);

                    this.rumbleEngine.StopAllRumbles();

                    return true;
                }
            }
            return false;
        }
    }
}
