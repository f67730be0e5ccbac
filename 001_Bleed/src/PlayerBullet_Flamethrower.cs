/*
 * Runs one flame puff of the flamethrower as a reused projectile. SetParameters clears its state
 * and adds randomness to life, aim, damage and speed. Each update then slows it by 2.5%, grows it
 * by 1.5% (both scaled by time speed) and steps the animation. Near the end of its life it shows
 * end frames and a smoke puff, then it turns itself off. Each enemy is hit at most once per puff.
 * Every hit adds damage over time and shortens the flame's remaining life. Hitting a blocking tile
 * goes through the inherited tile handlers to Die, which spawns impact particles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    //flame is actually a single small particle with high speed that starts out fast but slows down over time
    //does not damage enemies with invul but can damage weak-point or open-invul
    public class PlayerBullet_Flamethrower : PlayerBullet
    {
        /// <summary>
        /// Hit box of 128 by 128.
        /// </summary>
        private const float DIMENSIONS = 128;
        /// <summary>
        /// Base life in ms. SetParameters adds 0 to 149 ms, for 525 to 674 in total.
        /// </summary>
        private const int LIFE_TIME = 525;

        private int animTimer = 0;
        private int lifeTimer = LIFE_TIME;
        private int frame = 0;
        private float scale = 1f;
        private float changeInScale = 0f;

        private Vector2 changeInVelocity = Vector2.Zero;

        /// <summary>
        /// Enemies already hurt by this puff. It is cleared on every SetParameters because the
        /// object is reused.
        /// </summary>
        private List<Entity> hitList = new List<Entity>();

        private bool fxDone = false;

        public PlayerBullet_Flamethrower() : base()
        {
            width = (int)DIMENSIONS;
            height = (int)DIMENSIONS;

            Weight = -0.5f;

            collidesWithTiles = true;
            collidesWithEntities = true;

            speed = 20;
            damage = 6;
            causesFlinching = false;

            ignoresGlobalTimeSpeed = true;
            minTimeSpeed = 0.35f;
        }

        public override void SetParameters(Vector2 direction)
        {
            // A purely horizontal aim gets a small Y of -0.1.
            if (direction.Y == 0)
            {
                direction.Y = -0.1f;
            }

            hitList.Clear(); //since only 1 to 5 bullets used, does not hit same enemy twice

            fxDone = false;
            scale = 1f;
            frame = 0;
            animTimer = 0;
            lifeTimer = LIFE_TIME + Game1.RandomNumber.Next(0, 150);
            // Next(-2,3) yields -2 to 2, so each axis is nudged by up to ±0.133 before the vector
            // is normalized again.
            direction.X += Game1.RandomNumber.Next(-2, 3) / 15f;
            direction.Y += Game1.RandomNumber.Next(-2, 3) / 15f;
            direction.Normalize();
            // Next's upper bound is exclusive, so damage falls in 2 to 5.
            damage = Game1.RandomNumber.Next(2, 6); //2 to 5

            base.SetParameters(direction);

            // Throws away the speed the base applied and rescales the velocity to a random 20 to
            // 25.
            if (Velocity != Vector2.Zero)
            {
                Velocity.Normalize();
            }
            Velocity *= Game1.RandomNumber.Next(20, 26);

            // Offsets the angle the base stored by 45 degrees. customDraw passes it as the draw
            // rotation.
            rotation -= MathHelper.ToRadians(45);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            EntityTimeSpeed = Game1.TimeSpeed;

            // Velocity is multiplied by 0.975 on each update at time speed 1: 20 becomes about
            // 15.5 after 10 updates. Slower time scales the loss down.
            changeInVelocity = (Velocity * 0.975f - Velocity) * EntityTimeSpeed;
            Velocity += changeInVelocity;

            // Scale grows by 1.5% per update at time speed 1: 1 becomes about 1.16 after 10
            // updates.
            changeInScale = (scale * 1.015f - scale) * EntityTimeSpeed;
            scale += changeInScale;

            animTimer += elapsedTimeMilliseconds;
            if (animTimer >= 50)
            {
                animTimer = 0;
                frame++;
            }

            lifeTimer -= elapsedTimeMilliseconds;
            // Running out of life only clears Alive and does not call Die, so no impact particles
            // appear.
            if (lifeTimer < 0)
            {
                Alive = false;
            }
            else if (lifeTimer < 50)
            {
                frame = 6;
                // fxDone makes sure the smoke puff spawns once, even though this branch runs on
                // several updates.
                if (!fxDone)
                {
                    ParticleFactory.getInstance().MakeP_FlameSmoke(Center, Velocity * 0.5f);
                    fxDone = true;
                }
            }
            else if (lifeTimer < 100)
            {
                frame = 5;
            }
            else if (frame > 4)
            {
                // Loops frames 2 to 4 once the start frames 0 and 1 have played. Frames 5 and 6
                // are kept for the end of its life.
                frame = 2;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // 32x32 cells at y 368, drawn slightly see-through (alpha 240), centered, and at four
            // times the current scale.
            spriteBatch.Draw(texture, Center, new Rectangle(frame * 32, 368, 32, 32), new Color(255, 255, 255, 240), rotation, new Vector2(16, 16), scale * 4f, SpriteEffects.None, 0f);

            base.customDraw(spriteBatch);
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if (other is Enemy && !hitList.Contains(other))
            {
                ((Enemy)other).TakeDamage(damage, causesFlinching);
                ((Enemy)other).AddDamageOverTime();
                hitList.Add(other);

                // Each new enemy hit cuts the remaining life to 75%: 400 ms becomes 300.
                if (lifeTimer > 0)
                {
                    lifeTimer = (int)(lifeTimer * 0.75f);
                }
            }
        }

        protected override void Die()
        {
            // Without this guard, a second Die would spawn the impact particles again.
            if (!Alive)
            {
                return;
            }
            
            ParticleFactory.getInstance().MakeP_FlameImpact(Center, null);
            ParticleFactory.getInstance().MakeP_FlameImpact(Center, new Vector2(0, -1));
            ParticleFactory.getInstance().MakeP_FlameImpact(Center, null);  

            base.Die();
        }       
    }
}
