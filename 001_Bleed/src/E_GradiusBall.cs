/*
 * An invincible enemy ball that grows on every update and shrinks when it is hit. Its size stays
 * between 128 and 512. The Size setter clamps each new value, resizes the square hitbox and then
 * puts back the old centre, so the ball grows and shrinks around one point. About every 50 ms it
 * gives off one particle scaled to its width and one particle thrown outward, and switches between
 * two animation frames.
 */
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_GradiusBall : Enemy {

        Texture2D texture;
        int frameX;

        int frameTimer = 0;

        private const int MAX_SIZE = 512;
        private const int MIN_SIZE = 128;
        private const float GROW_RATE = 2.25f;
        private const float SHRINK_FACTOR = 3.75f;

        /// <summary>
        /// This holds the unrounded size, so fractional growth steps such as 2.25 add up over time
        /// even though width is an integer.
        /// </summary>
        private float size = 192;
        public float Size
        {
            get { return size; }
            set
            {
                // Center depends on width and height, so it is saved before they change and
                // restored afterwards.
                Vector2 c = Center;

                size = value;

                if (size > MAX_SIZE)
                {
                    size = MAX_SIZE;
                }

                if (size < MIN_SIZE)
                {
                    size = MIN_SIZE;
                }

                // Width takes the truncated size. For example, a size of 130.25 gives a 130x130
                // hitbox.
                width = (int)size;
                height = width;

                Center = c;
            }
        }

        public E_GradiusBall() : base() {
            width = 192;
            height = 192;

            collidesWithEntities = false;
            collidesWithTiles = false;

            this.Health = 9999;
            this.MAX_HEALTH = 9999;
            this.Invincible = true;
            this.DAMAGE = (int)(10.0f * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Mirror");
        }

        public override void Reset()
        {
            Size = MIN_SIZE;
            // Next(0, 3) can return 2. That frame shows until the first animation tick, when
            // frameX goes to 3 and wraps to 0.
            frameX = Game1.RandomNumber.Next(0, 3);
            frameTimer = 0;

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // At a TimeSpeed of 1, the ball grows from 128 to the 512 cap in about 171 updates.
            Size += GROW_RATE * Game1.TimeSpeed;

            base.customUpdate(elapsedTimeMilliseconds);

            frameTimer += elapsedTimeMilliseconds;
            if (frameTimer > 50)
            {
                // The particle scale follows the width. At the starting width of 192, the scale is
                // 4.
                ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(0, 314, 66, 66), (Width / 192.0f) * 4.0f, 1.0125f, 100, 12,
                    Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2((float)33), 1, 0);

                ParticleFactory.getInstance().MakeGenericParticle(Center, Entity.GetRandomVector2(20, 160) * (float)Game1.RandomNumber.Next(4, 16), texture, new Rectangle(138, 296, 18, 18), 4f, 0.975f, 160, 10,
                    Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2((float)(9)), 1, 0);

                frameX++;
                if (frameX > 1)
                {
                    frameX = 0;
                }
                frameTimer = 0;
            }
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Each point of damage removes 3.75 from the size, so a 10-damage hit shrinks it by
            // 37.5. The shrink happens before the base damage handling runs.
            Size -= damageAmount * SHRINK_FACTOR;

            base.TakeDamage(damageAmount, causesFlinching);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The scale is Width / 180 * 4. At width 192 this gives about 4.27, so the 66-pixel
            // frame is drawn about 282 pixels wide.
            spriteBatch.Draw(texture, Center, new Rectangle(frameX * 66, 314, 66, 66), Color.White,
                0, new Vector2((float)33, (float)33), (Width / 180.0f) * 4.0f, 0, 0);

            base.customDraw(spriteBatch);
        }
    }
}
