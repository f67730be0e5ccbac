/*
 * A 128-pixel button that switches off the first time it is hit while active, playing a sound and
 * an explosion. It shows frame 0 while active and frame 1 once pressed. Security doors read Active
 * and set it back to true when they reset.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace RenneVel
{
    public class WE_SecurityButton : WorldEntity
    {
        #region Constructor

        public WE_SecurityButton()
            : base()
        {
            width = 32*4;
            height = 32*4;
            Weight = 0;
            collidesWithEntities = true;
            collidesWithTiles = false;
            alwaysUpdate = false;
        }
        #endregion

        #region Public

        int rotation_Deg = 0;
        /// <summary>
        /// Also rearms the button and shows the unpressed frame.
        /// </summary>
        public void SetParameters(int rotation_Deg)
        {
            Active = true;
            frameX = 0;
            this.rotation_Deg = rotation_Deg;
        }
        int frameX = 0;
        #endregion

        #region Private


        #endregion

        #region Interface

        public bool Active = true;
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (Active)
                frameX = 0;
            else
                frameX = 1;
          
            
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void TriggerCollision(Entity other, Vector2 adjVector)
        {
            // Later hits do nothing, and the base collision handling is never called from here.
            if (Active)
            {
                Active = false;
                MIRIZOAudioEngine.GetInstance().PlaySound("door_ok2");
                ParticleFactory.getInstance().MakeP_BasicExplosion(this.Center);
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Frames are 34 pixels wide starting at x 296; each is drawn four times larger (136
            // pixels) and rotated about its center.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center, new Rectangle(296 + frameX * 34, 0, 34, 34), Color.White, MathHelper.ToRadians(rotation_Deg), new Vector2(17, 17), 4f, SpriteEffects.None, 0);
        }

        #endregion
    }
}
