/*
 * An enemy projectile that bounces up and down between two fixed rows of the level and plays a
 * three-frame animation. Each update first checks whether it has passed row 7 or row 25 while
 * still moving toward that edge. If so, it reverses its vertical velocity and leaves a particle at
 * the bounce point. Its floor and ceiling tile handlers push it out of solid tiles and also
 * reverse its vertical velocity. Its side handlers do nothing.
 */
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class EB_BouncyLaser : EnemyBullet
    {
        private Texture2D texture;
        private int frameX;

        private int frameTimer = 0;

        public EB_BouncyLaser()
            : base()
        {
            width = 64;
            height = 64;

            collidesWithEntities = false;
            collidesWithTiles = false;

            // Damage is 10 times the difficulty modifier, cut down to a whole number. For example,
            // a modifier of 1.25 gives 12.
            DAMAGE = (int)(10.0f * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);

            MoveSpeed = 15;

            reflectable = false;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Mirror");
        }

        public override void Reset()
        {
            frameX = 0;
            frameTimer = 0;


            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The direction check stops a repeat flip. A bullet that is already heading back into
            // the band may still be outside it on the next update, and without the check it would
            // turn around again.
            if ((Velocity.Y > 0 && Center.Y > 25 * Game1.TileSize) 
                || (Velocity.Y < 0 && Center.Y < 7 * Game1.TileSize))
            {
                Velocity.Y *= -1;

                // Spawning at Center + Velocity puts the particle where the bullet will be after
                // one more step.
                ParticleFactory.getInstance().MakeGenericParticle(Center + Velocity,
                    Vector2.Zero, texture, new Rectangle(0, 242, 72, 72), 2.5f, 1.025f,
                    128, 16, Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(36, 36), 1, 0);
            }

            base.customUpdate(elapsedTimeMilliseconds);

            frameTimer += elapsedTimeMilliseconds;
            // Setting the timer to 0 drops any time over 50 ms. Frames 0, 1 and 2 each last about
            // one tick longer than 50 ms.
            if (frameTimer > 50)
            {
                frameX++;
                if (frameX > 2)
                {
                    frameX = 0;
                }
                frameTimer = 0;
            }
        }

        protected override void Die()
        {
            base.Die();
        }

        protected override void onTileCollision_Floor(int currentJ)
        {
            int tileType = game.CurrentLevel.Grid_Collision[maxI, currentJ];
            // Only tile types 1 and 8 count as solid here, and any other tile is passed through.
            if (tileType == 1 || tileType == 8)
            {
                tileMoveVector.X = 0;
                // This moves the bullet up out of the floor tile by the depth it reached into that
                // tile, plus 2.25. For example, with MaxY % TileSize equal to 10, it moves by
                // -12.25.
                tileMoveVector.Y = -((MaxY % Game1.TileSize) + 0.25f) - 2;
                Move(tileMoveVector, 1);
                Velocity.Y *= -1.0f;
            }

        }

        protected override void onTileCollision_Ceiling(int currentJ)
        {
            int tileType = game.CurrentLevel.Grid_Collision[minI, currentJ];
            if (tileType == 1 || tileType == 8)
            {
                tileMoveVector.X = 0;
                // This moves the bullet down to the next tile boundary, plus 2. For example, with
                // a tile size of 16 and MinY % TileSize equal to 10, it moves by 8.
                tileMoveVector.Y = (Game1.TileSize - (MinY % Game1.TileSize)) + 2;
                Move(tileMoveVector, 1);
                Velocity.Y *= -1.0f;
            }

        }

        /// <summary>
        /// These empty overrides replace the base side handling, so side contact with tiles has no
        /// effect.
        /// </summary>
        protected override void onTileCollision_LeftSide(int currentI)
        {
        }

        protected override void onTileCollision_RightSide(int currentI)
        {
        }


        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The 34x34 frames start at x 48, 82 and 116. The origin (17,17) is the frame's
            // centre, and the scale of 4 draws the frame 136 pixels across.
            spriteBatch.Draw(texture, Center, new Rectangle(48 + (frameX * 34), 208, 34, 34), Color.White,
                0, new Vector2(17, 17), 4, 0, 0);
            base.customDraw(spriteBatch);
        }
    }
}
