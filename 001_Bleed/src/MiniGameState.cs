/*
 * The base for overlay states that sit on top of a parent GameState. The constructor loads content
 * right away. Reset must be given a non-null parent before the overlay can close itself. Each
 * frame customUpdate turns edge-detected keyboard, gamepad and mouse input into calls to empty
 * virtual hooks, then calls updateBackground. Subclasses override the hooks they need, and closing
 * clears the parent's mini state.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class MiniGameState
    {
        /// <summary>
        /// The single game object, used for content loading, drawing helpers and level changes.
        /// </summary>
        protected Game1 game;

        /// <summary>
        /// The state that owns this overlay. It is set only by Reset and is null until then.
        /// </summary>
        protected GameState parent;

        

        public MiniGameState(Game1 game)
        {
            this.game = game;
            // A virtual call from the constructor. In C# derived field initializers have already
            // run by now, but derived constructor bodies have not.
            customLoadContent();
        }

        /// <summary>
        /// Detaches the overlay by passing null to the parent's SetMiniState. It does nothing if
        /// Reset was never called.
        /// </summary>
        protected void closeMiniGameSate()
        {
            if (parent != null)
                parent.SetMiniState(null);
        }

        public virtual void customLoadContent()
        {
        }

        /// <summary>
        /// Subclasses call this last, after clearing their own fields. A null parent throws rather
        /// than leaving an overlay that could never close.
        /// </summary>
        public virtual void Reset(GameState parent)
        {
            if (parent == null)
                throw new Exception("A MiniGameState's parent cannot be null!");
            this.parent = parent;
        }

        /// <summary>
        /// Each check fires only on the frame an input changes, so a held button calls its hook
        /// once. Several hooks can run in one frame, in this order: OK, other, cancel, start, then
        /// up, down, left, right, then mouse click, and updateBackground last.
        /// </summary>
        public void customUpdate(GameTime gameTime)
        {
            if (Game1.gps.Buttons.A == ButtonState.Pressed && Game1.pgps.Buttons.A != ButtonState.Pressed
                || Game1.kbs.IsKeyDown(Keys.Space) && Game1.pkbs.IsKeyUp(Keys.Space))
                pressOK();

            if (Game1.gps.Buttons.X == ButtonState.Pressed && Game1.pgps.Buttons.X != ButtonState.Pressed
           || Game1.gps.Buttons.Y == ButtonState.Pressed && Game1.pgps.Buttons.Y != ButtonState.Pressed)
                pressOther();

            if (Game1.gps.Buttons.B == ButtonState.Pressed && Game1.pgps.Buttons.B != ButtonState.Pressed
                || Game1.gps.Buttons.Back == ButtonState.Pressed && Game1.pgps.Buttons.Back != ButtonState.Pressed
                || Game1.kbs.IsKeyDown(Keys.Escape) && Game1.pkbs.IsKeyUp(Keys.Escape))
                pressCancel();

            if (Game1.gps.Buttons.Start == ButtonState.Pressed && Game1.pgps.Buttons.Start != ButtonState.Pressed
                || Game1.kbs.IsKeyDown(Keys.Enter) && Game1.pkbs.IsKeyUp(Keys.Enter))
                pressStart();

            // The stick counts only on the frame it crosses the threshold. Up also accepts both
            // the key from the current data and the arrow key.
            if (Game1.gps.DPad.Up == ButtonState.Pressed && Game1.pgps.DPad.Up != ButtonState.Pressed
                || (Game1.gps.ThumbSticks.Left.Y >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y < Game1.MENU_THUMBSTICK_THRESHHOLD)
                || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Up) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Up)
                || Game1.kbs.IsKeyDown(Keys.Up) && Game1.pkbs.IsKeyUp(Keys.Up))
                moveUp();

            if (Game1.gps.DPad.Down == ButtonState.Pressed && Game1.pgps.DPad.Down != ButtonState.Pressed
                || (Game1.gps.ThumbSticks.Left.Y <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.Y > -Game1.MENU_THUMBSTICK_THRESHHOLD)
                || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Down) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Down)
                || Game1.kbs.IsKeyDown(Keys.Down) && Game1.pkbs.IsKeyUp(Keys.Down))
                moveDown();

            if (Game1.gps.DPad.Left == ButtonState.Pressed && Game1.pgps.DPad.Left != ButtonState.Pressed
                || (Game1.gps.ThumbSticks.Left.X <= -Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X > -Game1.MENU_THUMBSTICK_THRESHHOLD)
                || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Left) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Left)
                || Game1.kbs.IsKeyDown(Keys.Left) && Game1.pkbs.IsKeyUp(Keys.Left))
                moveLeft();

            if (Game1.gps.DPad.Right == ButtonState.Pressed && Game1.pgps.DPad.Right != ButtonState.Pressed
                || (Game1.gps.ThumbSticks.Left.X >= Game1.MENU_THUMBSTICK_THRESHHOLD && Game1.pgps.ThumbSticks.Left.X < Game1.MENU_THUMBSTICK_THRESHHOLD)
                || Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Right) && Game1.pkbs.IsKeyUp(Game1.CurrentData.Keys_Win_Right)
                || Game1.kbs.IsKeyDown(Keys.Right) && Game1.pkbs.IsKeyUp(Keys.Right))
                moveRight();

            // The click hook runs before updateBackground, so it sees whatever updateBackground
            // set in earlier frames.
            if (Game1.mouseState.LeftButton == ButtonState.Pressed && Game1.previousMouseState.LeftButton != ButtonState.Pressed)
                mouseClicked();

            // Called every frame whether or not any input fired, so animation and hover logic
            // belong here.
            updateBackground(gameTime);
        }

        public virtual void updateBackground(GameTime gameTime)
        {
        }


        /// <summary>
        /// Called by the owner to draw the overlay inside a batch that is already begun; the base
        /// draws nothing.
        /// </summary>
        public virtual void customDraw(SpriteBatch spriteBatch)
        {
        }

        protected virtual void mouseClicked()
        {
        }

        protected virtual void moveUp()
        {
        }

        protected virtual void moveDown()
        {
        }

        protected virtual void moveLeft()
        {
        }

        protected virtual void moveRight()
        {
        }

        protected virtual void pressOK()
        {
        }

        protected virtual void pressCancel()
        {
        }
        protected virtual void pressStart()
        {
        }

        protected virtual void pressOther()
        {
        }




    }
}
