/*
 * A tall wall enemy that slides horizontally in one of two lanes and carries a blocking volume
 * along with it. MovingRight picks the lane: tile columns 27 to 40 when true, 51 to 64 when false.
 * It advances by MOVE_SPEED only while Active. Damage pushes it back against its travel direction
 * by MOVE_SPEED per damage point and then clamps it to the same lane. Rumble starts a decaying
 * random offset that moves only the drawn sprites. Reset creates the blocking volume that
 * customUpdate and Die use.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace RenneVel
{
    public class E_SpikedWall : Enemy
    {
        private Texture2D texture;

        /// <summary>
        /// While false the wall holds still, but it is still clamped into its lane on every update.
        /// </summary>
        public bool Active = false;
        /// <summary>
        /// Also sets the facing: when false the sprite is mirrored and damage pushes it right
        /// instead of left.
        /// </summary>
        public bool MovingRight = true;
        private int MOVE_SPEED = 3;

        private WE_BlockingVolume blockingVolume;

        /// <summary>
        /// This offset is used only for drawing and never changes Center or collision.
        /// </summary>
        private Vector2 rumbleVector = Vector2.Zero;

        private SpriteEffects spriteEffects = SpriteEffects.None;

        public E_SpikedWall()
        {
            //Loads
            width = 4 * Game1.TileSize;
            height = 27 * Game1.TileSize;

            // The wall itself collides with neither entities nor tiles; the blocking volume
            // created in Reset follows its centre instead.
            collidesWithEntities = false;
            collidesWithTiles = false;

            Health = 9999;
            MAX_HEALTH = 9999;

            Invincible = true;
            alwaysUpdate = true;
            DAMAGE = (int)(20 * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Heart");
        }

        #region Overrides

        public override void Reset()
        {
            Active = false;
            rumbleVector = Vector2.Zero;

            // The volume is one tile narrower than the wall, the same height, and centred on it; a
            // new one is made on each Reset.
            blockingVolume = EntityFactory.getInstance().makeBlockingVolume(Width - Game1.TileSize, Height, Center);

            base.Reset();
        }

        //Handles unique behavior during update
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (MovingRight)
            {
                spriteEffects = SpriteEffects.None;

                if(Active)
                {
                    Velocity = new Vector2(MOVE_SPEED, 0);
                }
                else
                {
                    Velocity = Vector2.Zero;
                }

                // Right-lane bounds: Center.X is held between 27 and 40 tiles in world pixels.
                if(Center.X < 27 * Game1.TileSize)
                {
                    Center = new Vector2(27 * Game1.TileSize, Center.Y);
                }

                if (Center.X > 40 * Game1.TileSize)
                {
                    Center = new Vector2(40 * Game1.TileSize, Center.Y);
                }
            }
            else
            {
                spriteEffects = SpriteEffects.FlipHorizontally;

                if (Active)
                {
                    Velocity = new Vector2(-MOVE_SPEED, 0);
                }
                else
                {
                    Velocity = Vector2.Zero;
                }

                // Left-lane bounds: Center.X is held between 51 and 64 tiles.
                if (Center.X < 51 * Game1.TileSize)
                {
                    Center = new Vector2(51 * Game1.TileSize, Center.Y);
                }

                if (Center.X > 64 * Game1.TileSize)
                {
                    Center = new Vector2(64 * Game1.TileSize, Center.Y);
                }
            }

            // Each update shrinks the offset by 1.5% and points it in a fresh random direction at
            // that length. At 2 pixels or less it stops. Starting from 16 this takes about 138
            // updates, because 16 * 0.985^n must fall below 2.
            if(rumbleVector != Vector2.Zero)
            {
                rumbleVector *= 0.985f;
                float length = rumbleVector.Length();

                rumbleVector = Entity.GetRandom360Vector2() * length;

                if(rumbleVector.Length() <= 2)
                {
                    rumbleVector = Vector2.Zero;
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);

            // The volume is synced after the base update, so it sits at the wall's position as it
            // stands after this frame's base update.
            blockingVolume.Center = Center;
        }

        public void Rumble()
        {
            // Each call restarts the shake at full 16-pixel strength in a random direction.
            rumbleVector = Entity.GetRandom360Vector2() * 16;
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Pushback runs against the travel direction; e.g. 5 damage while moving right moves
            // the wall 15 pixels left. The sound plays only when neither bound had to be clamped,
            // and base.TakeDamage still runs afterwards.
            if (MovingRight)
            {
                Move(new Vector2(-MOVE_SPEED * damageAmount, 0), 1f);

                if (Center.X < 27 * Game1.TileSize)
                {
                    Center = new Vector2(27 * Game1.TileSize, Center.Y);
                }
                else if(Center.X > 40 * Game1.TileSize)
                {
                    Center = new Vector2(40 * Game1.TileSize, Center.Y);
                }
                else
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("grunge_5");
                }
            }
            else
            {
                Move(new Vector2(MOVE_SPEED * damageAmount, 0), 1f);

                if (Center.X < 51 * Game1.TileSize)
                {
                    Center = new Vector2(51 * Game1.TileSize, Center.Y);
                }
                else if (Center.X > 64 * Game1.TileSize)
                {
                    Center = new Vector2(64 * Game1.TileSize, Center.Y);
                }
                else
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("grunge_5");
                }
            }

            base.TakeDamage(damageAmount, causesFlinching);
        }

        protected override void Die()
        {
            base.Die();

            // The companion blocking volume ends together with the wall.
            blockingVolume.Alive = false;
        }

        /// <summary>
        /// Lets outside code remove the wall, since Die itself is protected.
        /// </summary>
        public void BossDied()
        {
            Die();
        }

        #endregion
        #region Draw
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Seven copies are stacked 256 pixels apart (64-pixel rows at 4x), spanning -768 to
            // +768 around the centre, each shifted by the rumble offset.
            for(int i = -3; i <= 3; i++)
            {
                spriteBatch.Draw(texture, Center + new Vector2(0, i * 256) + rumbleVector, new Rectangle(0, 1, 680, 64), Color.White, 0, new Vector2(340, 32), 4f, spriteEffects, 0.0f);
            }

            base.customDraw(spriteBatch);
        }

        #endregion
    }
}
