/*
 * Runs the main gameplay screen as a lazily created singleton. Each update, mainUpdate moves the
 * camera, handles a second player joining or dropping out by gamepad, and advances entities,
 * particles, dialogue and HUD, then the main player, any second player and the level. mainDraw
 * renders the world in layered order under the camera transform, then draws the HUD, co-op hint
 * and dialogue in a second batch that uses only the resolution transform. While the player is
 * dying, most updates stop, the camera zooms in and the screen fades to black. The second player,
 * its gamepad states and both fade values live on the instance across frames.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel{
    public class GameState_Playing : GameState{
        
        //This is the main Gameplay GameState.
        private static GameState_Playing instance;

        private SpriteFont tinyFont;

        //Dying transition
        private int dyingAlpha = 0;

        /// <summary>
        /// Null means no second player; set when a free pad presses Start and cleared when that pad
        /// presses Back.
        /// </summary>
        public Player PLAYER_TWO = null;
        public PlayerIndex ControllingPlayerTWO = PlayerIndex.One;

        /// <summary>
        /// Current and previous pad states for player two; comparing them catches the update where
        /// Back changes from released to pressed, and both are handed to PLAYER_TWO.customUpdate.
        /// </summary>
        private GamePadState gps2, pgps2;

        /// <summary>
        /// Co-op hint opacity: reset to 255 on join, drop-out or Reset, lowered by 1 per non-dying
        /// update and clamped at 0, so the hint fades out over 255 updates.
        /// </summary>
        private float coopStringAlpha = 255;

        private GameState_Playing(Game1 game) : base(game){
           
        }
        public static GameState_Playing GetInstance(){
            if (instance == null){
                instance = new GameState_Playing(Game1.GetInstance());
            }
            return instance;
        }

        // Loads the font used for the co-op text.
        protected override void customLoadContent(){
            tinyFont    = Game1.GetInstance().Content.Load<SpriteFont>("Sprites/HUD/tinyFont");
        }

        // This method only updates ActorSprites, not actual actors. For action animations.
        public override void minimalUpdate(GameTime gameTime){
            
            if (game.CurrentLevel != null){
                Game1.Camera.customUpdate(Game1.Player.Center + game.CurrentLevel.CameraOffset);
                // Elapsed milliseconds are scaled by TimeSpeed and truncated; for example 16 ms at
                // TimeSpeed 0.5 passes 8.
                game.CurrentLevel.customUpdate((int)(gameTime.ElapsedGameTime.Milliseconds * Game1.TimeSpeed));
            }

            EntityFactory.RefreshActiveEntities_forUpdating();
            foreach (Particle particle in ParticleFactory.GetActiveParticles()){
                particle.customUpdate((int)(gameTime.ElapsedGameTime.Milliseconds * Game1.TimeSpeed));
            }
        }

        protected override void mainUpdate(GameTime gameTime){

            // Each dying update raises the overlay opacity by 3 and the zoom by 0.01 while it is
            // below 1.1; from a zoom of 1.0 that takes about ten updates.
            if (Game1.Player.Dying){
                dyingAlpha += 3;
                if (dyingAlpha >= 255){
                    dyingAlpha = 255;
                }
                if (Game1.Camera.Zoom < 1.1f){
                    Game1.Camera.Zoom += 0.01f;
                }
            }
            
            
            else{
                if (game.CurrentLevel != null){
                    Game1.Camera.customUpdate(Game1.Player.Center + game.CurrentLevel.CameraOffset);
                }

                // The loop does not stop after a join, so if several free pads hold Start in the
                // same update, the highest index ends up controlling the last Player created.
                if (PLAYER_TWO == null){
                    // Checks already-controlled index and player
                    for (PlayerIndex p = PlayerIndex.One; p <= PlayerIndex.Four; p++) {
                        if (p == Game1.ControllingPlayer) {
                            continue;
                        }
                        GamePadState gs = GamePad.GetState(p);
                        GamePadButtons gb = gs.Buttons;
                        if (gb.Start == ButtonState.Pressed){
                            PLAYER_TWO = new Player();
                            ControllingPlayerTWO = p;
                            // A joining player appears at the main player's position.
                            PLAYER_TWO.Center = Game1.Player.Center;
                            PLAYER_TWO.COOP_ONLY_THIS_IS_PLAYER_TWO();
                            coopStringAlpha = 255;
                            Game1.SECOND_PLAYER_JOINED = true;
                        }
                    }
                }
                else{
                    // The previous state is saved before the new read, so the Back check below
                    // acts only once per press rather than every update while the button is held.
                    pgps2 = gps2;
                    gps2 = GamePad.GetState(ControllingPlayerTWO, GamePadDeadZone.Circular);
                    GamePadButtons gb = gps2.Buttons;
                    if (gb.Back == ButtonState.Pressed){
                        if (pgps2.Buttons.Back != ButtonState.Pressed){
                            if (PLAYER_TWO != null){
                                PLAYER_TWO = null;
                                coopStringAlpha = 255;
                            }
                        }
                    }
                }
                coopStringAlpha--;
                if(coopStringAlpha <= 0){
                    coopStringAlpha = 0;
                }
                // Update Movement
                foreach (Entity entity in EntityFactory.ActiveEntities){
                    // Each entity scales time by its own EntityTimeSpeed instead of the global
                    // TimeSpeed.
                    entity.customUpdate((int)(gameTime.ElapsedGameTime.Milliseconds * entity.EntityTimeSpeed));
                }
                foreach (Particle particle in ParticleFactory.GetActiveParticles()){
                    particle.customUpdate((int)(gameTime.ElapsedGameTime.Milliseconds * Game1.TimeSpeed));
                }

                // Check Dialogue
                MIRIZODialogueEngine.GetInstance().customUpdate(gameTime);

                // Check HUD calculations
                IJCHUDEngine.GetInstance().customUpdate(gameTime);

                // Pauses when the main pad was connected last update and is not now, but only if
                // no mini state is already active.
                if (!Game1.gps.IsConnected && Game1.pgps.IsConnected &&
                (CurrentMiniState == null)){
                    SetMiniState(MiniGameState_Pause.GetInstance());
                }

            }

            // Runs in both branches, so the player keeps animating while dying. Player two uses
            // the main player's time speed and the stored pad states, which are not refreshed
            // while dying.
            Game1.Player.customUpdate((int)(gameTime.ElapsedGameTime.Milliseconds * Game1.Player.EntityTimeSpeed));
            if (PLAYER_TWO != null){
                PLAYER_TWO.customUpdate((int)(gameTime.ElapsedGameTime.Milliseconds * Game1.Player.EntityTimeSpeed), gps2, pgps2);
            }

            // Update Misc.
            game.CurrentLevel.customUpdate((int)(gameTime.ElapsedGameTime.Milliseconds * Game1.TimeSpeed));
            EntityFactory.RefreshActiveEntities_forUpdating();
        }

        /// <summary>
        /// With Deferred sorting, draw order is the layer order: backgrounds, back tiles, entities,
        /// players, front tiles, on-top entities, particles, foregrounds, death overlay, then debug
        /// collision tiles.
        /// </summary>
        protected override void mainDraw(SpriteBatch spriteBatch){

            //Begin the sprite batch to prepare for rendering.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp,
            DepthStencilState.None, RasterizerState.CullNone, null, Game1.Camera.getTransformation() * ResolutionHelper.getTransformationMatrix());

            // Draw Backgrounds
            foreach (Background background in game.CurrentLevel.Backgrounds){
                background.customDraw(spriteBatch);
            }

            drawSpacedTiles(spriteBatch, game.CurrentLevel.Grid_BG, game.CurrentLevel.TileSet, Game1.TilePadding);

            // Draw Active Entities
            foreach (Entity entity in EntityFactory.ActiveEntities){
                entity.customDraw(spriteBatch);
            }

            // Draw players
            Game1.Player.customDraw(spriteBatch);
            if (PLAYER_TWO != null){
                PLAYER_TWO.customDraw(spriteBatch);
            }

            drawSpacedTiles(spriteBatch, game.CurrentLevel.Grid_FG, game.CurrentLevel.TileSet, Game1.TilePadding);

            // Entities flagged DrawOnTop are drawn a second time here so they appear above the
            // front tiles.
            foreach (Entity entity in EntityFactory.ActiveEntities){
                if (entity.DrawOnTop){
                    entity.customDraw(spriteBatch);
                }
            }

            // Draw Particles
            foreach (Particle particle in ParticleFactory.GetActiveParticles()){
                particle.customDraw(spriteBatch);
            }

            // Draw Foregrounds
            foreach (Background background in game.CurrentLevel.Foregrounds){
                background.customDraw(spriteBatch);
            }

            if (Game1.Player.Dying){
                // The overlay covers the camera's view area, and the player is drawn again
                // afterwards so it stays visible above the fade.
                spriteBatch.Draw(game.Empty, Game1.Camera.ViewArea,
                    new Color(0, 0, 0, (int)(byte)dyingAlpha));
                Game1.Player.customDraw(spriteBatch);
            }

            if (Game1.DebugMode){
                if (GamePad.GetState(Game1.ControllingPlayer).Buttons.B == ButtonState.Pressed || Game1.mouseState.MiddleButton == ButtonState.Pressed){
                    // In debug mode, holding B or the middle mouse button overlays the collision
                    // grid with a spacing of 2.
                    drawSpacedTiles(spriteBatch, game.CurrentLevel.Grid_Collision, game.CurrentLevel.TileSet, 2);
                }
            }

            //Ensure there is no unfinished spriteBatch processes.
            spriteBatch.End();
            // BEGINNING OF NEXT SPRITEBATCH

            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied, SamplerState.PointClamp,
            DepthStencilState.Default, RasterizerState.CullNone, null, ResolutionHelper.getTransformationMatrix());

            // Draw HUD
            if (!Game1.Player.Dying){
                IJCHUDEngine.GetInstance().customDraw(spriteBatch);

                if (Game1.CurrentData.CoopTextOn){
                    // A black copy at (0, 64) and a grey copy at (4, 68) give the hint a drop
                    // shadow, and both fade together; the alpha is already clamped to 0 to 255, so
                    // the byte cast loses nothing.
                    spriteBatch.DrawString(tinyFont, COOP_ONLY_STRING,
                        IJCHUDEngine.GetInstance().HudLPosition + new Vector2(0, 4 * 16),
                        new Color(0, 0, 0, (int)(byte)coopStringAlpha));
                    spriteBatch.DrawString(tinyFont, COOP_ONLY_STRING,
                        IJCHUDEngine.GetInstance().HudLPosition + new Vector2(4, 4 * 17),
                        new Color(160, 160, 160, (int)(byte)coopStringAlpha));
                }
            }

            // Draws dialogue window for the engine.
            MIRIZODialogueEngine.GetInstance().customDraw(spriteBatch);

            spriteBatch.End();
        }

        private string COOP_ONLY_STRING{
            get{
                if (PLAYER_TWO == null){
                    return "P2: PRESS START TO JOIN";
                }
                else{
                    return "P2: PRESS BACK TO DROP OUT";
                }
            }
        }

        /// <summary>
        /// Keeps any second player but moves it onto the main player, restores both fade values and
        /// clears the mini state.
        /// </summary>
        public override void Reset(){
            MIRIZODialogueEngine.GetInstance().Reset();
            game.CurrentLevel.Reset();
            if (PLAYER_TWO != null){
                PLAYER_TWO.Center = Game1.Player.Center;
            }
            coopStringAlpha = 255;
            dyingAlpha = 0;
            SetMiniState(null);
        }

        /// <summary>
        /// Draws only the grid cells inside the camera view from a tileset whose cells are TileSize
        /// plus spaceAmount pixels apart. Rows come from dimension 0 and columns from dimension 1,
        /// and the end bounds are exclusive.
        /// </summary>
        private void drawSpacedTiles(SpriteBatch spriteBatch, int[,] tileArray, Texture2D tileSet, int spaceAmount){
            // Only draw tiles that are displayed on the screen
            int tilesPerRow = tileSet.Width / (Game1.TileSize + spaceAmount);
            int topTile = (Game1.Camera.ViewArea.Top / Game1.TileSize);
            int bottomTile = (Game1.Camera.ViewArea.Bottom / Game1.TileSize);
            int firstTileInRow = (Game1.Camera.ViewArea.Left / Game1.TileSize);
            int lastTileInRow = (Game1.Camera.ViewArea.Right / Game1.TileSize);

            int tileArrayLength = tileArray.GetLength(0);
            int tileArrayWidth = tileArray.GetLength(1);

            // Clamping stops an off-grid camera from indexing outside the array.
            if (firstTileInRow < 0)
                firstTileInRow = 0;
            if (lastTileInRow > tileArrayWidth)
                lastTileInRow = tileArrayWidth;
            if (topTile < 0)
                topTile = 0;
            if (bottomTile > tileArrayLength)
                bottomTile = tileArrayLength;

            // Draw tiles in view area IN SPRITELIST
            for (int i = topTile; i < bottomTile; i++){
                for (int j = firstTileInRow; j < lastTileInRow; j++){
                    // Zero marks an empty cell; tile values are 1-based.
                    if (tileArray[i, j] > 0) // If this array space contains a valid tile texture
                    {

                        // Makes each tileValue a value starting at 0 to place sprite correctly
                        int tileY = (tileArray[i, j] - 1) / tilesPerRow;
                        int tileX = (tileArray[i, j] - 1) % tilesPerRow;

                        // Places the texture in the right position and draws the tile
                        spriteBatch.Draw
                            (tileSet,
                            new Rectangle((j * Game1.TileSize)-(spaceAmount/2), (i * Game1.TileSize)-(spaceAmount/2),
                            Game1.TileSize+spaceAmount, Game1.TileSize+spaceAmount),
                            new Rectangle(tileX * (Game1.TileSize + spaceAmount) + spaceAmount/2,
                            tileY * (Game1.TileSize + spaceAmount) + spaceAmount/2, Game1.TileSize+2, Game1.TileSize+2),
                            new Color(255, 255, 255, 255));
                    }
                }
            }
        }

    }
}
