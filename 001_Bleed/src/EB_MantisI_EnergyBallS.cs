/*
 * Defines the small energy ball, which mirrors the large one with an 80-pixel box and smaller
 * cells from the same sheet. The constructor sets size, damage, collision and the texture. Reset
 * seeds the frame, and customUpdate spaces trail particles and frame steps by a 50 ms timer. Die
 * bursts into particles before the base class takes over. customDraw scales the current 34-pixel
 * cell by four around Center.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class EB_MantisI_EnergyBallS : EnemyBullet
    {
        private Texture2D texture;
        private int frameX = 0;
        private int frameTimer = 0;

        public EB_MantisI_EnergyBallS(): base()
        {
            width = 80;
            height = 80;


            collidesWithEntities = false;
            collidesWithTiles = true;


            // The int cast truncates the scaled damage, so a modifier of 0.9 gives 9.
            DAMAGE = (int)(10 * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);
            MoveSpeed = 15;
            

            reflectable = false;



            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Train");
        }

        public override void Reset()
        {

            // A reused ball starts its animation from a random frame with a cleared timer.
            frameX = Game1.RandomNumber.Next(0, 3);
            frameTimer = 0;
            base.Reset();
        }


        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);


            frameTimer += elapsedTimeMilliseconds;
            // The timer is reset to 0 rather than reduced by 50, so any time past 50 ms is
            // discarded and the effective interval runs a little longer than 50 ms.
            if (frameTimer > 50)
            {
                ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(80, 380, 34, 34), 3, 1.0125f, 100, 12, Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(17), 1, 0, false, 0, Color.White);

                ParticleFactory.getInstance().MakeGenericParticle(Center, Entity.GetRandom360Vector2() * Game1.RandomNumber.Next(4, 10), texture, new Rectangle(336, 380, 12, 12), 4, 0.975f, 160, 10, Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(6), 1, 0, false, 0, Color.White);


                frameX++;
                // Wrapping after 2 keeps the source x in the range 80 to 148 used in customDraw.
                if (frameX > 2)
                {
                    frameX = 0;
                }

                frameTimer = 0;
            }




        }


        protected override void Die()
        {
            ParticleFactory.getInstance().MakeGenericParticle(Center+Velocity, Vector2.Zero, texture, new Rectangle(198, 380, 72, 72), 2.5f, 1.025f, 255, 20, Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(36), 1, 0, false, 0, Color.White);

            // The loop runs for i = 0 to 3, giving four sparks that fly faster than the trail
            // sparks.
            for (int i = 0; i <= 3; i++)
            {
                ParticleFactory.getInstance().MakeGenericParticle(Center, Entity.GetRandom360Vector2() * Game1.RandomNumber.Next(7, 14), texture, new Rectangle(336, 380, 12, 12), 4, 0.975f, 160, 10, Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(6), 1, 0, false, 0, Color.White);
            }

            base.Die();
        }


        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Frame 1 reads the cell at x = 80 + 34 = 114. At scale 4 the 34-pixel cell is drawn
            // 136 pixels wide, centred on Center by origin 17,17.
            spriteBatch.Draw(texture, Center, new Rectangle(80+frameX*34, 380, 34, 34), Color.White, 0, new Vector2(17, 17), 4, SpriteEffects.None, 0);



            base.customDraw(spriteBatch);
        }

    }
}
