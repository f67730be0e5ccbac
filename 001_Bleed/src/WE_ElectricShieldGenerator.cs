/*
 * Keeps one electric shield, made once in the constructor, on its own center every update, and
 * damages that shield by 8 each time something collides with the generator. It draws its bounds as
 * a translucent cyan rectangle.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace RenneVel
{
    public class WE_ElectricShieldGenerator : WorldEntity
    {
        EB_ElectricShield shield;
        #region Constructor

        public WE_ElectricShieldGenerator()
            : base()
        {
            game = Game1.GetInstance();
            width = 128;
            height = 128;
            Weight = 0;
            ignoreAllCollisions = false;
            alwaysUpdate = true;
            // Center here is whatever the base constructor left; the shield only moves into place
            // on the first customUpdate.
            shield = EntityFactory.getInstance().makeEB_ElectricShield(this.Center);
        }
        #endregion

        #region Public



        #endregion



        #region Interface
        public override void Reset()
        {
            
            // Reset does not recreate the shield, so the generator keeps the shield object made in
            // the constructor.
            base.Reset();
        }
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            
            shield.Center = this.Center;
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void TriggerCollision(Entity other, Vector2 adjVector)
        {
            shield.TakeDamage(8);
            base.TriggerCollision(other, adjVector);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {

            spriteBatch.Draw(game.Empty, new Rectangle((int)this.Position.X, (int)this.Position.Y, width, height), new Color(0, 192, 192, 192));
            base.customDraw(spriteBatch);
        }

        #endregion
    }
}
