/*
 * Runs the boss airstrike as a sequence of phases held in attackPhase. SetParameters places the
 * entity 800 units above the arena and sends it downward. Phase 0 drops it with a smoke trail
 * until its bottom passes MAX_Y, then sets off a ring of explosions and parks it far away with
 * collisions ignored. Phase 1 places explosion pairs stepping outward along the floor, phase 2
 * places pairs climbing both walls, and phase 3 removes the entity. Reset rewinds the phase and
 * every counter.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class E_RivalAirstrike : Enemy
    {
        /// <summary>
        /// This is the spacing between successive explosion pairs, and the amount added to
        /// horDistance or verDistance on each tick.
        /// </summary>
        private const int DISTANCE_BETWEEN_EXPLOSIONS = 192;

        private Texture2D texture;

        private int frameY;
        private int frameTimer;

        private int attackPhase = 0;

        private int shotTimer = 0;

        private int horDistance = 0;
        private int verDistance = 0;

        /// <summary>
        /// These are the arena bounds. They stay zero until SetParameters runs, so it must be
        /// called before the first update because every phase reads them.
        /// </summary>
        private int MIN_X;
        private int MAX_X;
        private int MIN_Y;
        private int MAX_Y;
        private int CENTER_X;

        private int fxTimer = 0;

        public E_RivalAirstrike() : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 240;
            height = 320;

            Weight = 0;

            Health = 999;
            MAX_HEALTH = 999;

            Knockback = 50;
            Invincible = true;

            alwaysUpdate = true;

            Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Rival");
        }

        public override void Reset()
        {
            ignoreAllCollisions = false;

            attackPhase = 0;

            shotTimer = 0;

            horDistance = 0;
            verDistance = 0;

            frameTimer = 0;
            frameY = 0;

            fxTimer = 0;

            base.Reset();
        }

        public void SetParameters(int MIN_X, int MAX_X, int MIN_Y, int MAX_Y)
        {
            this.MIN_X = MIN_X;
            this.MAX_X = MAX_X;
            this.MIN_Y = MIN_Y;
            this.MAX_Y = MAX_Y;

            // This is an integer midpoint: MIN_X 100 and MAX_X 1101 give 100 + 1001 / 2 = 600.
            CENTER_X = MIN_X + (MAX_X - MIN_X) / 2;

            Center = new Vector2(CENTER_X, MIN_Y - 800);
            Velocity.Y = 30;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            frameTimer += elapsedTimeMilliseconds;
            if (frameTimer >= 31)
            {
                frameY++;
                if (frameY > 1)
                {
                    frameY = 0;
                }

                frameTimer = 0;
            }

            if (attackPhase == 0)
            {
                fxTimer += elapsedTimeMilliseconds;
                if (fxTimer > 16)
                {
                    ParticleFactory.getInstance().MakeGenericParticle(
                    Center + new Vector2(Game1.RandomNumber.Next(-128, 128), -192),
                    Entity.GetRandomVector2(-25, 25) * 16,
                    ParticleFactory.particleLibrary, new Rectangle(0, 134, 32, 32), 4, 1.0f, 160, 1, 0, 0, new Vector2(16, 16),
                    16, 5, true, 0f, Color.White);

                    fxTimer = 0;
                }

                Velocity.Y = 30;

                // Counting the call at the end of the method, the base update runs three times per
                // frame during the descent.
                base.customUpdate(elapsedTimeMilliseconds);
                base.customUpdate(elapsedTimeMilliseconds);

                if (MaxY > MAX_Y)
                {
                    Game1.Camera.Shake(Vector2.Zero, 75f, 0.975f);

                    EntityFactory.getInstance().makeEB_Explosion(Center);
                    Vector2 randVec = Vector2.Zero;

                    for (int i = 0; i < 4; i++)
                    {
                        // Four extra explosions sit 192 units from the landing point at 20, 110,
                        // 200 and 290 degrees.
                        randVec = Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(90 * i + 20)));
                        EntityFactory.getInstance().makeEB_Explosion(Center + randVec);
                    }

                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");

                    if (game.CurrentLevel is Level_7_final_2)
                    {
                        game.CurrentLevel.SpecialAction();
                    }

                    Velocity = Vector2.Zero;
                    // The entity is moved to (-9999, -9999) and stops colliding instead of dying,
                    // so it stays alive to run the later phases.
                    Center = new Vector2(-9999);
                    ignoreAllCollisions = true;

                    attackPhase++;
                }
            }
            else if (attackPhase == 1)
            {
                shotTimer += elapsedTimeMilliseconds;
                if (shotTimer > 16)
                {
                    // Example: with CENTER_X 500 and MAX_X 1000, the first tick hits 692 and 308,
                    // and the check gives 884, so phase 1 continues. The second tick hits 884 and
                    // 116, the check gives 1076, and phase 2 begins. Only the right side is
                    // tested, because the pairs are symmetric about CENTER_X.
                    horDistance += DISTANCE_BETWEEN_EXPLOSIONS;

                    EntityFactory.getInstance().makeEB_Explosion(new Vector2(CENTER_X + horDistance, MAX_Y - 80));
                    EntityFactory.getInstance().makeEB_Explosion(new Vector2(CENTER_X - horDistance, MAX_Y - 80));

                    shotTimer = 0;

                    if (CENTER_X + horDistance + DISTANCE_BETWEEN_EXPLOSIONS >= MAX_X)
                    {
                        attackPhase++;
                    }
                }
            }
            else if (attackPhase == 2)
            {
                shotTimer += elapsedTimeMilliseconds;
                if (shotTimer > 16)
                {
                    // Each tick climbs 192 units up both walls, 80 units inside the bounds. The
                    // phase ends after the tick whose height reaches MIN_Y.
                    verDistance += DISTANCE_BETWEEN_EXPLOSIONS;

                    EntityFactory.getInstance().makeEB_Explosion(new Vector2(MIN_X + 80, MAX_Y - verDistance));
                    EntityFactory.getInstance().makeEB_Explosion(new Vector2(MAX_X - 80, MAX_Y - verDistance));

                    shotTimer = 0;

                    if (MAX_Y - verDistance <= MIN_Y)
                    {
                        attackPhase++;
                    }
                }
            }
            else if (attackPhase == 3)
            {
                // This only flags the entity for removal; the base update below still runs on this
                // frame.
                Alive = false;
            }

            base.customUpdate(elapsedTimeMilliseconds);
            return;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle(320, frameY * 96, 64, 96), Color.White, 0, new Vector2(32, 48), 4.25f, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
            return;
        }
    }
}
