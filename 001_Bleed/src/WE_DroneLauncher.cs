/*
 * Keeps releasing alert drones from its center while Active is set, at about two per second, and
 * spawns none while 12 or more are active. Reset clears Active, so other code must set it again
 * after each reset. While the launcher is inactive, the timer is held at zero.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Linq;
namespace RenneVel
{
    public class WE_DroneLauncher : WorldEntity
    {

        #region Constructor

        public WE_DroneLauncher()
            : base()
        {
            game = Game1.GetInstance();
            width = 128;
            height = 128;
            Weight = 0;
            collidesWithEntities = false;
            collidesWithTiles = false;
            ignoreAllCollisions = true;
        }
        #endregion

        #region Public



        #endregion

        #region Private


        #endregion

        #region Interface
        int spawnTimer = 0;
        public bool Active = false;
        const int DRONES_PER_SEC = 2;
        public override void Reset()
        {
            Active = false;
            spawnTimer = 0;
            base.Reset();
        }
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (Active)
            {
                spawnTimer += elapsedTimeMilliseconds;
                if (spawnTimer > (1000 / DRONES_PER_SEC))
                {
                    if ( EntityFactory.FindAllActive<E_AlertDrone>().Count < 12)
                        EntityFactory.getInstance().MakeE_AlertDrone(this.Center);

                    // Restarting at a random value between -200 and 0 means the next drone needs
                    // 500 to about 700 ms, which jitters the rhythm. The timer restarts even when
                    // the cap blocked the spawn.
                    spawnTimer = Game1.RandomNumber.Next(-200, 0);
                }
            }
            else
                spawnTimer = 0;
            
            base.customUpdate(elapsedTimeMilliseconds);
        }

        /// <summary>
        /// Draws nothing and skips the base draw.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
        }

        #endregion
    }
}
