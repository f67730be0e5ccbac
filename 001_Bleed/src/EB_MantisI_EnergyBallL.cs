/*
 * Defines the large energy ball, an enemy bullet that hits tiles but not entities, cannot be
 * reflected, and animates a three-frame sprite. Reset picks the starting frame. Each update adds
 * elapsed time to a timer, and when the timer passes 50 ms the ball emits trail particles and
 * steps to the next frame. Die spawns a burst of particles before the base class takes over.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class EB_MantisI_EnergyBallL : EnemyBullet
    {
        private Texture2D texture;
        private int frameX = 0;
        private int frameTimer = 0;

        public EB_MantisI_EnergyBallL(): base()
        {
            width = 192;
            height = 192;


            collidesWithEntities = false;
            collidesWithTiles = true;


            // Damage is scaled by the difficulty modifier and truncated by the int cast, so a
            // modifier of 1.25 gives 12, not 12.5.
            DAMAGE = (int)(10 * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);
            MoveSpeed = 15;


            reflectable = false;



            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Train");
        }

        public override void Reset()
        {

            // A reused ball restarts its animation from a random frame with a cleared timer.
            frameX = Game1.RandomNumber.Next(0, 3);
            frameTimer = 0;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);



            base.customUpdate(elapsedTimeMilliseconds);
            


            frameTimer += elapsedTimeMilliseconds;
            // With 16 ms ticks the timer reads 16, 32, 48 and then 64, so this fires on the fourth
            // tick. Resetting to 0 drops the leftover 14 ms.
            if (frameTimer > 50)
            {
                ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(0, 422, 66, 66), 3, 1.0125f, 100, 12, Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(33), 1, 0, false, 0, Color.White);

                ParticleFactory.getInstance().MakeGenericParticle(Center, Entity.GetRandom360Vector2()* Game1.RandomNumber.Next(4, 10), texture, new Rectangle(336, 392, 18, 18), 4, 0.975f, 160, 10, Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(9), 1, 0, false, 0, Color.White);

                frameX++;
                // frameX cycles 0, 1, 2 and back to 0, matching the three 66-pixel cells read in
                // customDraw.
                if (frameX > 2)
                {
                    frameX = 0;
                }

                frameTimer = 0;
            }




        }


        protected override void Die()
        {
            // The burst sits one velocity step ahead of Center. The loop below runs for i = 0 to
            // 4, so it scatters five sparks.
            ParticleFactory.getInstance().MakeGenericParticle(Center+Velocity, Vector2.Zero, texture, new Rectangle(198, 380, 72, 72), 4.5f, 1.025f, 255, 20, Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(36,36), 1, 0, false, 0, Color.White);

            for (int i = 0; i <= 4; i++)
            {
                ParticleFactory.getInstance().MakeGenericParticle(Center, Entity.GetRandom360Vector2() * Game1.RandomNumber.Next(4, 10), texture, new Rectangle(336, 392, 18, 18), 4, 0.975f, 160, 10, Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(9), 1, 0, false, 0, Color.White);
            }

            base.Die();
        }


        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Frame 2 reads the 66x66 cell at x = 132, y = 422. Origin 33,33 centres it on Center,
            // and scale 4 draws it 264 pixels wide.
            spriteBatch.Draw(texture, Center, new Rectangle(frameX*66, 422, 66, 66), Color.White, 0, new Vector2(33, 33), 4, SpriteEffects.None, 0);




            base.customDraw(spriteBatch);
        }

    }
}
