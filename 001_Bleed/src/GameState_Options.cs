/*
 * A singleton options screen lists eight rows (controls, gamepad, co-op text, SFX volume, music
 * volume, HUD offset, wall jump, back), scrolls a tiled background, and edits settings held on
 * Game1.CurrentData. On each update, mainUpdate compares the current and previous gamepad,
 * keyboard and mouse states so that only new presses count. It moves the highlighted row through
 * ItemSelected, and sends confirm to chooseItem and left/right to moveLeft or moveRight. Volume
 * changes go to the audio engine at once. Leaving by the back row or the cancel buttons saves
 * through the save-game engine before switching to the main menu. mainDraw draws everything in
 * pixel-art units scaled by 4.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class GameState_Options : GameState
    {
        /// <summary>
        /// Created lazily by GetInstance and then reused, so the selected row and the background
        /// offset carry over between visits to this screen.
        /// </summary>
        private static GameState_Options instance;

        Texture2D optionsMenuTexture;
        Texture2D extraTexture;
        Texture2D backgroundTexture;

        /// <summary>
        /// Index of the highlighted row, from 0 to 7. Write it through ItemSelected so the range is
        /// clamped and the move sound plays.
        /// </summary>
        int itemSelected = 0;
        /// <summary>
        /// Scroll offset of the tiled background. The BGPosition setter keeps it within one tile.
        /// </summary>
        Vector2 bgPosition = Vector2.Zero;
        /// <summary>
        /// Added once per background update, so the tiles drift 1.5 px left and 1 px down on each
        /// call.
        /// </summary>
        Vector2 BG_SCROLL_SPEED = new Vector2(-1.5f, 1f);

        /// <summary>
        /// The private constructor keeps GetInstance as the only way to get this state. menuMusic
        /// names the music track for this screen.
        /// </summary>
        private GameState_Options(Game1 game) : base(game) {
            menuMusic = "m_menu";
        }

        /// <summary>
        /// The first call builds the state with Game1's instance. Later calls return that same
        /// object.
        /// </summary>
        public static GameState_Options GetInstance() {
            if (instance == null) {
                instance = new GameState_Options(Game1.GetInstance());
            }
            return instance;
        }

        /// <summary>
        /// All three textures are loaded before the base load runs.
        /// </summary>
        protected override void customLoadContent() {
            optionsMenuTexture = game.Content.Load<Texture2D>("Sprites/Menus/menuSprites");
            extraTexture = game.Content.Load<Texture2D>("Sprites/Menus/keyConfigSprites");
            backgroundTexture = game.Content.Load<Texture2D>("Sprites/Menus/wrynBackground");
            base.customLoadContent();
        }

        /// <summary>
        /// The sound check compares against the value before clamping. So stepping past either end,
        /// for example 0 - 1 = -1, still plays menuMove and then clamps back to 0.
        /// </summary>
        private int ItemSelected {
            get { return itemSelected; }
            set {
                if (itemSelected != value) {
                    // Play Sound
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove");
                }
                itemSelected = value;
                if (itemSelected < 0) {
                    itemSelected = 0;
                }
                if (itemSelected > 7) {
                    itemSelected = 7;
                }
            }
        }

        /// <summary>
        /// Wraps the offset into one background tile, which is 253*4 = 1012 wide and 168*4 = 672
        /// tall. For example, an X of -1.5 becomes 1010.5 and a Y of 673 becomes 1. Only one
        /// correction is applied, which is enough for the small steps added here.
        /// </summary>
        public Vector2 BGPosition {
            get { return bgPosition; }
            set {
                bgPosition = value;
                if (bgPosition.X > 253 * 4) { bgPosition.X -= 253 * 4; }
                if (bgPosition.X < 0) { bgPosition.X += 253 * 4; }
                if (bgPosition.Y > 168 * 4) { bgPosition.Y -= 168 * 4; }
                if (bgPosition.Y < 0) { bgPosition.Y += 168 * 4; }
            }
        }

        /// <summary>
        /// Going through the property clamps the row, and plays the move sound if the row was not
        /// already 0.
        /// </summary>
        public override void Reset() {
            ItemSelected = 0;
            base.Reset();
        }

        /// <summary>
        /// Advances the scroll by BG_SCROLL_SPEED. BGPosition's setter then wraps the result.
        /// </summary>
        protected override void backgroundUpdate(GameTime gameTime) {
            BGPosition += BG_SCROLL_SPEED;
        }

        protected override void mainUpdate(GameTime gameTime) {
            // Each term is an edge test: pressed now and not pressed in the previous state. For
            // the stick, Y crosses the menu threshold upward on this update. The up action comes
            // from the D-pad, the stick, the configured key or the arrow key.
            if (
            (
            Game1.gps.DPad.Up == ButtonState.Pressed && Game1.pgps.DPad.Up != ButtonState.Pressed
            ) || (
            Game1.gps.ThumbSticks.Left.Y >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y < Game1.MENU_THUMBSTICK_THRESHHOLD
            ) || (
            Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Up)
            ) || (
            Game1.kbs.IsKeyDown(Keys.Up) && Game1.pkbs.IsKeyUp(Keys.Up)
            )
            )
            {
                ItemSelected--;
            }

            // Mirrors the up check. Here the stick must newly fall to or below the negative
            // threshold.
            if (
            (
            Game1.gps.DPad.Down == ButtonState.Pressed && Game1.pgps.DPad.Down != ButtonState.Pressed
            ) || (
            Game1.gps.ThumbSticks.Left.Y <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y > -Game1.MENU_THUMBSTICK_THRESHHOLD
            ) || (
            Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Down)
            ) || (
            Game1.kbs.IsKeyDown(Keys.Down) && Game1.pkbs.IsKeyUp(Keys.Down)
            )
            )
            {
                ItemSelected++;
            }

            // Mouse
            if ((Game1.mouseState.X != Game1.previousMouseState.X || Game1.mouseState.Y != Game1.previousMouseState.Y || (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed)) && Game1.CursorPosition_ScreenSpace.X > 120 && Game1.CursorPosition_ScreenSpace.X < 1108 && Game1.CursorPosition_ScreenSpace.Y > 40 * 4 && Game1.CursorPosition_ScreenSpace.Y < 668) {
                // This block runs only when the cursor moved or the left button was just pressed,
                // and the cursor is inside X 120..1108 and Y 160..668. Rows are 64 px (16*4)
                // apart, and the row is found from the bottom up. For example, Y = 500 is not
                // above 540 (135*4) but is above 476 (119*4), so row 5 is selected.
                if (Game1.CursorPosition_ScreenSpace.Y > 151 * 4) {
                    ItemSelected = 7;
                } else if (Game1.CursorPosition_ScreenSpace.Y > 135 * 4) {
                    ItemSelected = 6;
                } else if (Game1.CursorPosition_ScreenSpace.Y > 119 * 4) {
                    ItemSelected = 5;
                } else if (Game1.CursorPosition_ScreenSpace.Y > 103 * 4) {
                    ItemSelected = 4;
                } else if (Game1.CursorPosition_ScreenSpace.Y > 87 * 4) {
                    ItemSelected = 3;
                } else if (Game1.CursorPosition_ScreenSpace.Y > 71 * 4) {
                    ItemSelected = 2;
                } else if (Game1.CursorPosition_ScreenSpace.Y > 55 * 4) {
                    ItemSelected = 1;
                } else {
                    ItemSelected = 0;
                }

                // The row is set first, so a click acts on the row under the cursor and not on the
                // previously highlighted one.
                if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed) {
                    chooseItem();
                }

            }

            // The confirm action comes from A, Start, Space or Enter. Each is counted only on the
            // press edge.
            if (
            (
            Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed
            ) || (
            Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed
            ) || (
            Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space)
            ) || (
            Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter)
            )
            )
            {
                chooseItem();
            }

            // The left action comes from the D-pad, the stick newly crossing the negative X
            // threshold, the configured key or the arrow key.
            if (
            (
            Game1.gps.DPad.Left == ButtonState.Pressed && Game1.pgps.DPad.Left != ButtonState.Pressed
            ) || (
            Game1.gps.ThumbSticks.Left.X <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X > -Game1.MENU_THUMBSTICK_THRESHHOLD
            ) || (
            Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Left)
            ) || (
            Game1.kbs.IsKeyDown(Keys.Left) && Game1.pkbs.IsKeyUp(Keys.Left)
            )
            )
            {
                moveLeft();
            }

            // Mirrors the left check for the right direction, using the positive X threshold.
            if (
            (
            Game1.gps.DPad.Right == ButtonState.Pressed && Game1.pgps.DPad.Right != ButtonState.Pressed
            ) || (
            Game1.gps.ThumbSticks.Left.X >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X < Game1.MENU_THUMBSTICK_THRESHHOLD
            ) || (
            Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Right)
            ) || (
            Game1.kbs.IsKeyDown(Keys.Right) && Game1.pkbs.IsKeyUp(Keys.Right)
            )
            )
            {
                moveRight();
            }

            // Cancel (B, Back or Escape) saves and returns to the main menu, the same as
            // confirming the back row.
            if (
            (
            Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed
            ) || (
            Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed
            ) || (
            Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape)
            )
            )
            {
                MIRIZOSaveGameEngine.GetInstance().Save();
                game.ChangeGameState(GameState_MainMenu.GetInstance());
            }

            // The base update runs after this screen's own input handling.
            base.mainUpdate(gameTime);
        }

        /// <summary>
        /// Rows 3, 4 and 5 do nothing on confirm and can only be changed with left/right. Rows 0
        /// and 1 switch state before playing their sound.
        /// </summary>
        private void chooseItem() {
            if (ItemSelected == 7) {
                MIRIZOSaveGameEngine.GetInstance().Save();
                game.ChangeGameState(GameState_MainMenu.GetInstance());
            }
            else if (ItemSelected == 6) {
                // WallJump
                Game1.CurrentData.WallJumpEnabled = !Game1.CurrentData.WallJumpEnabled;

                // Play Sound
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
            else if (ItemSelected == 2) {
                Game1.CurrentData.CoopTextOn = !Game1.CurrentData.CoopTextOn;

                // Play Sound
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
            else if (ItemSelected == 1) {
                game.ChangeGameState(GameState_Gamepad.GetInstance());

                // Play Sound
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
            else if (ItemSelected == 0) {
                game.ChangeGameState(GameState_PCOptions.GetInstance());

                // Play Sound
                MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
            }
        }

        /// <summary>
        /// The toggles on rows 2 and 6 work the same in both directions. Rows 0, 1 and 7 do nothing
        /// on left/right. Volumes stay in 0..10 and the HUD offset in 0..4. The SFX row plays a
        /// sample at the new volume. The music row plays nothing, since the change can be heard in
        /// the music itself.
        /// </summary>
        private void moveLeft() {
            switch (ItemSelected) {
                case 2:
                    Game1.CurrentData.CoopTextOn = !Game1.CurrentData.CoopTextOn;
                    // Play Sound
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
                    break;
                case 3:
                    // The upper clamp also pulls a stored value above 10 back into range.
                    Game1.CurrentData.SFXVolume--;
                    if (Game1.CurrentData.SFXVolume < 0) {
                        Game1.CurrentData.SFXVolume = 0;
                    }
                    if (Game1.CurrentData.SFXVolume > 10) {
                        Game1.CurrentData.SFXVolume = 10;
                    }
                    // Dividing by 10f maps the setting to 0.0..1.0, so 7 becomes 0.7. Integer
                    // division would turn 7/10 into 0.
                    MIRIZOAudioEngine.GetInstance().SetSFXVolume(Game1.CurrentData.SFXVolume/10f);
                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotExplosion");
                    break;
                case 4:
                    Game1.CurrentData.MusicVolume--;
                    if (Game1.CurrentData.MusicVolume < 0) {
                        Game1.CurrentData.MusicVolume = 0;
                    }
                    if (Game1.CurrentData.MusicVolume > 10) {
                        Game1.CurrentData.MusicVolume = 10;
                    }
                    // Same scaling as the SFX row: a music volume of 3 is sent as 0.3.
                    MIRIZOAudioEngine.GetInstance().SetMusicVolume(Game1.CurrentData.MusicVolume / 10f);
                    break;
                case 5:
                    // The offset is clamped to 0..4. mainDraw shows it as a bar of 80 px per step.
                    Game1.CurrentData.HUDOffset--;
                    if (Game1.CurrentData.HUDOffset < 0) {
                        Game1.CurrentData.HUDOffset = 0;
                    }
                    if (Game1.CurrentData.HUDOffset > 4) {
                        Game1.CurrentData.HUDOffset = 4;
                    }
                    // Play Sound
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
                    break;
                case 6:
                    Game1.CurrentData.WallJumpEnabled = !Game1.CurrentData.WallJumpEnabled;

                    // Play Sound
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
                    break;
            }
        }

        /// <summary>
        /// Mirrors moveLeft, but increments the values. The same clamps apply, so pressing right at
        /// 10 volume keeps it at 10.
        /// </summary>
        private void moveRight() {
            switch (ItemSelected) {
                case 2:
                    Game1.CurrentData.CoopTextOn = !Game1.CurrentData.CoopTextOn;
                    // Play Sound
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
                    break;
                case 3:
                    // At 10 this goes to 11, is clamped back to 10, and the sample still plays.
                    Game1.CurrentData.SFXVolume++;
                    if (Game1.CurrentData.SFXVolume < 0) {
                        Game1.CurrentData.SFXVolume = 0;
                    }
                    if (Game1.CurrentData.SFXVolume > 10) {
                        Game1.CurrentData.SFXVolume = 10;
                    }
                    MIRIZOAudioEngine.GetInstance().SetSFXVolume(Game1.CurrentData.SFXVolume / 10f);
                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotExplosion");
                    break;
                case 4:
                    Game1.CurrentData.MusicVolume++;
                    if (Game1.CurrentData.MusicVolume < 0) {
                        Game1.CurrentData.MusicVolume = 0;
                    }
                    if (Game1.CurrentData.MusicVolume > 10) {
                        Game1.CurrentData.MusicVolume = 10;
                    }
                    MIRIZOAudioEngine.GetInstance().SetMusicVolume(Game1.CurrentData.MusicVolume / 10f);
                    break;
                case 5:
                    Game1.CurrentData.HUDOffset++;
                    if (Game1.CurrentData.HUDOffset < 0) {
                        Game1.CurrentData.HUDOffset = 0;
                    }
                    if (Game1.CurrentData.HUDOffset > 4) {
                        Game1.CurrentData.HUDOffset = 4;
                    }
                    // Play Sound
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
                    break;
                case 6:
                    Game1.CurrentData.WallJumpEnabled = !Game1.CurrentData.WallJumpEnabled;

                    // Play Sound
                    MIRIZOAudioEngine.GetInstance().PlaySound("menuMove2");
                    break;
            }
        }

        /// <summary>
        /// Drawing uses a 1280x720 layout mapped to the window by the resolution helper's matrix.
        /// Point sampling keeps the 4x-scaled sprites sharp.
        /// </summary>
        protected override void mainDraw(SpriteBatch spriteBatch) {
            // Begin SpriteBatch
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp, DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());

            // Black
            spriteBatch.Draw(game.Empty, new Rectangle(0, 0, 1280, 720), Color.Black);

            // Background
            for (int i = -1; i < 2; i++) {
                // A 3x3 grid of tiles around the offset covers the whole 1280x720 area, because
                // the offset stays within one 1012x672 tile. The grey tint darkens the picture.
                for (int j = -1; j < 2; j++) {
                    spriteBatch.Draw(backgroundTexture, new Rectangle((int)BGPosition.X + i * 253 * 4, (int)BGPosition.Y + j * 168 * 4, 253 * 4, 168 * 4), new Color(128, 128, 128));
                }
            }

            // Heading
            spriteBatch.Draw(optionsMenuTexture, new Vector2(90, 15) * 4, new Rectangle(280, 572, 144, 24), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);

            // Options
            for (int i = 1; i <= 3; i++) {
                // Draws the slider frames behind rows 2, 3 and 4 (SFX, music and HUD), at y = 87,
                // 103 and 119 times 4.
                spriteBatch.Draw(optionsMenuTexture, new Vector2(191, 71 + 16 * i) * 4, new Rectangle(400, 414, 86, 16), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }

            // Volume Level
            spriteBatch.Draw(game.Empty, new Rectangle(776, 360, Game1.CurrentData.SFXVolume * 32, 40), new Color(239, 24, 222));
            // Fill bars start at x 776. Volume is drawn at 32 px per step and the HUD offset at 80
            // px per step, so each is 320 px at its maximum.
            spriteBatch.Draw(game.Empty, new Rectangle(776, 424, Game1.CurrentData.MusicVolume * 32, 40), new Color(239, 24, 222));

            // HUD
            spriteBatch.Draw(game.Empty, new Rectangle(776, 488, Game1.CurrentData.HUDOffset * 80, 40), new Color(239, 24, 222));

            // Controls
            spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 40) * 4, new Rectangle(0, 1150, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            // Each row draws its normal label first. If that row is selected, the highlighted
            // version from another source rectangle is drawn over it at the same position.
            if (ItemSelected == 0) {
                spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 40) * 4, new Rectangle(130, 1150, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }

            spriteBatch.Draw(optionsMenuTexture, new Vector2(104, 56) * 4, new Rectangle(0, 1086, 88, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            if (ItemSelected == 1) {
                spriteBatch.Draw(optionsMenuTexture, new Vector2(104, 56) * 4, new Rectangle(162, 1086, 88, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }

            // Co-op Text
            spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 72) * 4, new Rectangle(0, 1164, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            if (ItemSelected == 2) {
                spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 72) * 4, new Rectangle(130, 1164, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }

            // SFX
            spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 88) * 4, new Rectangle(0, 562, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            if (ItemSelected == 3) {
                spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 88) * 4, new Rectangle(130, 562, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }

            // Music
            spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 104) * 4, new Rectangle(0, 576, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            if (ItemSelected == 4) {
                spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 104) * 4, new Rectangle(130, 576, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }

            // HUD
            spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 120) * 4, new Rectangle(0, 590, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            if (ItemSelected == 5) {
                spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 120) * 4, new Rectangle(130, 590, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }

            // Moves
            spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 136) * 4, new Rectangle(390, 300, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            if (ItemSelected == 6) {
                spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 136) * 4, new Rectangle(390, 314, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }

            // Back
            spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 152) * 4, new Rectangle(32, 1136, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            if (ItemSelected == 7) {
                spriteBatch.Draw(optionsMenuTexture, new Vector2(62, 152) * 4, new Rectangle(194, 1136, 130, 14), Color.White, 0, Vector2.Zero, 4, SpriteEffects.None, 0);
            }

            // Co-op Text
            if (Game1.CurrentData.CoopTextOn) {
                // The origin (20, 7) is the centre of the 40x14 on/off sprite, so the given
                // position is where the sprite is centred.
                spriteBatch.Draw(optionsMenuTexture, new Vector2(234, 79) * 4, new Rectangle(147, 632, 40, 14), Color.White, 0, new Vector2(20, 7), 4, SpriteEffects.None, 0);
            }
            else {
                spriteBatch.Draw(optionsMenuTexture, new Vector2(234, 79) * 4, new Rectangle(201, 632, 40, 14), Color.White, 0, new Vector2(20, 7), 4, SpriteEffects.None, 0);
            }

            // Moves
            if (Game1.CurrentData.WallJumpEnabled) {
                // Uses the same on/off sprites and centring as the co-op text row, placed on the
                // wall-jump row.
                spriteBatch.Draw(optionsMenuTexture, new Vector2(234, 143) * 4, new Rectangle(147, 632, 40, 14), Color.White, 0, new Vector2(20, 7), 4, SpriteEffects.None, 0);
            }
            else {
                spriteBatch.Draw(optionsMenuTexture, new Vector2(234, 143) * 4, new Rectangle(201, 632, 40, 14), Color.White, 0, new Vector2(20, 7), 4, SpriteEffects.None, 0);
            }

            // While row 5 is selected, the HUD engine is drawn inside this same batch after
            // InMenu(true). This lets the offset being adjusted be shown on this screen.
            if (ItemSelected == 5) {
                // HUD Test
                IJCHUDEngine.GetInstance().InMenu(true);
                IJCHUDEngine.GetInstance().customDraw(spriteBatch);
            }

            // End SpriteBatch
            spriteBatch.End();

            // The base draw runs after this batch has ended.
            base.mainDraw(spriteBatch);
        }

    }
}
