/*
 * Defines an invisible, invincible 64-unit enemy whose damage comes from the difficulty engine; it
 * exposes its protected Die through ShieldDied.
 */
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_Robo_ShieldBotDummy : Enemy
    {
        public E_Robo_ShieldBotDummy()
            : base()
        {
            this.collidesWithEntities = false;
            this.collidesWithTiles = true;

            width = 64;
            height = 64;

            Weight = 0;
            Knockback = 50;
            Invincible = true; // regular enemies are by default not invincible...
            Unflinching = true;
            Velocity.X = 0;
            Velocity.Y = 0;

            // Reset
            Reset();
        }

        public override void Reset()
        {
            Health = 100;
            MAX_HEALTH = 100;

            DAMAGE = MIRIZODifficultyEngine.GetInstance().GetShieldBotDamage();

            base.Reset();
        }

        /// <summary>
        /// Draws nothing, so only its collision box has an effect.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {

        }

        /// <summary>
        /// Lets code outside the class kill it.
        /// </summary>
        public void ShieldDied()
        {
            Die();
        }
    }
}
