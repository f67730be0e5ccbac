/*
 * Controls a missile that turns a limited number of degrees per frame toward an angle computed
 * from its offset to the player. It moves at a fixed speed along its heading and explodes on
 * timeout or on touching a tile on any side. Reset applies difficulty-based speed and turn rate
 * and rearms the timers. customUpdate steers, sets velocity, checks expiry, drops trail particles
 * and animates, in that order, before the base update.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_Robo_ShieldBotMissile : Enemy
    {
        private Texture2D texture;

		private const int LIFE_TIME = 2500;
        private int lifeTimer = 0;
        private float rotation = 0;

        private int fxTimer;
        private int animTimer;

        private const int FX_TIME = 35;

        private bool lockedOn = false;

        private float currentRotation, targetRotation, rotationGap, turnStep;
        private float TURN_SPEED = 3;

        private int frameX = 0;

        private int MOVE_SPEED = 30;

        public E_Robo_ShieldBotMissile()
            : base()
        {
            this.collidesWithEntities = false;
            this.collidesWithTiles = true;

            width = 36;
            height = 36;

            Weight = 0;
            Knockback = 50;
            Invincible = false; // regular enemies are by default not invincible...
            Unflinching = true;
            Velocity.X = 0;
            Velocity.Y = 0;

            // Reset
            Reset();

            // Load texture
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_ShieldBot");
        }

        public override void Reset()
        {
            Health = MIRIZODifficultyEngine.GetInstance().GetShieldBotMissileHealth();
            MAX_HEALTH = MIRIZODifficultyEngine.GetInstance().GetShieldBotMissileHealth();

            switch ((int)Game1.DifficultyLevel)
            {
                case 0:
                    DAMAGE = 10;
                    MOVE_SPEED = 12;
                    TURN_SPEED = 2;
                    break;
                case 1:
                    DAMAGE = 10;
                    MOVE_SPEED = 13;
                    TURN_SPEED = 2.25f;
                    break;
                case 2:
                    DAMAGE = 12;
                    MOVE_SPEED = 14;
                    TURN_SPEED = 2.75f;
                    break;
                case 3:
                    DAMAGE = 12;
                    MOVE_SPEED = 15;
                    TURN_SPEED = 3.25f;
                    break;
                default:
                    break;
            }
            
            // The trail timer starts at -100, so the first trail particle appears after 135 ms
            // rather than 35; the missile lives 2500 ms and starts unlocked.
            fxTimer = -100;
            lifeTimer = LIFE_TIME;
            lockedOn = false;

            base.Reset();
        }

        public float Rotation
        {
            get { return rotation; }
            set { 
                rotation = value;

                // Wraps by adding or subtracting a single 360, which keeps small per-frame steps
                // within 0 to 360.
                if (rotation > 360)
                {
                    rotation -= 360;
                }
                if (rotation < 0)
                {
                    rotation += 360;
                }
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            currentRotation = Rotation;
            targetRotation = Entity.Vector2ToDegrees_Special(this.Center - Game1.Player.Center);

            rotationGap = Math.Abs(currentRotation - targetRotation);

            // Until lock-on the missile turns TURN_SPEED degrees per frame, scaled by TimeSpeed;
            // afterwards it turns only 0.5, so later corrections are gentle.
            if (!lockedOn)
            {
                turnStep = TURN_SPEED * Game1.TimeSpeed;
            }
            else
            {
                turnStep = 0.5f * Game1.TimeSpeed;
            }

            // On the first frame the gap falls under 12 degrees, lockedOn is set and turning is
            // skipped for that frame.
            if (!lockedOn && rotationGap < 12)
            {
                lockedOn = true;
            }
            else
            {
                // Picks the shorter way round. From 350 to 10 the gap is 340 and current is
                // larger, so the step stays positive: 350, 353 and so on, wrapping past 360 to
                // small angles.
                if ((rotationGap > 180 && currentRotation < targetRotation) || (rotationGap < 180 && currentRotation > targetRotation))
                {
                    turnStep *= -1;
                }

                Rotation += turnStep;
            }


            // The heading is (0, -1) rotated by Rotation degrees; at 90 that gives (1, 0), so the
            // velocity is MOVE_SPEED to the right.
            Velocity = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation)));
            Velocity.Normalize();
            Velocity *= MOVE_SPEED;

            lifeTimer -= elapsedTimeMilliseconds;
            // On timeout the missile dies and returns before the trail, animation and base update.
            if (lifeTimer <= 0)
            {
                Die();
                return;
            }

            fxTimer += elapsedTimeMilliseconds;
            // Every 35 ms a trail particle is dropped one Width behind the center, opposite the
            // velocity.
            if (fxTimer > FX_TIME)
            {
                fxTimer = 0;

                Vector2 dir = Velocity;
                dir.Normalize();
                dir *= Width;
                
                ParticleFactory.getInstance().MakeP_sBotMissileTrail(Center - dir, texture);
            }

            animTimer += elapsedTimeMilliseconds;
            // Every 50 ms the frame toggles between two 20 pixel cells.
            if (animTimer > 50)
            {
                animTimer = 0;
                if (frameX == 1)
                {
                    frameX = 0;
                }
                else
                {
                    frameX = 1;
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }


        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws at 4.5x scale, rotated by the heading converted to radians.
            spriteBatch.Draw(texture, Center, new Rectangle(43 + frameX*20, 114, 20, 20), Color.White, MathHelper.ToRadians(Rotation), new Vector2(10), 4.5f, SpriteEffects.None, 0);
        }

        protected override void Die()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotExplosion");
            ParticleFactory.getInstance().MakeP_Explosion(Center);
            Game1.Camera.Shake(Vector2.Zero, 20);

            base.Die();
        }

        #region Death Effect Method(s)
        /// <summary>
        /// Touching a tile on any side detonates the missile.
        /// </summary>
        protected override void onTileCollision_Ceiling(int currentJ)
        {
            Die();
        }
        protected override void onTileCollision_Floor(int currentJ)
        {
            Die();
        }
        protected override void onTileCollision_LeftSide(int currentI)
        {
            Die();
        }
        protected override void onTileCollision_RightSide(int currentI)
        {
            Die();
        }
        #endregion
    }
}
