/*
 * A pale-blue square enemy projectile whose side length pulses just below 800 and shrinks under
 * TakeDamage, never going below 192. Each update copies ShieldSize into width and height, so the
 * hit area and the drawn rectangle always match the current size.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class EB_ElectricShield : EnemyBullet
    {
        #region Constants
        private const int SHIELD_SIZE_MAX = 800;
        private const int SHIELD_SIZE_MIN = 192;
        private const float SHRINK_SPEED = 8;
        private const float GROW_SPEED = 2;
        #endregion Constants

        #region data
        float shieldSize = SHIELD_SIZE_MAX;
        #endregion data

        #region constructors
        public EB_ElectricShield()
            : base()
        {
            width = 256;
            height = 256;
            collidesWithEntities = false;
            collidesWithTiles = false;
            Weight = 0;
            alwaysUpdate = true;
            reflectable = false;
        }
        #endregion constructors
        #region properties
        public float ShieldSize
        {
            get
            {
                return shieldSize;
            }
            set
            {
                // Every write is clamped to 192..800, so TakeDamage and the update steps can never
                // push the size past either limit.
                if (value <= SHIELD_SIZE_MIN)
                {
                    value = SHIELD_SIZE_MIN;
                }
                if (value >= SHIELD_SIZE_MAX)
                {
                    value = SHIELD_SIZE_MAX;
                }
                shieldSize = value;
            }
        }
        #endregion properties

        #region methods
        #region reset
        public override void Reset()
        {
            ShieldSize = SHIELD_SIZE_MAX;
            base.Reset();
        }

        #endregion reset

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Because the setter caps at 800, this branch runs only at exactly 800. The size then
            // drops by 12 (8 × 1.5) to 788 and regrows by 2 × TimeSpeed per update, so at
            // TimeSpeed 1 it is back at 800 after 6 updates.
            if (ShieldSize >= SHIELD_SIZE_MAX)
            {
                ShieldSize = ShieldSize - SHRINK_SPEED * 1.5f;
            }
            else
            {
                ShieldSize = ShieldSize + (GROW_SPEED * Game1.TimeSpeed); 
            }
            // The box stays anchored at Position, so resizing moves only the right and bottom
            // edges.
            this.width = (int)ShieldSize;
            this.height = (int)ShieldSize;
            
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public void TakeDamage(int damageAmount)
        {
            // Each damage point costs 8: a 10-point hit takes 800 down to 720.
            ShieldSize = ShieldSize - (SHRINK_SPEED * damageAmount);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {

            spriteBatch.Draw(game.Empty,
                new Rectangle((int)(Position.X),
                    (int)(Position.Y),
                    width,
                    height),
                new Color(96,96,192,128));

            base.customDraw(spriteBatch);
        }
        #endregion methods
    }
}
