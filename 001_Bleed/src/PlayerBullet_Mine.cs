/*
 * A sticky timed explosive. It is thrown with gravity weight plus a quarter of the player's
 * velocity, and it stops and loses its weight when it touches a tile or a relevant entity. It
 * follows an entity it stuck to and starts falling again when that entity dies. It blinks between
 * two frames, and after 2500 ms or a TriggerManually call it shakes the camera and spawns an inner
 * and an outer explosion.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class PlayerBullet_Mine : PlayerBullet
    {
        private const float WEIGHT = 2f;
        /// <summary>
        /// Milliseconds from SetParameters until customUpdate calls Die.
        /// </summary>
        private const int LIFE_TIME  = 2500;
        
        private int animTimer = 0;
        private int frame = 0;
        private int lifeTimer = 0;
        
        /// <summary>
        /// The entity the mine is stuck to; null while the mine is free.
        /// </summary>
        private Entity attatchedTo = null;
        private Vector2 attatchedOffset = Vector2.Zero;


        public PlayerBullet_Mine()
        {
            width = 64;
            height = 64;
            
            collidesWithTiles = true;
            collidesWithEntities = true;

            speed = 22;
            damage = 32;
            causesFlinching = true;
        }
        

        public override void SetParameters(Vector2 direction)
        {
            Weight = WEIGHT;
            lifeTimer = 0;
            animTimer = 0;

            attatchedTo = null;
            attatchedOffset = Vector2.Zero;

            base.SetParameters(direction);

            // Runs after base.SetParameters, so the player's momentum is added on top of the
            // launch velocity.
            Velocity += Game1.Player.Velocity * .25f;
        }

		public override void customUpdate(int elapsedTimeMilliseconds)
        {
		    // Spins 0.15 radians per update toward the side it is moving; a stuck mine has zero
		    // velocity and stops spinning.
		    if (Velocity != Vector2.Zero)
		    {
		    	if (Velocity.X > 0)
		    	{
		    		rotation += .15f;
		    	}
		    	else
		    	{
		    		rotation -= .15f;
                }            
		    }

            if (attatchedTo != null)
            {
                if (attatchedTo.Alive)
                {
                    // Keeps the offset captured at contact, so the mine rides along with the
                    // entity.
                    Center = attatchedTo.Center + attatchedOffset;              
                }
                else
                {
                    // The host has died, so weight comes back and the mine falls from where it
                    // was.
                    Weight = WEIGHT;
                    attatchedTo = null;

                    attatchedOffset = new Vector2 (0, 1);
                }
            }


		    animTimer += elapsedTimeMilliseconds;
		    // Shows frame 0 for the first 400 ms, then frame 1 until the timer passes 500 and
		    // wraps, so the mine blinks about every half second.
		    if (animTimer < 400)
		    {
		    	frame = 0;
		    }
		    else
		    {
		    	frame = 1;
		    	if (animTimer > 500)
		    	{
		    		animTimer = 0;
		    	}
            }

            lifeTimer += elapsedTimeMilliseconds;
            if (lifeTimer > LIFE_TIME)
            {
                Die();
            }

            base.customUpdate(elapsedTimeMilliseconds);
		}

		public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle
                (192 + frame * 32, 144, 32, 32), Color.White,                 
                    rotation, new Vector2(16, 16), 3.4f,               
                        SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }

     
        

        protected override void Die()
        {
            // Stops a second explosion when TriggerManually or the timer fires after the mine is
            // already dead.
            if (!Alive)
            {
                return;
            }
            //shake the cam
            Game1.Camera.Shake(Vector2.Zero, 20, .95f);

            // The inner blast deals full damage within radius 256; the outer blast deals half (16)
            // within 384, with the flag false.
            EntityFactory.getInstance().makePB_Explosion(Center, damage, 256, true);

            EntityFactory.getInstance().makePB_Explosion(Center, damage/2, 384, false);
            
            base.Die();
        }

        public void TriggerManually()
        {
            Die();
        }


        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            // Any later contact re-attaches the mine with a new offset.
            attatchedTo = other;
            attatchedOffset = Center - other.Center;

            Velocity = Vector2.Zero;
            Weight = 0;
        }
 
        //Because we want the weight to match
        protected override void onTileCollision_Ceiling(int currentJ)
        {
            // All four tile sides stop the mine in place the same way.
            Velocity = Vector2.Zero;
            Weight = 0;
        }

        protected override void onTileCollision_Floor(int currentJ)
        {
            Velocity = Vector2.Zero;
            Weight = 0;
        }

        protected override void onTileCollision_LeftSide(int currentJ)
        {
            Velocity = Vector2.Zero;
            Weight = 0;
        }

        protected override void onTileCollision_RightSide(int currentJ)
        {
            Velocity = Vector2.Zero;
            Weight = 0;
        }
    }
}
