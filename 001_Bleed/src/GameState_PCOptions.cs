/*
 * A singleton PC options screen with five rows: key config, mouse sensitivity, reticle colour,
 * controlling player and back. Each frame, mainUpdate compares the current and previous gamepad,
 * keyboard and mouse states held on Game1 to catch fresh presses. It moves the selection through
 * ItemSelected, which is clamped to 0..4, and hands off to chooseItem, moveLeft or moveRight,
 * which edit Game1.CurrentData and Game1.ControllingPlayer. mainDraw shows a wrapped scrolling
 * background, the rows with the selected row highlighted, and bars sized from the current
 * settings.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
	public class GameState_PCOptions : GameState
	{
		/// <summary>
		/// The single shared screen, built lazily by GetInstance, so the selection lasts between
		/// visits unless Reset is called.
		/// </summary>
		static GameState_PCOptions instance;

		Texture2D optionsMenuTexture;

		Texture2D backgroundTexture;
		int itemSelected = 0;
		/// <summary>
		/// The setter plays menuMove when the new value differs from the old one, and clamps only
		/// afterwards. For example, pressing Up on row 0 assigns -1, which plays the sound, and is
		/// then clamped back to 0.
		/// </summary>
		int ItemSelected
		{
			get { return itemSelected; }
			set
			{
				if (itemSelected != value)
					MIRIZOAudioEngine.GetInstance().PlaySound("menuMove");
				itemSelected = value;
				if (itemSelected < 0)
					itemSelected = 0;
				if (itemSelected > 4)
					itemSelected = 4;
			}
		}

		Vector2 bgPosition = Vector2.Zero;
		/// <summary>
		/// Keeps the offset within 0..1012 on X and 0..672 on Y (253*4 and 168*4, one background
		/// tile). A single wrap per axis is enough because each step is small: X=0.5 plus -1.5
		/// gives -1.0, which wraps to 1011.0.
		/// </summary>
		public Vector2 BGPosition
		{
			get { return bgPosition; }
			set
			{
				bgPosition = value;
				if (bgPosition.X > 253.0f * 4)
					bgPosition.X -= 253.0f * 4;
				if (bgPosition.X < 0)
					bgPosition.X += 253.0f * 4;
				if (bgPosition.Y > 168.0f * 4)
					bgPosition.Y -= 168.0f * 4;
				if (bgPosition.Y < 0)
					bgPosition.Y += 168.0f * 4;
			}
		}

		/// <summary>
		/// The offset added on each backgroundUpdate call, moving 1.5 px left and 1 px down,
		/// whatever the elapsed time.
		/// </summary>
		Vector2 BG_SCROLL_SPEED = new Vector2(-1.5f, 1.0f);


		#region --INITIALIZERS--
		/// <summary>
		/// The constructor is private, so GetInstance is the only way to get this screen.
		/// </summary>
		private GameState_PCOptions(Game1 game) : base(game)
		{
			this.menuMusic = "m_menu";
		}

		public static GameState_PCOptions GetInstance()
		{
			if (instance == null)
				instance = new GameState_PCOptions(Game1.GetInstance());
			return instance;
		}

		protected override void customLoadContent()
		{
			optionsMenuTexture = game.Content.Load<Texture2D>("Sprites/Menus/menuSprites");

			backgroundTexture = game.Content.Load<Texture2D>("Sprites/Menus/wrynBackground");

			base.customLoadContent();
		}

		public override void Reset()
		{
			ItemSelected = 0;
			base.Reset();
		}
		#endregion

		#region --UPDATES--

		/// <summary>
		/// Assigns through the property so that the wrap is applied.
		/// </summary>
		protected override void backgroundUpdate(GameTime gameTime)
		{
			BGPosition = BGPosition + BG_SCROLL_SPEED;
		}

		protected override void mainUpdate(GameTime gameTime)
		{
			// Each input counts only when it is down now and was up in the previous state, so a
			// held key moves one row. The stick counts when it crosses the threshold. The
			// rebindable key and the arrow key both work.
			if (Game1.gps.DPad.Up == ButtonState.Pressed && Game1.pgps.DPad.Up != ButtonState.Pressed ||
				Game1.gps.ThumbSticks.Left.Y >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y < Game1.MENU_THUMBSTICK_THRESHHOLD ||
				Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Up) ||
				Game1.kbs.IsKeyDown(Keys.Up) && Game1.pkbs.IsKeyUp(Keys.Up))
				ItemSelected -= 1;
			if (Game1.gps.DPad.Down == ButtonState.Pressed && Game1.pgps.DPad.Down != ButtonState.Pressed ||
				Game1.gps.ThumbSticks.Left.Y <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y > -Game1.MENU_THUMBSTICK_THRESHHOLD ||
				Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Down) ||
				Game1.kbs.IsKeyDown(Keys.Down) && Game1.pkbs.IsKeyUp(Keys.Down))
				ItemSelected += 1;

			// The mouse is read only when its state changed since the last frame, so a still
			// cursor does not undo keyboard choices. Bounds are in 4x screen pixels matching the
			// row sprites drawn at y 47, 63, 79, 95 and 133.
			if (Game1.mouseState != Game1.previousMouseState && Game1.CursorPosition_ScreenSpace.X > 30 * 4 && Game1.CursorPosition_ScreenSpace.X < 280 * 4 &&
				Game1.CursorPosition_ScreenSpace.Y > 47 * 4 && Game1.CursorPosition_ScreenSpace.Y < 148 * 4)
			{
				// Picks the row from cursor Y. For example, Y=400 is above 94*4=376 but not above
				// 132*4=528, so row 3. Row 3 is 36 px tall in art, hence the wider band.
				if (Game1.CursorPosition_ScreenSpace.Y > 132 * 4)
					ItemSelected = 4;
				else if (Game1.CursorPosition_ScreenSpace.Y > 94 * 4)
					ItemSelected = 3;
				else if (Game1.CursorPosition_ScreenSpace.Y > 78 * 4)
					ItemSelected = 2;
				else if (Game1.CursorPosition_ScreenSpace.Y > 62 * 4)
					ItemSelected = 1;
				else
					ItemSelected = 0;

				// A click picks the row under the cursor only on the frame the left button goes
				// down.
				if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed)
					chooseItem();
			}

			if (Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed ||
				Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed ||
				Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space) ||
				Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter))
			{
				chooseItem();
			}
			if (Game1.gps.DPad.Left == ButtonState.Pressed && Game1.pgps.DPad.Left != ButtonState.Pressed ||
					Game1.gps.ThumbSticks.Left.X <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X > -Game1.MENU_THUMBSTICK_THRESHHOLD ||
					Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Left) ||
					Game1.kbs.IsKeyDown(Keys.Left) && Game1.pkbs.IsKeyUp(Keys.Left))
			{
				moveLeft();
			}
			if (Game1.gps.DPad.Right == ButtonState.Pressed && Game1.pgps.DPad.Right != ButtonState.Pressed ||
				Game1.gps.ThumbSticks.Left.X >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X < Game1.MENU_THUMBSTICK_THRESHHOLD ||
				Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Right) ||
				Game1.kbs.IsKeyDown(Keys.Right) && Game1.pkbs.IsKeyUp(Keys.Right))
			{
				moveRight();
			}
			// Back leaves for GameState_Options whatever row is selected.
			if (Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed ||
				Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed ||
				Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape))
				this.game.ChangeGameState(GameState_Options.GetInstance());

			base.mainUpdate(gameTime);
		}

		/// <summary>
		/// Rows 1 and 2 do nothing here; they change only through moveLeft and moveRight.
		/// </summary>
		void chooseItem()
		{
			if (ItemSelected == 0)
			{
				this.game.ChangeGameState(GameState_KeyConfig.GetInstance());
				MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
			}
			else if (ItemSelected == 3)
			{
				// Toggles between player One and Four. Any index other than One becomes One.
				if (Game1.ControllingPlayer == PlayerIndex.One)
					Game1.ControllingPlayer = PlayerIndex.Four;
				else
					Game1.ControllingPlayer = PlayerIndex.One;
				MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
			}
			else if (ItemSelected == 4)
				this.game.ChangeGameState(GameState_Options.GetInstance());
		}

		/// <summary>
		/// Steps the selected setting down and clamps it, sensitivity to 0..8 and reticle colour to
		/// 0..20. The sound plays even when the clamp leaves the value unchanged. Row 3 toggles the
		/// player just as moveRight does, and rows 0 and 4 are ignored.
		/// </summary>
		void moveLeft()
		{
			switch (ItemSelected)
			{
				case 1:
					Game1.CurrentData.MouseSensitivity -= 1;
					if (Game1.CurrentData.MouseSensitivity < 0)
						Game1.CurrentData.MouseSensitivity = 0;
					if (Game1.CurrentData.MouseSensitivity > 8)
						Game1.CurrentData.MouseSensitivity = 8;
					MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
					break;
				case 2:
					Game1.CurrentData.ReticleColour -= 1;
					if (Game1.CurrentData.ReticleColour < 0)
						Game1.CurrentData.ReticleColour = 0;
					if (Game1.CurrentData.ReticleColour > 20)
						Game1.CurrentData.ReticleColour = 20;
					MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
					break;
				case 3:
					if (Game1.ControllingPlayer == PlayerIndex.One)
						Game1.ControllingPlayer = PlayerIndex.Four;
					else
						Game1.ControllingPlayer = PlayerIndex.One;
					MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Mirrors moveLeft but steps up, with the same clamps and the same player toggle.
		/// </summary>
		void moveRight()
		{
			switch (ItemSelected)
			{
				case 1:
					Game1.CurrentData.MouseSensitivity += 1;
					if (Game1.CurrentData.MouseSensitivity < 0)
						Game1.CurrentData.MouseSensitivity = 0;
					if (Game1.CurrentData.MouseSensitivity > 8)
						Game1.CurrentData.MouseSensitivity = 8;
					MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
					break;
				case 2:
					Game1.CurrentData.ReticleColour += 1;
					if (Game1.CurrentData.ReticleColour < 0)
						Game1.CurrentData.ReticleColour = 0;
					if (Game1.CurrentData.ReticleColour > 20)
						Game1.CurrentData.ReticleColour = 20;
					MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
					break;
				case 3:
					if (Game1.ControllingPlayer == PlayerIndex.One)
						Game1.ControllingPlayer = PlayerIndex.Four;
					else
						Game1.ControllingPlayer = PlayerIndex.One;
					MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
					break;
				default:
					break;
			}
		}

		#endregion

		#region --DRAWS--

		/// <summary>
		/// Opens its own batch with point sampling and the resolution transform, so coordinates are
		/// in a 1280x720 space. Sprite art is drawn at 4x scale.
		/// </summary>
		protected override void mainDraw(SpriteBatch spriteBatch)
		{
			spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());

			// Clears to black by drawing game.Empty over the full 1280x720 area.
			spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 1280, 720), Color.Black);

			// Draws a 3x3 grid of 1012x672 tiles around BGPosition. Because BGPosition stays
			// within one tile, the grid spans at least 0..2024 on X and 0..1344 on Y, covering the
			// screen. The grey tint dims the tiles.
			for (int i = -1; i < 2; i++)
				for (int j = -1; j < 2; j++)
					spriteBatch.Draw(backgroundTexture, new Rectangle((int)BGPosition.X + i * 253 * 4, (int)BGPosition.Y + j * 168 * 4, 1012, 672), new Color(128, 128, 128));

			spriteBatch.Draw(optionsMenuTexture, new Vector2(63, 15) * 4, new Rectangle(0, 1020, 196, 24), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);

			// Unselected row art comes from source x 0. The highlighted version sits at x 162 (194
			// for the back row) and is drawn over it below.
			spriteBatch.Draw(optionsMenuTexture, new Vector2(30, 47) * 4, new Rectangle(0, 1044, 162, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
			spriteBatch.Draw(optionsMenuTexture, new Vector2(30, 63) * 4, new Rectangle(0, 1058, 162, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
			spriteBatch.Draw(optionsMenuTexture, new Vector2(30, 79) * 4, new Rectangle(0, 1072, 162, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
			spriteBatch.Draw(optionsMenuTexture, new Vector2(30, 95) * 4, new Rectangle(0, 1100, 162, 36), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
			spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 133) * 4, new Rectangle(32, 1136, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);

			// The final else covers row 4, which is the only value left after clamping.
			if (ItemSelected == 0)
				spriteBatch.Draw(optionsMenuTexture, new Vector2(30, 47) * 4, new Rectangle(162, 1044, 162, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
			else if (ItemSelected == 1)
				spriteBatch.Draw(optionsMenuTexture, new Vector2(30, 63) * 4, new Rectangle(162, 1058, 162, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
			else if (ItemSelected == 2)
				spriteBatch.Draw(optionsMenuTexture, new Vector2(30, 79) * 4, new Rectangle(162, 1072, 162, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
			else if (ItemSelected == 3)
				spriteBatch.Draw(optionsMenuTexture, new Vector2(30, 95) * 4, new Rectangle(162, 1100, 162, 36), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
			else
				spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 133) * 4, new Rectangle(194, 1136, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);

			// Two slider frames at art y 62 and 78, behind the sensitivity and reticle bars.
			for (int i = 0; i < 2; i++)
				spriteBatch.Draw(optionsMenuTexture, new Vector2(191, 62 + 16 * i) * 4, new Rectangle(400, 414, 86, 16), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
			// Bar widths scale so both settings fill the same length at maximum: sensitivity 8*40
			// and reticle colour 20*16 both equal 320 px.
			spriteBatch.Draw(game.Empty, new Rectangle(776, 260, Game1.CurrentData.MouseSensitivity * 40, 40), new Color(239, 24, 222));
			spriteBatch.Draw(game.Empty, new Rectangle(776, 324, Game1.CurrentData.ReticleColour * 16, 40), new Color(239, 24, 222));
			// The origin (20,7) centres the 40x14 player sprite on (936,452).
			if (Game1.ControllingPlayer == PlayerIndex.One)
				spriteBatch.Draw(optionsMenuTexture, new Vector2(234, 113) * 4, new Rectangle(201, 632, 40, 14), Color.White, 0, new Vector2(20, 7), 4, SpriteEffects.None, 0);
			else
				spriteBatch.Draw(optionsMenuTexture, new Vector2(234, 113) * 4, new Rectangle(147, 632, 40, 14), Color.White, 0, new Vector2(20, 7), 4, SpriteEffects.None, 0);

			// Ends this batch before the base draw runs.
			spriteBatch.End();

			base.mainDraw(spriteBatch);
		}

		#endregion
	}
}
