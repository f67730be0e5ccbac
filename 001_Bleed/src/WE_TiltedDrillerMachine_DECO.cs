/*
 * A decorative drilling machine that is drawn above other entities, has no collisions, and tilts
 * while it falls. Reset stops it and sets the tilt back to -10 degrees. Each update adds to the
 * tilt while its downward speed exceeds 10, and drawing turns every piece by that tilt around the
 * entity's center, so the machine rotates as one piece.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace RenneVel
{
    public class WE_TiltedDrillerMachine_DECO : WorldEntity
    {
        #region Constructor

        public WE_TiltedDrillerMachine_DECO()
            : base()
        {
            game = Game1.GetInstance();
            width = 32 * 30;
            height = 128;
            Weight = 0;
            ignoreAllCollisions = true;
            drawOnTop = true;
            alwaysUpdate = true;
        }
        #endregion

        #region Interface Methods

        float rotation_deg = -10;
        
        public override void Reset()
        {
            this.Velocity = Vector2.Zero;
            rotation_deg = -10;
            base.Reset();
        }
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Positive Y is downward on screen, so this only runs while the machine falls fast; at
            // a TimeSpeed of 1, 20 updates add 7 degrees.
            if (this.Velocity.Y > 10)
            {
                rotation_deg += .35f * Game1.TimeSpeed;
            }
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            //root
            float angle = MathHelper.ToRadians(rotation_deg);
            // The body is drawn 120 pixels (32 × 3.75) above the center along the rotated axis, so
            // it stays attached as the machine tilts.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + Vector2.Transform(new Vector2(0,32*-3.75f), Matrix.CreateRotationZ(angle)), new Rectangle(0, 0, 238, 54), Color.White,
                angle, new Vector2(238/2f, 54/2f), new Vector2(4, 4), SpriteEffects.None, 0);

            #region fans

            // Five fans are spaced 192 pixels apart, from 384 on one side of the center to 384 on
            // the other along the rotated horizontal axis. Each fan has origin (25, 17), since 68
            // / 4 is integer division.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + Vector2.Transform(new Vector2(32*-12, 0), Matrix.CreateRotationZ(angle)), new Rectangle(0, 108, 50, 112), Color.White,
                angle, new Vector2(50 / 2, 68 / 4), new Vector2(4, 4), SpriteEffects.None, 0);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + Vector2.Transform(new Vector2(32 * -6, 0), Matrix.CreateRotationZ(angle)), new Rectangle(0, 108, 50, 112), Color.White,
                angle, new Vector2(50 / 2, 68 / 4), new Vector2(4, 4), SpriteEffects.None, 0);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + Vector2.Transform(new Vector2(0, 0), Matrix.CreateRotationZ(angle)), new Rectangle(0, 108, 50, 112), Color.White,
                angle, new Vector2(50 / 2, 68 / 4), new Vector2(4, 4), SpriteEffects.None, 0);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + Vector2.Transform(new Vector2(32 * 6, 0), Matrix.CreateRotationZ(angle)), new Rectangle(0, 108, 50, 112), Color.White,
                angle, new Vector2(50 / 2, 68 / 4), new Vector2(4, 4), SpriteEffects.None, 0);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + Vector2.Transform(new Vector2(32 * 12, 0), Matrix.CreateRotationZ(angle)), new Rectangle(0, 108, 50, 112), Color.White,
                angle, new Vector2(50 / 2, 68 / 4), new Vector2(4, 4), SpriteEffects.None, 0);


            #endregion
        }

        #endregion



    }
}
