/*
 * A short-lived sword slash: SetParameters picks a random sprite row and flip and clears the hit
 * list, and each customUpdate slows the slash, steps a five-frame animation and removes the slash
 * once that animation runs out. onCollision damages each enemy once per slash. During frame 1
 * only, it can turn a reflectable enemy bullet into a PlayerBullet_KatanaReflect that travels
 * along the slash direction. isRelevant limits contacts to enemies and enemy bullets.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class PlayerBullet_Katana : PlayerBullet
    {

        /// <summary>
        /// customUpdate removes the slash once frame passes this value, so frames 0 through 4 are
        /// shown.
        /// </summary>
        private const int MAX_FRAME = 4;
        /// <summary>
        /// Velocity is multiplied by this on every update, so after five updates the slash keeps
        /// about 59% of its speed (0.9^5 ≈ 0.59).
        /// </summary>
        private const float DEACCEL_SPEED = 0.9f;
        
        /// <summary>
        /// Selects one of three sprite rows; SetParameters draws 0, 1 or 2 because Random.Next
        /// excludes its upper bound.
        /// </summary>
        private int spriteNumber = 0;
        private int animTimer = 0;
        private int frame = 0;

        private SpriteEffects spriteEffects = SpriteEffects.None;


        /// <summary>
        /// Enemies already damaged by this slash, so overlapping them on later updates does not hit
        /// again; SetParameters clears it for each new slash.
        /// </summary>
        private List<Entity> alreadyHit = new List<Entity>();
        

        private Vector2 normalizedVelocity = Vector2.Zero;
        private Vector2 normalizedVectorFacingBullet = Vector2.Zero;

        public PlayerBullet_Katana()
        {
            width = 300;
            height = 300;
            
            collidesWithTiles = false;
            collidesWithEntities = true;

            speed = 5;
            damage = 18;
            causesFlinching = true;
        }
        

        public override void SetParameters(Vector2 direction)
        {
            animTimer = 0;
            frame = 0;
            spriteNumber = Game1.RandomNumber.Next(0, 3);

            int rng = Game1.RandomNumber.Next(0, 2);
            if (rng == 0)
            {
                spriteEffects = SpriteEffects.None;
            }
            else
            {
                spriteEffects = SpriteEffects.FlipVertically;
            }

            alreadyHit.Clear();
            base.SetParameters(direction);
        }

		public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Deceleration runs before the frame check, so it still applies on the update where
            // the slash dies.
            Velocity *= DEACCEL_SPEED;

		    animTimer += elapsedTimeMilliseconds;

		    // The frame steps at most once per update however large elapsed is, so the slash lasts
		    // five frame steps, e.g. five updates when each one exceeds 12 ms.
		    if (animTimer > 12)
		    {
		    	frame++;
		    	animTimer = 0;
		    }

		    if (frame > MAX_FRAME)
		    {
		    	Alive = false;
                return;
		    }
		    
            base.customUpdate(elapsedTimeMilliseconds);
		}

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if (alreadyHit.Contains(other))
            {
                return;
            }

            if (other is Enemy)
            {
                ((Enemy)other).TakeDamage(damage, causesFlinching);
                alreadyHit.Add(other);
            }
            else if (other is EnemyBullet)
            {
                // Reflection happens only while frame is 1; otherwise the method returns without
                // an impact effect.
                if (((EnemyBullet)other).Reflectable && frame == 1)
                {
                    normalizedVelocity = Velocity;
                    if (normalizedVelocity != Vector2.Zero)
                    {
                        normalizedVelocity.Normalize();
                    }

                    // Points from the slash centre to the bullet, pushed 64 units ahead along the
                    // slash; e.g. velocity (1,0) with the bullet at offset (-32,0) gives (32,0),
                    // dot 1, reflect, while offset (-100,0) gives (-36,0), dot -1, no reflect.
                    normalizedVectorFacingBullet = ((other.Center - Center) + (normalizedVelocity* 64));
                    if (normalizedVectorFacingBullet != Vector2.Zero)
                    {
                        normalizedVectorFacingBullet.Normalize();
                    }

                    // Accepts any bullet not well behind the slash. If velocity is zero,
                    // normalizedVelocity stays zero, the dot is 0 and the test passes.
                    if (Vector2.Dot(normalizedVectorFacingBullet, normalizedVelocity) >= -0.2f)
                    {
                        EntityFactory.getInstance().makePB_KatanaReflect(other.Center, normalizedVelocity);
                        ParticleFactory.getInstance().MakeP_KatanaImpact(other);

                        MIRIZOAudioEngine.GetInstance().PlaySound("sfxRevolver");
                        IJCHUDEngine.GetInstance().HitInvincibleEnemy();
                        // The enemy bullet is removed, replaced by the player bullet spawned
                        // above.
                        other.Alive = false;
                        if (other is EB_RivalSword_Reflected)
                        {
                            MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.RivalReflect);
                        }
                    }
                    else
                    {
                        return;
                    }
                    
                }
                else
                {
                    return;
                }
            }

            // Reached for newly damaged enemies and for reflected bullets, so a reflect shows this
            // impact effect as well as the one in its own branch.
            ParticleFactory.getInstance().MakeP_KatanaImpact(other);
        }

        protected override bool isRelevant(Entity entity)
        {
            if (entity.IgnoreAllCollisions)
            {
                return false;
            }

            if (entity is Enemy || entity is EnemyBullet)
            {
                return true;
            }

            return false;
        }

		public override void customDraw(SpriteBatch spriteBatch)
        {
            // The source column follows frame and the row follows spriteNumber (y 224, 272 or
            // 320). Origin (24,24) is the cell centre, scale 7 makes it 336 pixels, and the
            // rotation is turned back a quarter turn.
            spriteBatch.Draw(texture, Center, new Rectangle
                (frame * 48, 224 + 48 * spriteNumber, 48, 48), Color.White,                  
                    rotation - MathHelper.ToRadians(90f), new Vector2(24, 24), 7f,               
                        spriteEffects, 0);
            
            base.customDraw(spriteBatch);
        }
    }
}
