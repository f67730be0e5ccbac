/*
 * Creates a large, stationary damaging blast that E_RivalMine leaves when it detonates. Each
 * update shakes the camera, switches between two sprite cells and, on a separate timer, throws
 * debris particles outward. Reset clears the three timers, so a reused instance starts from the
 * first cell.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class EB_RivalMine_Explosion : EnemyBullet
    {
        private Texture2D texture;

        private int frameX;

        private int fxTimer = 0;
        private int frameTimer = 0;

        public EB_RivalMine_Explosion() : base()
        {
            // The hit area is 320 by 320. The drawn sprite is 60 pixels at scale 7.5, so it covers
            // 450 by 450.
            width = 320;
            height = 320;

            // Tile and entity collision are both off, and the tile handlers below are empty, so
            // walls never stop or remove the blast.
            collidesWithTiles = false;
            collidesWithEntities = false;

            DAMAGE = 15;
            reflectable = false;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Rival");
        }

        public override void Reset()
        {
            frameTimer = 0;
            frameX = 0;

            fxTimer = 0;

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            Game1.Camera.Shake(Vector2.Zero, 12f);

            frameTimer += elapsedTimeMilliseconds;
            // frameX alternates between 0 and 1 every 35 ms. customDraw shifts the source
            // rectangle 60 pixels per frame.
            if (frameTimer >= 35)
            {
                frameX++;
                if (frameX > 1)
                {
                    frameX = 0;
                }

                frameTimer = 0;
            }

            fxTimer += elapsedTimeMilliseconds;
            // Every 71 ms one particle is placed along a random direction, 8 to 127 units from the
            // center, because Next excludes its upper bound. It moves outward along that same
            // direction at 16 to 23.
            if (fxTimer >= 71)
            {
                Vector2 randomVelocity = Entity.GetRandom360Vector2();

                ParticleFactory.getInstance().MakeGenericParticle(
                    Center + randomVelocity * Game1.RandomNumber.Next(8, 128),
                    randomVelocity * Game1.RandomNumber.Next(16, 24),
                    texture, new Rectangle(238, 252, 20, 20), 4, 0.8f, 255, 16, 0, 0, new Vector2(10, 10),
                    1, 0, false, 0, Color.White);

                fxTimer = 0;
            }

            base.customUpdate(elapsedTimeMilliseconds);
            return;
        }

        protected override void onTileCollision_RightSide(int currentI)
        {
        }
        protected override void onTileCollision_LeftSide(int currentI)
        {
        }

        protected override void onTileCollision_Floor(int currentJ)
        {
        }
        protected override void onTileCollision_Ceiling(int currentJ)
        {
        }

        protected override void collidedWithTile(Vector2 adjVector)
        {
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle(198 + frameX * 60, 192, 60, 60), Color.White, rotation, new Vector2(30, 30), 7.5f, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
            return;
        }
    }
}
