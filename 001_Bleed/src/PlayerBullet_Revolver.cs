/*
 * A ricochet bullet. Each tile side it touches flips the matching velocity component, pushes the
 * bullet out of the tile, spawns a bounce particle and increments bounces, which starts at 1. More
 * bounces mean more base steps per update, a different sprite and more damage. Once bounces passes
 * 3, the next update kills the bullet, and hitting an enemy kills it at once.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class PlayerBullet_Revolver : PlayerBullet
    {
        /// <summary>
        /// bounces starts at 1, so three tile hits take it to 4 and the bullet dies on the
        /// following update.
        /// </summary>
        private const int MAX_BOUNCES = 3;
        private const int FX_TIME = 10;


        private int bounces = 0;
        private int frameOffset = 0;

        private int fxTimer = 0;


        public PlayerBullet_Revolver()
        {
            width = 40;
            height = 40;
            
            collidesWithTiles = true;
            collidesWithEntities = true;

            speed = 16;
            damage = 14;
            causesFlinching = true;
        }

        public override void SetParameters(Vector2 direction)
        {
            fxTimer = 0;
            
            // Starting at 1 makes bounces - 1 the number of ricochets so far, which the damage
            // bonus uses.
            bounces = 1;
            frameOffset = 0;

            damage = 14;

            base.SetParameters(direction);
        }

		public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (bounces > MAX_BOUNCES)
            {
                Die();
                return;
            }

            // frameOffset 1 selects the sprite cell 96 pixels to the right once the bullet has
            // ricocheted.
            if (bounces > 1)
            {
                frameOffset = 1;
            }
            else
            {
                frameOffset = 0;
            }

            //Update rotation
            rotation = Vector2ToRadians(Velocity);

            fxTimer += elapsedTimeMilliseconds;

            if (fxTimer > FX_TIME)
            {
                fxTimer = 0;
            }


            
            // Six base steps per update, seven after one ricochet and eight after two, all with
            // the same elapsed time.
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);

            if (bounces > 1)
            {
                base.customUpdate(elapsedTimeMilliseconds);
            }

            if (bounces > 2)
            {
                 base.customUpdate(elapsedTimeMilliseconds);
            }
		}
		

        protected override void Die()
        {
            ParticleFactory.getInstance().MakeP_ShotgunHit(Center);
            base.Die();
        }

        protected override void onTileCollision_Ceiling(int currentJ)
        {
            Velocity.Y *= -1;

            // Pushes the top edge just past the tile boundary. With tile size 64 and MinY 130, adj
            // is 64 - 2 + 1 = 63, moving MinY to 193, one past the boundary at 192.
            Vector2 adj = new Vector2(0, Game1.TileSize - MinY%Game1.TileSize + 1);
            Move(adj, 1);

            ParticleFactory.getInstance().MakeP_RevolverBounce(position, adj, bounces);

            bounces++;
        }

        protected override void onTileCollision_Floor(int currentJ)
        {
            Velocity.Y *= -1;

            // With tile size 64 and MaxY 200, adj is -(8 + 1) = -9, moving MaxY to 191, one short
            // of the boundary at 192.
            Vector2 adj = new Vector2(0, -(MaxY % Game1.TileSize + 1));
            Move(adj, 1);

            ParticleFactory.getInstance().MakeP_RevolverBounce(position, adj, bounces);

            bounces++;
        }

        protected override void onTileCollision_LeftSide(int currentJ)
        {
            Velocity.X *= -1;

            // Same push-out as the ceiling case, along X, ending one pixel past the tile boundary.
            Vector2 adj = new Vector2(Game1.TileSize - MinX%Game1.TileSize + 1, 0);
            Move(adj, 1);

            ParticleFactory.getInstance().MakeP_RevolverBounce(position, adj, bounces);

            bounces++;
        }

        protected override void onTileCollision_RightSide(int currentJ)
        {
            Velocity.X *= -1;

            // Same push-out as the floor case, along X, ending one pixel short of the tile
            // boundary.
            Vector2 adj = new Vector2(-(MaxX % Game1.TileSize + 1), 0);
            Move(adj, 1);

            ParticleFactory.getInstance().MakeP_RevolverBounce(position, adj, bounces);

            bounces++;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // With bounces at 3 (after two ricochets) the bullet has its own sprite cell; every
            // other state uses frameOffset.
            if (bounces == 3)
            {
                spriteBatch.Draw(texture, Center, new Rectangle
                (198, 544, 32, 32), Color.White,                 
                    rotation - MathHelper.ToRadians(45f), new Vector2(27, 5), 5f,              
                        SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(texture, Center, new Rectangle
                (frameOffset * 96, 144, 32, 32), Color.White,                 
                    rotation - MathHelper.ToRadians(45f), new Vector2(27, 5), 5f,              
                        SpriteEffects.None, 0);
            }

            base.customDraw(spriteBatch);
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if (other is Enemy)
            {
                ((Enemy)other).TakeDamage(damage + ((bounces - 1) * 5), causesFlinching);
                Die();
            }
            else if (other is WorldEntity)
            {
                ((WorldEntity)other).TriggerCollision(this, Velocity);
            }
        }
    }
}
