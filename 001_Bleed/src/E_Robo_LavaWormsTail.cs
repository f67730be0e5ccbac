/*
 * Last segment of the lava worm. It is drawn from its own sprite frame at a smaller 100x100 size
 * and ignores TakeDamage completely: no sound, no sparks and no damage sent to the controller.
 * Damage over time is disabled, while the inherited TakeDamage_RemainVulnerable and dying behavior
 * still apply.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class E_Robo_LavaWormsTail : E_Robo_LavaWormsBodySegment
    {
        public E_Robo_LavaWormsTail(B_Robo_LavaWormsController controller)
            : base(controller)
        {
            collidesWithEntities = false;
            collidesWithTiles = false;
            width = 100;
            height = 100;
        }

        #region draw methods

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The origin at (27,20) sits above the frame's middle, which moves the pivot toward
            // the body it follows.
            spriteBatch.Draw(texture, this.Center, new Rectangle(0, 118, 54, 54), Color.White,MathHelper.ToRadians(PhysicalRotation_Deg), new Vector2(27, 20), 4.0f,spriteEffects, 0);
        }
        #endregion

        #region take damage and dying methods

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            //no damage
        }

        protected override void TakeDamageOverTime()
        {
            //no bleeding
        }

        protected override void Die()
        {
            base.Die();
        }
        #endregion

    }
}
