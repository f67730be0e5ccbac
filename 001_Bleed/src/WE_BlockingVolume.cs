/*
 * An entity of the given size with no weight and no tile or entity collisions. Reset switches
 * always-updating off, so SetAlwaysUpdate(true) only sticks if it is called after Reset.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace RenneVel
{
    public class WE_BlockingVolume : WorldEntity
    {

        #region Constructor

        public WE_BlockingVolume(int width, int height)
            : base()
        {
            game = Game1.GetInstance();
            this.width = width;
            this.height = height;
            Weight = 0;
            collidesWithEntities = false;
            collidesWithTiles = false;
        }
        #endregion
        public override void Reset()
        {
            alwaysUpdate = false;
            base.Reset();
        }

        /// <summary>
        /// This is the only call that turns always-updating back on after a Reset.
        /// </summary>
        public void SetAlwaysUpdate(bool alwaysUpdate)
        {
            this.alwaysUpdate= alwaysUpdate;
        }
    }
}
