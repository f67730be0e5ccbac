/*
 * A flying enemy that wanders inside a box around its start point, 64 units to each side and 32 up
 * and down. It does this by easing Velocity toward a randomly signed targetVelocity, whose
 * component flips whenever the guppy passes an edge while still moving outward. On difficulty 1
 * and above, it drops straight down when the player passes beneath it within 32 units
 * horizontally. SetParameters sets the box's anchor, and Reset picks a new eye size and wander
 * direction. The tile-collision overrides reverse its horizontal speed on certain tiles.
 * customDraw places an eye ahead of the body along Velocity.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenneVel;

namespace RenneVel
{
    public class E_RoboGuppyFlier : Enemy
    {
        private const int IDLE_BOUNDARY_X = 64;
        private const int IDLE_BOUNDARY_Y = 32;
        private const int IDLE_MOVE_SPEED_MIN = 12;
        private const int IDLE_MOVE_SPEED_MAX = 16;
        /// <summary>
        /// Fraction of the gap to targetVelocity that is closed per update at TimeSpeed 1.
        /// </summary>
        private const float MOVE_LERP = .02f;

        /// <summary>
        /// Centre of the wander box. It stays Vector2.Zero until SetParameters runs, so without
        /// that call the box sits around the origin.
        /// </summary>
        private Vector2 startPos;

        /// <summary>
        /// The wander velocity that Velocity eases toward. Only Reset and the box-edge checks
        /// change it.
        /// </summary>
        private Vector2 targetVelocity = Vector2.Zero;

        /// <summary>
        /// Half-width of the horizontal band around the guppy in which a player below triggers a
        /// swoop.
        /// </summary>
        private const int SWOOP_DISTANCE = 32;
        /// <summary>
        /// Downward speed written straight into Velocity.Y for a swoop. The lerp then eases it back
        /// toward targetVelocity.Y.
        /// </summary>
        private const int SWOOP_VELOCITY = 26;

        private const int CHARGE_MOVE_SPEED = 30;

        /// <summary>
        /// Draw scale of the eye, randomised in Reset.
        /// </summary>
        private float eyeScale = 4f;

        private int wingTimer;
        private int wingFrameX = 0;
        /// <summary>
        /// A point a short way ahead of Center along Velocity, recomputed every update.
        /// </summary>
        private Vector2 eyePos = Vector2.Zero;

        public E_RoboGuppyFlier()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;

            width = 64;
            height = 64;

            Weight = 0;

            this.Health = this.MAX_HEALTH = 8;
            this.DAMAGE = 15;
            this.Knockback = 20;

            this.Invincible = false;
            this.Unflinching = false;

            moneyWorth = 4;
        }

        public void SetParameters(Vector2 position)
        {
            // The same position is stored as the anchor that the idle-boundary checks measure
            // from.
            Teleport(position);

            startPos = position;
        }

        public override void Reset()
        {
            // 28 / 10 gives 2.8 at the low end, rising to roughly 3.7 or 3.8.
            eyeScale = Game1.RandomNumber.Next(28, 38) / 10f;

            base.Reset();

            // Each axis gets a magnitude from the idle range and an independent coin flip for its
            // sign. Since the magnitude is at least 12, the guppy always starts drifting
            // diagonally in one of four directions.
            targetVelocity.X = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
            targetVelocity.Y = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);

            if (Game1.RandomNumber.Next(0, 2) == 0)
                targetVelocity.X *= -1;
            if (Game1.RandomNumber.Next(0, 2) == 0)
                targetVelocity.Y *= -1;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // An edge flips the target only while moving outward. Without that sign check the
            // target would flip again every update while the guppy is still past the edge. For
            // example, with start X 500 and centre X 570, a target X of +14 becomes negative, and
            // the next update leaves that negative target alone.
            if (Center.X > startPos.X + IDLE_BOUNDARY_X && targetVelocity.X > 0)
                targetVelocity.X = -Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
            if (Center.X < startPos.X - IDLE_BOUNDARY_X && targetVelocity.X < 0)
                targetVelocity.X = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);

            if (Center.Y > startPos.Y + IDLE_BOUNDARY_Y && targetVelocity.Y > 0)
                targetVelocity.Y = -Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
            if (Center.Y < startPos.Y - IDLE_BOUNDARY_Y && targetVelocity.Y < 0)
                targetVelocity.Y = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);

            // Swoop on the player if it's on mid-to-hard difficulty
            if ((int)Game1.DifficultyLevel >= 1)
            {
                // Swoops only while above the lower edge of the box. Once the guppy falls past
                // that edge, the boundary check turns targetVelocity.Y upward and the swoop stops
                // being reapplied.
                if (Center.Y < startPos.Y + IDLE_BOUNDARY_Y)
                {
                    if (Game1.Player.Center.X > this.Center.X - SWOOP_DISTANCE &&
                        Game1.Player.Center.X < this.Center.X + SWOOP_DISTANCE)
                    {
                        if (Game1.Player.Center.Y > this.Center.Y)
                        {
                            // This overwrites the vertical speed outright instead of steering it,
                            // and is reapplied on every update while all three conditions hold.
                            this.Velocity.Y = SWOOP_VELOCITY;
                        }
                    }
                }
            }

            // This works out to Velocity += (targetVelocity - Velocity) * 0.02 * TimeSpeed. With
            // Velocity.X 0, a target of 14 and TimeSpeed 1, the first step adds 0.28. A swoop Y of
            // 26 against a target of -14 loses 0.8 on the next step.
            Velocity += (Vector2.Lerp(Velocity, targetVelocity, MOVE_LERP) - Velocity) * Game1.TimeSpeed;

            // The base update runs after the steering, so it sees this update's Velocity.
            base.customUpdate(elapsedTimeMilliseconds);

            // Anim
            wingTimer += elapsedTimeMilliseconds;
            // The wing frame advances once more than 25 ms have built up, cycling through 0 to 2.
            if (wingTimer > 25)
            {
                wingFrameX++;
                if (wingFrameX > 2)
                    wingFrameX = 0;
                wingTimer = 0;
            }

            // Velocity is turned into a unit direction scaled to 10, then offset by Center plus
            // Velocity itself.
            eyePos = Velocity;
            eyePos.Normalize();
            eyePos *= 10;
            eyePos += Center + Velocity;
        }

        private void makeSparks(int numberOfSparks)
        {
            Vector2 SparkVel = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i += 1)
            {
                SparkVel = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                                                    this.Center + (SparkVel * Game1.RandomNumber.Next(16, 32)),
                                                    SparkVel * Game1.RandomNumber.Next(12, 24),
                                                    game.CurrentLevel.EntityTexture,
                                                    new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 173, 20, 20),
                                                    5, 1f, 255, 18, Entity.Vector2ToRadians(SparkVel), 0f,
                                                    new Vector2(10, 10), 1, 0, false, 0, Color.White);
            }
        }
        private void makeScraps(int numberOfScraps)
        {
            Vector2 ScrapVel = Vector2.Zero;
            for (int i = 0; i < numberOfScraps; i += 1)
            {
                ScrapVel = Entity.GetRandomVector2(-30, 30);
                ParticleFactory.getInstance().MakeGenericParticle(
                                                    this.Center + (ScrapVel * 16),
                                                    ScrapVel * Game1.RandomNumber.Next(14, 20),
                                                    game.CurrentLevel.EntityTexture,
                                                    new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 133, 20, 20),
                                                    Game1.RandomNumber.Next(4, 7), 1f, 255, 2, Entity.Vector2ToRadians(ScrapVel), ScrapVel.X * 4,
                                                    new Vector2(10, 10), 1, 0, false, 2,
                                                    new Color(147, 92, 171));
            }
        }
        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 SmokeVel = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i += 1)
            {
                SmokeVel = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                                                    this.Center + (SmokeVel * 16),
                                                    SmokeVel * 4,
                                                    game.CurrentLevel.EntityTexture,
                                                    new Rectangle(226, 331, 32, 32),
                                                    4, 1f, 255, 1, 0f, 0f, new Vector2(16, 16), 16, 5, true);
            }
        }
        private void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                                                this.Center,
                                                Vector2.Zero,
                                                game.CurrentLevel.EntityTexture,
                                                new Rectangle(240, 285, 34, 34),
                                                6, 1.01f, 255, 1, 0f, 0f, new Vector2(17, 17), 14, 1, true);
        }

        /// <summary>
        /// The sparks come before the base damage handling. The flag is only read here, so a Die in
        /// the same frame still spawns its full burst.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if (playedFxThisFrame == false)
            {
                makeSparks(4);
            }
            base.TakeDamage(damageAmount, causesFlinching);
        }

        protected override void Die()
        {
            // The guard keeps a repeated Die call from replaying the sound and the base death
            // logic.
            if (!Alive)
                return;

            // Sfx
            if (Game1.GetRandomBool())
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");

            // Only one burst per frame. Setting the flag here makes any later same-frame checks
            // skip their particles.
            if (playedFxThisFrame == false)
            {
                makeExplosion();
                makeSmoke(2);
                makeSparks(4);
                makeScraps(2);
                playedFxThisFrame = true;
            }

            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // damageOffset is used for both axes, shifting body and eye together. The 32 by 32
            // body cell is centred on Center at scale 4.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + new Vector2(damageOffset),
                           new Rectangle(207, 48, 32, 32), Color.White,
                           0, new Vector2(16, 16), 4,
                           SpriteEffects.None, 0);

           // The eye sits at Center plus Velocity, so it leads the body in the direction of travel
           // by a distance equal to the current speed. It is drawn at the random eyeScale.
           spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center + Velocity + new Vector2(damageOffset),
                       new Rectangle(248, 81, 20, 20), Color.White,
                       0, new Vector2(10, 10), eyeScale,
                       SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }

        /// <summary>
        /// Reads the grid cell at currentI and the box's minJ, and reverses Velocity.X only when
        /// that cell holds 1, before the base handling runs. targetVelocity is left unchanged, so
        /// the lerp keeps pulling Velocity back toward its old direction until a box-edge check
        /// flips the target.
        /// </summary>
        protected override void onTileCollision_LeftSide(int currentI)
        {
            int currentJ = minJ;
            int tileType;

            tileType = game.CurrentLevel.Grid_Collision[currentI, currentJ];

            if (tileType == 1)
                Velocity.X *= -1;

            base.onTileCollision_LeftSide(currentI);
        }

        /// <summary>
        /// Mirrors the left-side check, using maxJ instead of minJ.
        /// </summary>
        protected override void onTileCollision_RightSide(int currentI)
        {
            int currentJ = maxJ;
            int tileType;

            tileType = game.CurrentLevel.Grid_Collision[currentI, currentJ];

            if (tileType == 1)
                Velocity.X *= -1;

            base.onTileCollision_RightSide(currentI);
        }

    }
}
