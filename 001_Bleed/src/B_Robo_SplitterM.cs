/*
 * Drives a large flying boss that wanders between random points inside a fixed rectangle. It also
 * charges at a spot just below the player from time to time, and fires aimed projectiles after an
 * audible warning. Each update first refreshes the squash-and-stretch pulse, wing frames and eye
 * positions, then eases velocity toward the current target, then runs the shot countdown. Six
 * small splitters are built hidden up front and are only switched on and flung outward in a ring
 * when this boss dies. Reset reads the difficulty values and sets the first target and timers, so
 * it must run before the first update.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class B_Robo_SplitterM : Boss
    {
        private Texture2D texture, pTexture;

        /// <summary>
        /// Pre-built children, kept dead until Die revives and places them; the same instances are
        /// reused rather than created at death.
        /// </summary>
        private B_Robo_SplitterS split1, split2, split3, split4, split5, split6;

        private int wingTimer = 0;
        private int blink1Timer, blink2Timer, blink3Timer;
        private int wingFrameX;
        private Vector2 scaleV, newScaleV;
        private Vector2 eyeballPos1, eyeballPos2, eyeballPos3 = new Vector2(0.9f, 1.1f);
        private Vector2 eyePos1, eyePos2, eyePos3;
        private Vector2 wingPosL, wingPosR;
        /// <summary>
        /// Draw offset for the body; updateAnimations copies damageOffset into both axes so the
        /// sprite jitters diagonally while hurt.
        /// </summary>
        private Vector2 shudderV = Vector2.Zero;

        /// <summary>
        /// Direction of the pulse: true while scaleV.X grows toward 1.1, false while it shrinks
        /// toward 0.9.
        /// </summary>
        private bool scaleHUp = true;

        /// <summary>
        /// Bounds for random wander targets; Random.Next excludes its upper value, so X falls in
        /// 512..2879 and Y in 512..1151.
        /// </summary>
        private const int MIN_Y = 512;
        private const int MAX_Y = 1152;
        private const int MIN_X = 512;
        private const int MAX_X = 2880;

        /// <summary>
        /// CURRENT_SPEED is the steering speed in use: getNewTarget sets it to MOVE_SPEED and
        /// rushPlayer to RUSH_SPEED. Reset overwrites MOVE_SPEED and RUSH_SPEED from the difficulty
        /// settings.
        /// </summary>
        private int CURRENT_SPEED = 10, MOVE_SPEED = 10, RUSH_SPEED = 25;
        /// <summary>
        /// Fraction of the gap between current and desired velocity closed on each update, applied
        /// once per update regardless of elapsed time.
        /// </summary>
        private float MOVE_LERP = 0.025f;

        private Vector2 targetVelocity = Vector2.Zero;
        private Vector2 target;
        /// <summary>
        /// Scratch direction shared by spawnMinion and fireProjectile.
        /// </summary>
        private Vector2 minionRotationVector = Vector2.Zero;

        private int PROJECTILE_SPEED = 25;

        /// <summary>
        /// Both timers count down in milliseconds, and each is reloaded to a random value within
        /// its VAR of its base time.
        /// </summary>
        private int rushTimer = 1500, IDLE_TIME = 2000, IDLE_VAR = 600;
        private int shotTimer = 2000, SHOT_TIME = 3000, SHOT_VAR = 1200, SHOT_WARNING = 500;

        /// <summary>
        /// Latch that lets the warning sound play once per shot cycle; it is cleared when the shot
        /// fires.
        /// </summary>
        private bool soundPlayed = false;

        /// <summary>
        /// Creates a new B_Robo_SplitterM
        /// </summary>
        public B_Robo_SplitterM()
        {
            // The boss does not collide with other entities but is still stopped by tiles.
            this.collidesWithEntities = false;
            this.collidesWithTiles = true;
            this.width = 170;
            this.height = 170;
            this.Weight = 0f;

            this.Knockback = 40;

            this.Invincible = false;
            this.Unflinching = false;

            this.Velocity.X = 0f;
            this.Velocity.Y = 0f;

            // Reset runs before the textures and children are set up, which works because it only
            // touches stats, timers and the target.
            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_Splitter");
            pTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");

            // Children are made at the origin and marked dead at once; Die later gives each a
            // position and velocity.
            split1 = EntityFactory.getInstance().makeB_Robo_SplitterS(Vector2.Zero);
            split2 = EntityFactory.getInstance().makeB_Robo_SplitterS(Vector2.Zero);
            split3 = EntityFactory.getInstance().makeB_Robo_SplitterS(Vector2.Zero);
            split4 = EntityFactory.getInstance().makeB_Robo_SplitterS(Vector2.Zero);
            split5 = EntityFactory.getInstance().makeB_Robo_SplitterS(Vector2.Zero);
            split6 = EntityFactory.getInstance().makeB_Robo_SplitterS(Vector2.Zero);

            split1.Alive = false;
            split2.Alive = false;
            split3.Alive = false;
            split4.Alive = false;
            split5.Alive = false;
            split6.Alive = false;

            this.moneyWorth = 2; 
        }

        /// <summary>
        /// Updates the splitter's animations.
        /// </summary>
        private void updateAnimations(int elapsedTimeMilliseconds)
        {
            // Pulse: scaleV.X moves 10% of the way toward 1.1, snaps to 1.1 once within 0.01, then
            // reverses toward 0.9. For example, starting from 1.0 it goes 1.01, 1.019, and so on
            // until it passes 1.09.
            if (scaleHUp)
            {
                scaleV.X = MathHelper.Lerp(scaleV.X, 1.1f, 0.1f);
                if (scaleV.X >= 1.09f)
                {
                    scaleV.X = 1.1f;
                    scaleHUp = false;
                }
            }
            else
            {
                scaleV.X = MathHelper.Lerp(scaleV.X, 0.9f, 0.1f);
                if (scaleV.X <= 0.91f)
                {
                    scaleV.X = 0.9f;
                    scaleHUp = true;
                }
            }

            // Height mirrors width around 1, so a width of 1.1 gives a height of 0.9 and the other
            // way round.
            scaleV.Y = 2 - scaleV.X;

            //wing flap
            wingTimer += elapsedTimeMilliseconds;
            // The wing frame steps 0, 1, 2, 0 once more than 25 ms have built up; the timer resets
            // to zero, so any leftover time is dropped.
            if (wingTimer > 25)
            {
                wingFrameX++;
                if (wingFrameX > 2)
                    wingFrameX = 0;

                wingTimer = 0;
            }

            //wing pos

            wingPosL = new Vector2(this.Center.X - 17 * 4 * scaleV.X, this.Center.Y - 24 * 4 * scaleV.Y);
            // Wing anchors use sprite-pixel offsets times 4, the draw scale, times the current
            // pulse, so they follow the body as it stretches.
            wingPosR = new Vector2(this.Center.X + 18 * 4 * scaleV.X, this.Center.Y - 25 * 4 * scaleV.Y);

            //blink
            if (damageOffset != 0)
            {
                // Blink timers only count down while damageOffset is nonzero.
                blink1Timer -= elapsedTimeMilliseconds;
                blink2Timer -= elapsedTimeMilliseconds;
                blink3Timer -= elapsedTimeMilliseconds;
            }

            //-----------------------------
            eyeballPos1 = new Vector2(this.Center.X + 16 * 4 * scaleV.X, this.Center.Y - 18 * 4 * scaleV.Y);
            // Eye sockets use the same pixel-offset times 4 times pulse scaling as the wings.
            eyeballPos2 = new Vector2(this.Center.X + 18 * 4 * scaleV.X, this.Center.Y + 18 * 4 * scaleV.Y);
            eyeballPos3 = new Vector2(this.Center.X - 18 * 4 * scaleV.X, this.Center.Y + 18 * 4 * scaleV.Y);

            //eyepos
            eyePos1 = Game1.Player.Center - eyeballPos1;
            // Each pupil sits 13 units from its socket in the direction of the player, so the
            // three eyes track the player.
            eyePos1.Normalize();
            eyePos1 = eyePos1 * 13 + eyeballPos1;

            eyePos2 = Game1.Player.Center - eyeballPos2;
            eyePos2.Normalize();
            eyePos2 = eyePos2 * 13 + eyeballPos2;

            eyePos3 = Game1.Player.Center - eyeballPos3;
            eyePos3.Normalize();
            eyePos3 = eyePos3 * 13 + eyeballPos3;

            //-----------------------------

            shudderV.X = damageOffset;
            shudderV.Y = damageOffset;

        }

        /// <summary>
        /// Resets splitter's properties.
        /// </summary>
        public override void Reset()
        {
            // Damage, rush speed and the idle, shot and warning times come from the difficulty
            // engine; health, move speed and projectile speed come from the switch below.
            DAMAGE = MIRIZODifficultyEngine.GetInstance().GetSplitterMDamage();
            RUSH_SPEED = MIRIZODifficultyEngine.GetInstance().GetSplitterMRushSpeed();
            IDLE_TIME = MIRIZODifficultyEngine.GetInstance().GetSplitterMIdleTime();
            SHOT_TIME = MIRIZODifficultyEngine.GetInstance().GetSplitterMShotTime();
            SHOT_WARNING = MIRIZODifficultyEngine.GetInstance().GetSplitterMWarningTime();

            // Any other difficulty value falls through to default and keeps the current health and
            // speeds.
            switch ((int)Game1.DifficultyLevel)
            {
                case 0:
                    Health = 70;
                    MAX_HEALTH = Health;
                    MOVE_SPEED = 5;
                    PROJECTILE_SPEED = 11;
                    break;

                case 1:
                    Health = 80;
                    MAX_HEALTH = Health;
                    MOVE_SPEED = 6;
                    PROJECTILE_SPEED = 13;
                    break;

                case 2:
                    Health = 90;
                    MAX_HEALTH = Health;
                    MOVE_SPEED = 7;
                    PROJECTILE_SPEED = 15;
                    break;

                case 3:
                    Health = 100;
                    MAX_HEALTH = Health;
                    MOVE_SPEED = 7;
                    PROJECTILE_SPEED = 17;
                    break;

                default:
                    break;
            }

            // With IDLE_TIME 2000 and IDLE_VAR 600, the first rush comes after 1400 to 2599 ms,
            // because Next excludes its upper bound.
            rushTimer = Game1.RandomNumber.Next(IDLE_TIME - IDLE_VAR, IDLE_TIME + IDLE_VAR);
            shotTimer = Game1.RandomNumber.Next(SHOT_TIME - SHOT_VAR, SHOT_TIME + SHOT_VAR);

            // Runs after the switch so that CURRENT_SPEED picks up this difficulty's MOVE_SPEED.
            getNewTarget();

            base.Reset();
        }

        /// <summary>
        /// Gets a new target within specified boundaries
        /// </summary>
        private void getNewTarget()
        {
            CURRENT_SPEED = MOVE_SPEED;

            // Only the target changes here; velocity keeps easing from its current value.
            target = new Vector2(Game1.RandomNumber.Next(MIN_X, MAX_X), Game1.RandomNumber.Next(MIN_Y, MAX_Y));
        }

        /// <summary>
        /// Rushes the player
        /// </summary>
        private void rushPlayer()
        {
            // The rush target is fixed 100 units below where the player is now (Y grows downward)
            // and does not follow the player afterward. The rush ends when the boss comes within
            // 16 units and getNewTarget restores the normal speed.
            CURRENT_SPEED = RUSH_SPEED;
            target = Game1.Player.Center + new Vector2(0, 100);
        }

        /// <summary>
        /// Spawns a minion
        /// </summary>
        /// <param name="entity">The boss minion</param>
        /// <param name="rotation">The rotation from the boss.</param>
        /// <param name="speed">The starting speed of the minion.</param>
        private void spawnMinion(B_Robo_SplitterS entity, int rotation, int speed)
        {
            // Rotating (0,-1) by the angle in degrees makes 0 point straight up; with Die's
            // 60-degree steps, the six children form an even ring.
            minionRotationVector = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation)));
            minionRotationVector.Normalize();

            entity.Alive = true;
            // The child appears 96 units out along that direction and flies outward along it at
            // the given speed.
            entity.Center = this.Center + minionRotationVector * 96;
            entity.Velocity = minionRotationVector * speed;
        }

        private void fireProjectile()
        {
            // The shot starts 128 units out toward the player, which is beyond the 85-unit
            // half-width of the 170-wide body.
            minionRotationVector = NormalizedVectorFacingPlayer;

            EntityFactory.getInstance().makeE_Robo_SplitterProjectile(
                    Center + minionRotationVector * 128,
                    minionRotationVector * PROJECTILE_SPEED);

            MIRIZOAudioEngine.GetInstance().PlaySound("splitterFire");
        }

        /// <summary>
        /// Updates the splitter
        /// </summary>
        /// <param name="elapsedTimeMilliseconds"></param>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Animations run first so the pulse and eye positions match this frame.
            updateAnimations(elapsedTimeMilliseconds);

            //if attacking
            if (target != Game1.Player.Center)
            {
                // The rush countdown runs while the target differs from the player's exact center;
                // when it expires a rush begins and the timer reloads.
                rushTimer -= elapsedTimeMilliseconds;
                if (rushTimer <= 0)
                {
                    rushPlayer();

                    rushTimer = Game1.RandomNumber.Next(IDLE_TIME - IDLE_VAR, IDLE_TIME + IDLE_VAR);
                }
            }

            // Desired velocity is the unit direction to the target times CURRENT_SPEED; the zero
            // check avoids normalizing a zero-length vector.
            targetVelocity = target - this.Center;
            if (targetVelocity != Vector2.Zero)
                targetVelocity.Normalize();
            targetVelocity *= CURRENT_SPEED;

            // Velocity moves 2.5% of the way toward the desired velocity each update: starting
            // from rest with a speed of 10, the first step gives 0.25.
            this.Velocity = Vector2.Lerp(this.Velocity, targetVelocity, MOVE_LERP);

            // Within 16 units the boss picks a fresh wander target; this also ends a rush, because
            // it resets the speed.
            if ((target - this.Center).Length() <= 16)
            {
                getNewTarget();
            }


            base.customUpdate(elapsedTimeMilliseconds);
            // Snaps the pulse to one of three steps: below 0.96 gives 0.9, below 1.03 gives 1,
            // otherwise 1.1. For example, 1.05 becomes 1.1 and its mirrored height of 0.95 becomes
            // 0.9.
            if (scaleV.X < 0.96f)
                newScaleV.X = 0.9f;
            else if (scaleV.X < 1.03f)
                newScaleV.X = 1f;
            else
                newScaleV.X = 1.1f;
            if (scaleV.Y < 0.96f)
                newScaleV.Y = 0.9f;
            else if (scaleV.Y < 1.03f)
                newScaleV.Y = 1f;
            else
                newScaleV.Y = 1.1f;

            //firing
            shotTimer -= elapsedTimeMilliseconds;
            // When the shot timer runs out, a warning phase starts: the boss slows by 10% per
            // update while its speed is above 2, and the warning sound plays once.
            if (shotTimer <= 0)
            {
                if (Velocity.Length() > 2)
                    this.Velocity = this.Velocity * 0.90f;

                if (!soundPlayed)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("splitterWarningF");
                    soundPlayed = true;
                }

                // The shot fires only once the timer passes -SHOT_WARNING, so the warning lasts
                // about SHOT_WARNING ms. For example, 500 ms at 16 ms per update is about 32 more
                // updates.
                if (shotTimer < -SHOT_WARNING)
                {
                    fireProjectile();

                    shotTimer = Game1.RandomNumber.Next(SHOT_TIME - SHOT_VAR, SHOT_TIME + SHOT_VAR);

                    soundPlayed = false;
                }
            }
        }

        /// <summary>
        /// Makes sparks.
        /// </summary>
        /// <param name="numberOfSparks">The number of sparks to make.</param>
        private void makeSparks(int numberOfSparks)
        {
            Vector2 rotVector = Vector2.Zero;

            for (int b = 0; b < numberOfSparks; b++)
            {
                rotVector = GetRandom360Vector2();

                // Each spark takes a random direction, starts 128 to 191 units out and moves at 12
                // to 23 along it. Its source cell is one of five 20-pixel frames starting at x
                // 372.
                ParticleFactory.getInstance().MakeGenericParticle(Center + rotVector * Game1.RandomNumber.Next(128, 192),
                    rotVector * Game1.RandomNumber.Next(12, 24), game.CurrentLevel.EntityTexture,
                    new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 173, 20, 20),
                    5.0f, 1.0f, 255,
                    18, Vector2ToRadians(rotVector), 0f, new Vector2(10, 10), 1, 0, false, 0f, Color.White);
            }
        }

        /// <summary>
        /// Makes scraps.
        /// </summary>
        /// <param name="numberOfScraps">The number of scraps to make.</param>
        private void makeScraps(int numberOfScraps)
        {
            Vector2 rotVector = Vector2.Zero;

            for (int b = 0; b < numberOfScraps; b++)
            {
                rotVector = GetRandom360Vector2();

                // Scraps start on a 128-unit ring, use one of the same five frames from the row at
                // y 133, and are tinted purple.
                ParticleFactory.getInstance().MakeGenericParticle(Center + rotVector * 128,
                    rotVector * Game1.RandomNumber.Next(14, 20), game.CurrentLevel.EntityTexture,
                    new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 133, 20, 20),
                    Game1.RandomNumber.Next(5, 10), 1.0f, 255,
                    2, Vector2ToRadians(rotVector), rotVector.X * 4, new Vector2(10, 10), 1, 0, false, 1f, new Color(147, 92, 171));
            }
        }

        /// <summary>
        /// Makes smoke.
        /// </summary>
        /// <param name="numberOfSmoke">The number of smoke to make.</param>
        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 rotVector = Vector2.Zero;

            for (int b = 0; b < numberOfSmoke; b++)
            {
                rotVector = GetRandom360Vector2();

                // Smoke puffs start 96 units out and drift slowly outward.
                ParticleFactory.getInstance().MakeGenericParticle(Center + rotVector * 96,
                    rotVector * 4, game.CurrentLevel.EntityTexture,
                    new Rectangle(226, 331, 32, 32),
                    4.0f, 1.0f, 255, 1, 0f, 0f, new Vector2(16, 16), 16, 5, true, 0f, Color.White);
            }
        }

        /// <summary>
        /// Makes explosions.
        /// </summary>
        private void makeExplosion()
        {
            // A single burst at the center, twice the scale of the small splitters' burst.
            ParticleFactory.getInstance().MakeGenericParticle(new Vector2(Center.X, Center.Y),
                Vector2.Zero, game.CurrentLevel.EntityTexture,
                new Rectangle(240, 285, 34, 34),
                12f, 1.01f, 255, 1, 0f, 0f, new Vector2(17f, 17f), 14, 1, true, 0f, Color.White);
        }

        /// <summary>
        /// Sets the enemy's framestate if taking damage
        /// </summary>
        /// <param name="damageAmount">Damage inflicted</param>
        /// <param name="causesFlinching">Whether the damage causes flinching</param>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {

            // Each hit picks one of two hurt sounds at random.
            if (Game1.GetRandomBool())
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");

            // playedFxThisFrame is shared with Die, which sets it after its burst; while it is
            // set, hits add no sparks.
            if (!playedFxThisFrame)
            {
                makeSparks(3);
            }

            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// If the entity is alive, play effects, etc.
        /// </summary>
        protected override void Die()
        {
            // Returns at once if already dead, so the children and effects are released only once
            // per life.
            if (!this.Alive)
                return;

            // Children go out at 0, 60, 120, 180, 240 and 300 degrees, each with its own random
            // speed of 10 to 24.
            spawnMinion(split1, 0, Game1.RandomNumber.Next(10, 25));
            spawnMinion(split2, 60, Game1.RandomNumber.Next(10, 25));
            spawnMinion(split3, 120, Game1.RandomNumber.Next(10, 25));
            spawnMinion(split4, 180, Game1.RandomNumber.Next(10, 25));
            spawnMinion(split5, 240, Game1.RandomNumber.Next(10, 25));
            spawnMinion(split6, 300, Game1.RandomNumber.Next(10, 25));

            base.Die();

            // Next(0, 3) yields 0, 1 or 2, one value for each explosion sound.
            int r = Game1.RandomNumber.Next(0, 3);

            if (r == 0)
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode1");
            else if (r == 1)
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode2");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode3");

            // Death effects play at most once per frame and set the shared flag.
            if (!playedFxThisFrame)
            {
                makeExplosion();
                makeSmoke(3);
                makeSparks(5);
                makeScraps(4);

                playedFxThisFrame = true;
            }
        }

        /// <summary>
        /// Draws the enemy, taking into account damage flicker
        /// </summary>
        /// <param name="spriteBatch">The spritebatch to use</param>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            //normal eye static
            spriteBatch.Draw(texture, Center + shudderV, new Rectangle(140,
                0, 140, 140), Color.White,
                0f, new Vector2(70, 70),
                4, SpriteEffects.None, 0);
        }
    }
}
