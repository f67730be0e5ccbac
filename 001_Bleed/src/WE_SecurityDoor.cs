/*
 * A door that waits on up to three security buttons and blows itself open 500 ms after every
 * assigned button has been pressed. An empty button slot counts as pressed, so a door with no
 * buttons opens half a second after reset. Reset rearms all of its buttons and the delay, and
 * SetParameters can turn the door horizontal.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace RenneVel
{
    public class WE_SecurityDoor : WorldEntity
    {
        WE_SecurityButton button1, button2, button3 = null;
        float rotation = 0;
        int waitTimer = 0;
        const int WAIT_TIME = 500;
        #region Constructor

        public WE_SecurityDoor()
            : base()
        {
            width = 32 * 2;
            height = 32 * 12;
            Weight = 0;
            collidesWithEntities = false;
            collidesWithTiles = false;
            alwaysUpdate = true;
        }
        #endregion

        #region Public

        public void SetParameters(WE_SecurityButton button1, WE_SecurityButton button2, WE_SecurityButton button3, bool horizontal)
        {
            this.button1 = button1;
            this.button2 = button2;
            this.button3 = button3;
            // For a horizontal door the sprite is turned 90 degrees and the 64 by 384 size becomes
            // 384 by 64; teleporting back to the saved Position places the door again with its new
            // size.
            if (horizontal)
            {
                Vector2 oldPos = Position;
                rotation = MathHelper.ToRadians(90);
                width = 32 * 12;
                height = 32 * 2;
                Teleport(oldPos);
            }
        }
        #endregion

        #region Private


        #endregion

        #region Interface
        public override void Reset()
        {
            if (button1 != null)
                button1.Active = true;
            if (button2 != null)
                button2.Active = true;
            if (button3 != null)
                button3.Active = true;

            waitTimer = WAIT_TIME;
            base.Reset();
        }
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // This check runs every update, so the countdown only advances while all the buttons
            // stay pressed; nothing raises waitTimer again until Reset.
            if( (button1 == null || !button1.Active) &&
                (button2 == null || !button2.Active) &&
                (button3 == null || !button3.Active))
            {
                waitTimer-=elapsedTimeMilliseconds;
                if (waitTimer <= 0)
                    Die();
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public void Die()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("destructible_3");

            // Three explosions 96 pixels apart are set along the Y axis through the center.
            ParticleFactory.getInstance().MakeP_Explosion(new Vector2(Center.X, Center.Y - (96)));
            ParticleFactory.getInstance().MakeP_Explosion(new Vector2(Center.X, Center.Y));
            ParticleFactory.getInstance().MakeP_Explosion(new Vector2(Center.X, Center.Y + (96)));

            Alive = false;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The 22 by 102 region is scaled four times, to about 88 by 408 pixels, around its
            // center.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center, new Rectangle(258, 34, 22, 51*2), Color.White, rotation, new Vector2(22/2, 102/2), 4f, SpriteEffects.None, 0);
        }

        #endregion
    }
}
