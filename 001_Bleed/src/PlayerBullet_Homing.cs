/*
 * Provides a homing missile. Reset picks the closest active enemy as the target. Each update turns
 * the missile's rotation up to 3 degrees (scaled by time speed) the shorter way toward the target,
 * then sets the velocity to 24 along that rotation, so it keeps flying straight once there is no
 * live target. On hitting an enemy, or dying in a tile through the inherited handlers, Die spawns
 * two explosions. The missile's own direct damage is 0, so the explosions do the harm.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    //bullet that homes in on enemies
    public class PlayerBullet_Homing : PlayerBullet
    {
        /// <summary>
        /// Chosen only in Reset. If no enemy was active, it stays null and the missile never
        /// steers.
        /// </summary>
        private Enemy target = null;

        /// <summary>
        /// Overrides speed: customUpdate sets the velocity length to this value on every update.
        /// </summary>
        private int MOVE_SPEED = 24; //how fast it moves forward
        private float TURN_SPEED = 3f; //how fast it can turn to face target
        private int fxTimer = 0;     
        
        private int animTimer = 0;
        private int frameX = 0;

        private float currentRotation, targetRotation, rotationGap, turnStep;

        public PlayerBullet_Homing() : base()
        {
            width = 64;
            height = 64;
            collidesWithTiles = true;
            collidesWithEntities = true;
            this.speed = 16;
            // A direct hit deals no damage itself. The explosions from Die do.
            this.damage = 0;
            causesFlinching = true;
        }

        //finds the closest target
        private void findTarget()
        {
            target = null;
            // Start value large enough that the first enemy checked always becomes the candidate.
            float shortestDistance = 1000000000f;

            foreach (Enemy baddie in EntityFactory.FindAllActive<Enemy>())
            {
                Vector2 v = this.Center - baddie.Center;
                if (v.Length() < shortestDistance)
                {
                    shortestDistance = (this.Center - baddie.Center).Length();
                    target = baddie;
                }
            }
        }

        public override void Reset()
        {
            animTimer = 0;
            fxTimer = 0;
            findTarget();
            base.Reset();
        }

        //"clamps" rotation to 0 to 360 *by degrees* so that it doesn't rotate instantly when passing those marks
        public float Rotation
        {
            get { return rotation; }
            set
            {
                rotation = value;

                // Wraps once per set. That is enough for the 3-degree steps used here, but a
                // change of more than a full turn would still be out of range.
                if (rotation > MathHelper.ToRadians(360))
                {
                    rotation -= MathHelper.ToRadians(360);
                }
                if (rotation < 0)
                {
                    rotation += MathHelper.ToRadians(360);
                }
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //rotate towards target
            if (target != null && target.Alive)
            {
                currentRotation = MathHelper.ToDegrees(this.Rotation);
                // Angle of the vector from the target to the missile, in degrees.
                targetRotation = Entity.Vector2ToDegrees_Special(Center - target.Center);
                rotationGap = Math.Abs(currentRotation - targetRotation);

                turnStep = TURN_SPEED * Game1.TimeSpeed;
                // Picks the shorter way around. At current 350 and target 10 the gap is 340 and
                // current > target, so the step stays positive: 350 becomes 353 and later wraps
                // past 360 to reach 10. A gap of exactly 180 turns positive.
                if ((rotationGap > 180 && currentRotation < targetRotation) || (rotationGap < 180 && currentRotation > targetRotation))
                {
                    turnStep = -turnStep;
                }

                Rotation += MathHelper.ToRadians(turnStep);
            }


            //rotate velocity
            Velocity = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(Rotation));
            Velocity.Normalize();
            Velocity *= MOVE_SPEED;
            

            base.customUpdate(elapsedTimeMilliseconds);

            //animation
            animTimer += elapsedTimeMilliseconds;
            if (animTimer > 50)
            {
                if (frameX == 1)
                {
                    frameX = 0;
                }
                else
                {
                    frameX = 1;
                }

                animTimer = 0;
            }

            //fx
            fxTimer += elapsedTimeMilliseconds;
            if (fxTimer >= 40)
            {
                // Trail particle placed one velocity step behind the missile, every 40 ms.
                ParticleFactory.getInstance().MakeGenericParticle(Center - Velocity, Vector2.Zero, ParticleFactory.weaponParticleTexture, new Rectangle(140, 488, 12, 12), 4f, 1f, 255, 1, 0f, 0f, new Vector2(6, 6), 24, 2, true, 0f, Color.White);
                fxTimer = 0;
            }
        }

        protected override void Die()
        {
            if (!Alive)
            {
                return;
            }

            // The two blasts differ: the second call passes twice the size of the first and a
            // lower damage value.
            EntityFactory.getInstance().makePB_Explosion(Center, 15, 96, false); //weak
            EntityFactory.getInstance().makePB_Explosion(Center, 7, 96 * 2, false); //big blast radius but lower damage

            base.Die();
        }
        
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Two 20x20 frames side by side at x 100 and y 488, drawn centered at four times size.
            spriteBatch.Draw(texture, Center, new Rectangle(100 + frameX * 20, 488, 20, 20), Color.White, rotation, new Vector2(10, 10), 4f, SpriteEffects.None, 0f);

            base.customDraw(spriteBatch);
        }        

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            // World entities pass isRelevant but are ignored here, so only enemies set off the
            // missile on contact.
            if (other is Enemy)
            {
                ((Enemy)other).TakeDamage(damage, causesFlinching);
                Die();
            }
        }
    }
}
