/*
 * A short-lived enemy attack that plays three animation frames at a fixed rate and can only hit
 * during the middle one. Reset picks a random horizontal flip and starts with collisions ignored.
 * customUpdate steps the frame, turns collisions on and shakes the camera while frame 1 lasts, and
 * kills the blast after frame 2. customDraw takes the current frame from the level's entity sheet.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class EB_DrillerBlast : EnemyBullet
    {
        private int animTimer = 0;
        private int frameX = 0;
        private SpriteEffects effects = SpriteEffects.None;

        private const int FPS = 15;

        public EB_DrillerBlast() : base()
        {
            width = 160;
            height = 800;
            Weight = 0.0f;
            DAMAGE = 15;
            reflectable = false;
            collidesWithEntities = false;
            collidesWithTiles = false;
        }

        public override void Reset()
        {
            animTimer = 0;
            frameX = 0;

            // Next(0, 2) returns 0 or 1, so each facing has an even chance.
            int random = Game1.RandomNumber.Next(0, 2);
            if (random == 0) effects = SpriteEffects.None;
            else effects = SpriteEffects.FlipHorizontally;

            ignoreAllCollisions = true;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            animTimer += elapsedTimeMilliseconds;
            // 1000/FPS is integer division, giving 66 ms per frame. Frame 2 rolls over to 3 and
            // sets Alive false, so the blast lasts about three steps, roughly 200 ms.
            if (animTimer >= (1000/FPS))
            {
                frameX += 1;
                if (frameX > 2) Alive = false;
                animTimer = 0;
            }

            if (frameX == 1)
            {
                ignoreAllCollisions = false;
                Game1.Camera.Shake(Vector2.Zero, 40.0f, 0.25f);
            }
            else ignoreAllCollisions = true;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(238 + frameX * 91, 0, 91, 202), Color.White, 0.0f,
                new Vector2(45.0f, 101.0f), 4.0f, effects, 0.0f);

            if (frameX == 1) base.customDraw(spriteBatch);
        }

        /// <summary>
        /// The empty override means the base death behaviour never runs for this blast.
        /// </summary>
        protected override void Die()
        {
        }
    }
}
