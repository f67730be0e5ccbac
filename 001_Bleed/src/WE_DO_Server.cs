/*
 * A destructible server of 80 by 152 pixels with 10 health, worth 10 points, drawn as a stretched
 * sprite. When it dies it throws two rising particles, a burst of four debris pieces and a sound,
 * and then hands over to the base death handling.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace RenneVel
{
    public class WE_DO_Server : WE_DestructibleObject
    {
        #region Constructor

        public WE_DO_Server()
            : base()
        {
            width = 32 * 2 + 16;
            height = 32 * 4 + 24;
            health = 10;
            pointWorth = 10;
        }
        #endregion

        #region Interface Methods
        
        protected override void Die()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                 this.Center + new Vector2(0, 32), new Vector2(0, -8),
                game.CurrentLevel.EntityTexture, new Rectangle(0, 222, 32, 32), 5, 1, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true);
            ParticleFactory.getInstance().MakeGenericParticle(
                 this.Center - new Vector2(0, 32), new Vector2(0, -8),
                game.CurrentLevel.EntityTexture, new Rectangle(0, 222, 32, 32), 5, 1, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true);
            #region Deathburst
            Vector2 explVect;
            for (int e = 0; e < 4; e++)
            {
                // One random vector sets each debris piece's start offset (times 8), its speed
                // (times 10 to 16) and its rotation, so the pieces fly outward from the center
                // along the line they start on.
                explVect = GetRandomVector2(-40, 40);
                // The source rectangle's X steps in 20-pixel columns from 258, which picks a
                // random debris frame.
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + (explVect * 8), explVect * (float)Game1.RandomNumber.Next(10, 16),
            game.CurrentLevel.EntityTexture, new Rectangle(258 + 20 * Game1.RandomNumber.Next(0,6), 162, 20, 20), 4, 1, 255, 2, Vector2ToRadians(explVect), Game1.RandomNumber.Next(-5, 6), new Vector2(10), 1,0,false, 2.75F, new Color(128, 128, 128));
            }
            #endregion
            MIRIZOAudioEngine.GetInstance().PlaySound("destructible_3");
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The 22 by 40 source region is scaled 4.5 by 5.5, to about 99 by 220 pixels, with its
            // center placed on the entity's center.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center, new Rectangle(258, 182, 22, 40), Color.White, 0, new Vector2( 22/2,40/2), new Vector2(4.5F, 5.5F), SpriteEffects.None, 0);
            base.customDraw(spriteBatch);
        }
        #endregion
    }
}
