/*
 * Runs a boss that moves around a fixed rectangular arena, firing E_LaserBubble entities from six
 * rotating cannons and, on a separate timer, activating every live bubble at once. customUpdate
 * runs each frame. It advances the cannon-shot and burst timers, then steps a three-state machine
 * (Idle hops, Perimeter lap, Bounce ricochet), then calls the base update. attackPhase counts the
 * sub-steps of the current state, and shotCounter means something different in each state. Shot
 * gaps, speeds and warning times come from properties that interpolate on the remaining health
 * ratio shifted by difficulty. State changes go through BossState, whose setter zeroes the
 * per-state counters and remembers the last attack so Idle picks a different one.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class CHALLENGE_B_BubbleCore : Boss
    {
        #region Attributes
        private Texture2D texture;
        /// <summary>
        /// Cap on live E_LaserBubble entities; customUpdate skips a periodic cannon shot whenever
        /// this many are active, while impact shots in Bounce are not checked against it.
        /// </summary>
        const int MAX_BUBBLES = 48;

        /// <summary>
        /// Current state; changes go through BossState so each change also resets the per-state
        /// counters.
        /// </summary>
        private BubbleBossState bossState = BubbleBossState.Idle;
        /// <summary>
        /// Angle in degrees, used both to place the six cannons and to rotate the drawn sprite; the
        /// update keeps it within one turn by adding or subtracting 360.
        /// </summary>
        private float rotation = 0;

        /// <summary>
        /// Bounds, in accumulated shotTimer milliseconds, for the gap between cannon shots;
        /// SPAWN_SPEED interpolates between them.
        /// </summary>
        private int MIN_SPAWN_RATE = 80;
        private int MAX_SPAWN_RATE = 320;

        /// <summary>
        /// Arena edges in pixels, given as tile counts times Game1.TileSize; the boss moves within
        /// edges ARENA_PADDING inside these, while bubbles are handed the outer edges.
        /// </summary>
        private int ARENA_MIN_X = 4 * Game1.TileSize;
        private int ARENA_MAX_X = 41 * Game1.TileSize;
        private int ARENA_MIN_Y = 2 * Game1.TileSize;
        private int ARENA_MAX_Y = 21 * Game1.TileSize;
        private int ARENA_PADDING = 128;

        /// <summary>
        /// Fraction of the remaining distance covered per update by the Vector2.Lerp moves, before
        /// scaling by Game1.TimeSpeed; LERP_SPEED picks a value between these two.
        /// </summary>
        private float MIN_LERP_SPEED = 0.1f;
        private float MAX_LERP_SPEED = 0.05f;

        /// <summary>
        /// Speed range for velocity-driven movement in Perimeter and Bounce; MOVE_SPEED maps higher
        /// health toward the lower value.
        /// </summary>
        private int MIN_MOVE_SPEED = 10;
        private int MAX_MOVE_SPEED = 20;

        /// <summary>
        /// attackTimer counts milliseconds inside one phase, shotTimer accumulates toward the next
        /// cannon shot, attackPhase is the sub-step of the state, and shotCounter holds hops left
        /// in Idle, the lap direction in Perimeter, and wall hits left in Bounce.
        /// </summary>
        private int attackTimer = 0;
        private int shotTimer = 0;
        private int attackPhase = 0;
        private int shotCounter = 0;
        /// <summary>
        /// When set, customUpdate calls the base update a second time in the same frame; only
        /// Perimeter and Bounce set it, and the BossState setter clears it.
        /// </summary>
        private bool updateTwice = false;
        /// <summary>
        /// Integer value of the last non-Idle state; it is 0 (Idle) until the first attack, so the
        /// first pick can be either attack.
        /// </summary>
        private int lastBossState = 0;

        /// <summary>
        /// Milliseconds since the last burst, compared against BURST_RATE; Reset zeroes it.
        /// </summary>
        private int burstTimer = 0;
        private int MIN_BURST_RATE = 20 * 60;
        private int MAX_BURST_RATE = 40 * 60;

        /// <summary>
        /// Range handed to E_LaserBubble.Activate through WARNING_TIME.
        /// </summary>
        private int MIN_WARNING_TIME = 10 * 60;
        private int MAX_WARNING_TIME = 5 * 60;

        /// <summary>
        /// Alpha of the overlay drawn over the body; set to 255 at each burst and lowered by 16 per
        /// update, it reaches 0 after 16 updates (255, 239, ... 15, then -1 clamped to 0).
        /// </summary>
        private int warningAlpha = 0;

        /// <summary>
        /// Target of the Idle hops; Reset, called from the constructor, replaces this starting
        /// value with the arena center.
        /// </summary>
        private Vector2 desiredCenter = new Vector2(38, 15) * Game1.TileSize;

        /// <summary>
        /// Integer midpoint of the arena: 4 tiles plus half of the 37-tile span, with integer
        /// division dropping any half pixel.
        /// </summary>
        protected int ARENA_CENTER_X
        {
            get { return ((ARENA_MAX_X - ARENA_MIN_X) / 2) + ARENA_MIN_X; }
        }

        protected int ARENA_CENTER_Y
        {
            get { return ((ARENA_MAX_Y - ARENA_MIN_Y) / 2) + ARENA_MIN_Y; }
        }

        #endregion

        #region Boss State
        private enum BubbleBossState
        {
            Idle, // NORMAL STATE
            Perimeter,
            Bounce
        }

        /// <summary>
        /// The setter records the outgoing state only if it was an attack, so after Perimeter then
        /// Idle the remembered value stays Perimeter; it also zeroes the timers, phase, counter and
        /// updateTwice so every state starts at phase 0.
        /// </summary>
        private BubbleBossState BossState
        {
            get
            {
                return bossState;
            }
            set
            {
                if (bossState != BubbleBossState.Idle)
                {
                    lastBossState = (int)bossState;
                }

                attackTimer = 0;
                attackPhase = 0;
                shotTimer = 0;
                shotCounter = 0;
                updateTwice = false;
                bossState = value;
            }
        }
        #endregion

        #region Fancy Calculations
        /// <summary>
        /// Floor for the interpolation factor used by the health-scaled properties; difficulty
        /// levels 0 to 3 give 0.4 down to 0.1, and any other level gives 0, letting the factor
        /// reach zero.
        /// </summary>
        private float DIFFICULTY_LIMITER
        {
            get
            {
                switch ((int)Game1.DifficultyLevel)
                {
                    case 0: { return 0.4f; }
                    case 1: { return 0.3f; }
                    case 2: { return 0.2f; }
                    case 3: { return 0.1f; }
                    default: { return 0; }
                }
            }
        }

        /// <summary>
        /// Milliseconds between cannon shots. Like the four properties below, it takes t = Health /
        /// MAX_HEALTH minus 0.1 per difficulty level, clamps it to [DIFFICULTY_LIMITER, 1], and
        /// lerps between its bounds. At level 1 and half health, t = 0.5 - 0.1 = 0.4, giving 80 +
        /// 0.4 * 240 = 176 ms; lower health holds t at 0.3 and the gap at 152 ms.
        /// </summary>
        private float SPAWN_SPEED
        {
            get
            {
                return MathHelper.Lerp(MIN_SPAWN_RATE, MAX_SPAWN_RATE, MathHelper.Clamp((float)(Health) / (float)(MAX_HEALTH) - (((int)Game1.DifficultyLevel) * 0.1f), DIFFICULTY_LIMITER, 1f));
            }
        }

        /// <summary>
        /// Per-update lerp fraction; t = 0.4 gives 0.1 + 0.4 * (0.05 - 0.1) = 0.08, so lower health
        /// means a larger fraction and quicker Lerp moves.
        /// </summary>
        private float LERP_SPEED
        {
            get
            {
                return MathHelper.Lerp(MIN_LERP_SPEED, MAX_LERP_SPEED, MathHelper.Clamp((float)(Health) / (float)(MAX_HEALTH) - (((int)Game1.DifficultyLevel) * 0.1f), DIFFICULTY_LIMITER, 1f));
            }
        }

        /// <summary>
        /// Lerps from 20 down to 10 as t rises, so t = 0.4 gives 16 and full health at difficulty 0
        /// gives 10.
        /// </summary>
        private float MOVE_SPEED
        {
            get
            {
                return MathHelper.Lerp(MAX_MOVE_SPEED, MIN_MOVE_SPEED, MathHelper.Clamp((float)(Health) / (float)(MAX_HEALTH) - (((int)Game1.DifficultyLevel) * 0.1f), DIFFICULTY_LIMITER, 1f));
            }
        }

        /// <summary>
        /// Milliseconds between bursts, from 1200 at t = 0 to 2400 at t = 1; t = 0.4 gives 1680.
        /// </summary>
        private float BURST_RATE
        {
            get
            {
                return MathHelper.Lerp(MIN_BURST_RATE, MAX_BURST_RATE, MathHelper.Clamp((float)(Health) / (float)(MAX_HEALTH) - (((int)Game1.DifficultyLevel) * 0.1f), DIFFICULTY_LIMITER, 1f));
            }
        }

        /// <summary>
        /// Value passed to every bubble at a burst, lerping from 300 at t = 0 to 600 at t = 1 and
        /// truncated to int; t = 0.4 gives 420.
        /// </summary>
        private int WARNING_TIME
        {
            get
            {
                return (int)MathHelper.Lerp(MAX_WARNING_TIME, MIN_WARNING_TIME, MathHelper.Clamp((float)(Health) / (float)(MAX_HEALTH) - (((int)Game1.DifficultyLevel) * 0.1f), DIFFICULTY_LIMITER, 1f));
            }
        }
        #endregion

        #region Life Cycle
        /// <summary>
        /// Sets the fixed physical and reward values, then Reset overwrites the health pair from
        /// the difficulty before the texture is loaded.
        /// </summary>
        public CHALLENGE_B_BubbleCore()
            : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;
            width = 300;
            height = 300;
            Weight = 0f;
            Knockback = 50;
            this.Health = 1500;
            MAX_HEALTH = 1500;
            Invincible = false;
            Unflinching = true;
            moneyWorth = 125;
            Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Bubble");
        }

        /// <summary>
        /// Restores the health pair for the current difficulty, recenters the hop target and clears
        /// the burst timer and overlay, with the base Reset last. Easy gives 1000, Normal 1250,
        /// Hard and VeryHard 1500, and any other difficulty keeps the health already set.
        /// </summary>
        public override void Reset()
        {
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    {
                        this.Health = 1000;
                        MAX_HEALTH = 1000;
                        break;
                    }
                case DifficultyLevel.Normal:
                    {
                        this.Health = 1250;
                        MAX_HEALTH = 1250;
                        break;
                    }
                case DifficultyLevel.Hard:
                    {
                        this.Health = 1500;
                        MAX_HEALTH = 1500;
                        break;
                    }
                case DifficultyLevel.VeryHard:
                    {
                        this.Health = 1500;
                        MAX_HEALTH = 1500;
                        break;
                    }
            }
            desiredCenter = new Vector2(ARENA_CENTER_X, ARENA_CENTER_Y);
            burstTimer = 0;
            warningAlpha = 0;
            base.Reset();
        }

        /// <summary>
        /// Lets other code set the angle in degrees; it affects cannon positions and the sprite
        /// from the next shot or draw.
        /// </summary>
        public void SetRotation(float rotation)
        {
            this.rotation = rotation;
        }
        #endregion

        #region Testing State!
        /// <summary>
        /// The six muzzles sit 230 pixels from Center, starting straight up (negative Y) and spaced
        /// 60 degrees apart, all turned by rotation; cannonPos1 to cannonPos6 match cannon numbers
        /// 0 to 5.
        /// </summary>
        private Vector2 cannonPos1
        {
            get { return Center + Vector2.Transform(new Vector2(0, -230), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation))); }
        }
        private Vector2 cannonPos2
        {
            get { return Center + Vector2.Transform(new Vector2(0, -230), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 60))); }
        }
        private Vector2 cannonPos3
        {
            get { return Center + Vector2.Transform(new Vector2(0, -230), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 120))); }
        }
        private Vector2 cannonPos4
        {
            get { return Center + Vector2.Transform(new Vector2(0, -230), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 180))); }
        }
        private Vector2 cannonPos5
        {
            get { return Center + Vector2.Transform(new Vector2(0, -230), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 240))); }
        }
        private Vector2 cannonPos6
        {
            get { return Center + Vector2.Transform(new Vector2(0, -230), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 300))); }
        }

        /// <summary>
        /// Spawns one bubble from cannon 0 to 5, then plays the shot sound and a puff particle at
        /// the same muzzle; numbers outside 0 to 5 return before anything happens, and a negative
        /// shotSpeed means a random speed.
        /// </summary>
        private void fireFromCannon(int cannonNumber, int shotSpeed)
        {
            if (cannonNumber < 0 || cannonNumber > 5)
            {
                return;
            }

            if (shotSpeed < 0)
            {
                // Random speed
                shotSpeed = Game1.RandomNumber.Next(4, 16);
            }

            switch (cannonNumber)
            {
                case 0:
                    {
                        // The velocity is (0, -shotSpeed) turned by the same angle as the muzzle
                        // offset, so it points away from Center; the outer arena edges are passed
                        // on to the bubble.
                        EntityFactory.getInstance().makeE_LaserBubble(cannonPos1, Vector2.Transform(new Vector2(0, -shotSpeed), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation))), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                        break;
                    }
                case 1:
                    {
                        EntityFactory.getInstance().makeE_LaserBubble(cannonPos2, Vector2.Transform(new Vector2(0, -shotSpeed), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 60))), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                        break;
                    }
                case 2:
                    {
                        EntityFactory.getInstance().makeE_LaserBubble(cannonPos3, Vector2.Transform(new Vector2(0, -shotSpeed), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 120))), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                        break;
                    }
                case 3:
                    {
                        EntityFactory.getInstance().makeE_LaserBubble(cannonPos4, Vector2.Transform(new Vector2(0, -shotSpeed), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 180))), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                        break;
                    }
                case 4:
                    {
                        EntityFactory.getInstance().makeE_LaserBubble(cannonPos5, Vector2.Transform(new Vector2(0, -shotSpeed), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 240))), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                        break;
                    }
                case 5:
                    {
                        EntityFactory.getInstance().makeE_LaserBubble(cannonPos6, Vector2.Transform(new Vector2(0, -shotSpeed), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation + 300))), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                        break;
                    }
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("sploot_7");
            switch (cannonNumber)
            {
                case 0:
                    {
                        // All six cases share the source region and particle parameters; only the
                        // position differs.
                        ParticleFactory.getInstance().MakeGenericParticle(cannonPos1, Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5f, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0f, new Vector2(12, 12), 12, 0, true, 0f, Color.White);
                        break;
                    }
                case 1:
                    {
                        ParticleFactory.getInstance().MakeGenericParticle(cannonPos2, Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5f, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0f, new Vector2(12, 12), 12, 0, true, 0f, Color.White);
                        break;
                    }
                case 2:
                    {
                        ParticleFactory.getInstance().MakeGenericParticle(cannonPos3, Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5f, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0f, new Vector2(12, 12), 12, 0, true, 0f, Color.White);
                        break;
                    }
                case 3:
                    {
                        ParticleFactory.getInstance().MakeGenericParticle(cannonPos4, Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5f, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0f, new Vector2(12, 12), 12, 0, true, 0f, Color.White);
                        break;
                    }
                case 4:
                    {
                        ParticleFactory.getInstance().MakeGenericParticle(cannonPos5, Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5f, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0f, new Vector2(12, 12), 12, 0, true, 0f, Color.White);
                        break;
                    }
                case 5:
                    {
                        ParticleFactory.getInstance().MakeGenericParticle(cannonPos6, Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5f, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0f, new Vector2(12, 12), 12, 0, true, 0f, Color.White);
                        break;
                    }
            }
        }

        /// <summary>
        /// Throws four bubbles from 200 pixels off Center into a half-circle picked from
        /// impactDirection, which Bounce builds from the reflected velocity. Any nonzero X picks
        /// the arc and Y is ignored; otherwise Y's sign picks it, and a zero vector gets the -90 to
        /// 90 arc.
        /// </summary>
        private void fireFromImpact(Vector2 impactDirection)
        {
            Vector2 shotDirection = Vector2.Zero;
            int shotArcMin = 0;
            int shotArcMax = 360;

            if (impactDirection.X != 0)
            {
                if (impactDirection.X > 0)
                {
                    shotArcMin = 0;
                    shotArcMax = 180;
                }
                else
                {
                    shotArcMin = 180;
                    shotArcMax = 360;
                }

            }
            else
            {
                if (impactDirection.Y > 0)
                {
                    shotArcMin = 90;
                    shotArcMax = 270;
                }
                else
                {
                    shotArcMin = -90;
                    shotArcMax = 90;
                }
            }

            // Each of the four shots draws its own direction and a speed of 6 to 11 and plays the
            // sound, so one wall hit plays it four times.
            for (int i = 0; i < 4; i++)
            {
                shotDirection = GetRandomVector2(shotArcMin, shotArcMax);
                MIRIZOAudioEngine.GetInstance().PlaySound("sploot_7");

                EntityFactory.getInstance().makeE_LaserBubble(Center + (shotDirection * 200), shotDirection * Game1.RandomNumber.Next(6, 12), ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
                ParticleFactory.getInstance().MakeGenericParticle(Center + (shotDirection * 200), Vector2.Zero, texture, new Rectangle(120, 72, 24, 24), 5f, 1.05f, 128, 1, Vector2ToRadians(GetRandom360Vector2()), 0f, new Vector2(12, 12), 12, 0, true, 0f, Color.White);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Runs once per frame with the elapsed milliseconds; both fire timers run in every state,
        /// then the state machine moves the boss, then the base update runs once or twice.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            shotTimer += elapsedTimeMilliseconds;
            if (shotTimer > SPAWN_SPEED)
            {
                // The cap gates only this periodic fire; Perimeter uses speeds 6 to 11, and the
                // other states pass -1 for a random 4 to 15.
                if (EntityFactory.FindAllActive<E_LaserBubble>().Count() < MAX_BUBBLES)
                {
                    if (BossState == BubbleBossState.Perimeter)
                    {
                        fireFromCannon(Game1.RandomNumber.Next(0, 6), Game1.RandomNumber.Next(6, 12));
                    }
                    else
                    {
                        fireFromCannon(Game1.RandomNumber.Next(0, 6), -1);
                    }
                }
                // The timer restarts even when the cap blocked the shot, so a full arena delays
                // the next try by a whole interval.
                shotTimer = 0;
            }

            // BURST FIRE
            burstTimer += elapsedTimeMilliseconds;
            if (burstTimer > BURST_RATE)
            {
                // Every active E_LaserBubble is activated with the current WARNING_TIME, including
                // ones fired just before; the overlay is then lit and the timer restarts.
                foreach (var entity in EntityFactory.ActiveEntities)
                {
                    if (entity is E_LaserBubble)
                    {
                        (entity as E_LaserBubble).Activate(WARNING_TIME);
                    }
                }
                MIRIZOAudioEngine.GetInstance().PlaySound("mantis_noise5");
                ParticleFactory.getInstance().MakeP_6_DroneSpawnWarning(Center, 12, 1.075f);
                warningAlpha = 255;
                burstTimer = 0;
            }

            if (warningAlpha > 0)
            {
                warningAlpha -= 16;
                if (warningAlpha <= 0)
                {
                    warningAlpha = 0;
                }
            }

            switch (BossState)
            {
                case BubbleBossState.Idle:
                    {
                        // Captured before movement so the rotation step below can add spin for the
                        // distance moved this frame.
                        Vector2 lastPos = Center;

                        if (attackPhase == 0)
                        {
                            // Picks 3 to 5 hops before the next attack.
                            shotCounter = Game1.RandomNumber.Next(3, 6);
                            attackPhase++;
                            attackTimer = 0;
                        }
                        else if (attackPhase == 1)
                        {
                            // Each update covers LERP_SPEED times Game1.TimeSpeed of the remaining
                            // distance, so the approach slows near the target and relies on the 4
                            // pixel tolerance below to finish.
                            Center = Vector2.Lerp(Center, desiredCenter, LERP_SPEED * Game1.TimeSpeed);

                            if ((Center - desiredCenter).Length() <= 4f)
                            {
                                // The next target lies on the other half from the one just
                                // reached: right of center sends it to [MIN + PAD, center),
                                // otherwise to [center, MAX - PAD), with Y from [MIN_Y + PAD,
                                // CENTER_Y + PAD). After Reset the target equals the center X, so
                                // the first new target is on the right.
                                if (desiredCenter.X > ARENA_CENTER_X)
                                {
                                    desiredCenter = new Vector2(Game1.RandomNumber.Next(ARENA_MIN_X + ARENA_PADDING, ARENA_CENTER_X), Game1.RandomNumber.Next(ARENA_MIN_Y + ARENA_PADDING, ARENA_CENTER_Y + ARENA_PADDING));
                                }
                                else
                                {
                                    desiredCenter = new Vector2(Game1.RandomNumber.Next(ARENA_CENTER_X, ARENA_MAX_X - ARENA_PADDING), Game1.RandomNumber.Next(ARENA_MIN_Y + ARENA_PADDING, ARENA_CENTER_Y + ARENA_PADDING));
                                }

                                shotCounter--;

                                if (shotCounter <= 0)
                                {
                                    attackPhase++;
                                    attackTimer = 0;
                                    shotTimer = 0;
                                }
                            }
                        }
                        else if (attackPhase == 2)
                        {
                            attackTimer += elapsedTimeMilliseconds;

                            // Select attack!
                            if (attackTimer >= 250)
                            {
                                // Next(1, 3) yields 1 (Perimeter) or 2 (Bounce), and the loop
                                // redraws until it differs from lastBossState, so once both have
                                // been used the attacks alternate.
                                int nextState = lastBossState;
                                while (nextState == lastBossState)
                                {
                                    nextState = Game1.RandomNumber.Next(1, 3);
                                }
                                BossState = (BubbleBossState)nextState;
                            }
                        }

                        // Spin is 1.5 degrees per update plus 0.15 degrees per pixel moved, so a
                        // 20 pixel step gives 4.5 degrees.
                        rotation += 1.5f + ((Center - lastPos).Length() * (0.15f));
                        if (rotation >= 360)
                        {
                            rotation -= 360;
                        }
                        break;
                    }
                case BubbleBossState.Perimeter:
                    {
                        // From phase 2 on, a quarter of the elapsed time is added again, so cannon
                        // shots come about 1.25 times as often during the lap; integer division
                        // drops the remainder.
                        if (attackPhase >= 2)
                        {
                            shotTimer += elapsedTimeMilliseconds / 4;
                        }

                        if (attackPhase == 0)
                        {
                            // shotCounter is the lap direction here: 0 starts leftward and spins
                            // the cannons one way, 1 starts rightward and spins them the other
                            // way.
                            if (Game1.GetRandomBool())
                            {
                                shotCounter = 0;
                            }
                            else
                            {
                                shotCounter = 1;
                            }

                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotRev");

                            attackPhase++;
                            attackTimer = 0;
                        }
                        // -- ATTACK --
                        else if (attackPhase == 1) // <- MOVE INTO POSITION
                        {
                            // Eases to the top-middle point on the inner edge, snaps onto it
                            // within 8 pixels and launches horizontally at MOVE_SPEED.
                            Center = Vector2.Lerp(Center, new Vector2(ARENA_CENTER_X, ARENA_MIN_Y + ARENA_PADDING), LERP_SPEED * Game1.TimeSpeed);
                            if ((Center - new Vector2(ARENA_CENTER_X, ARENA_MIN_Y + ARENA_PADDING)).Length() <= 8)
                            {
                                Center = new Vector2(ARENA_CENTER_X, ARENA_MIN_Y + ARENA_PADDING);
                                if (shotCounter == 0)
                                {
                                    Velocity = new Vector2(-MOVE_SPEED, 0);
                                }
                                else
                                {
                                    Velocity = new Vector2(MOVE_SPEED, 0);
                                }
                                updateTwice = true;
                                attackPhase++;
                                attackTimer = 0;
                            }
                        }
                        else if (attackPhase == 2)
                        {
                            // Phases 2 to 5 trace the inner rectangle: each waits for the boss to
                            // pass an inner edge, pulls it back onto that edge and turns the
                            // velocity, so direction 0 goes left, down, right, up, left and
                            // direction 1 mirrors it.
                            if (Center.X < ARENA_MIN_X + ARENA_PADDING)
                            {
                                Center = new Vector2(ARENA_MIN_X + ARENA_PADDING, Center.Y);
                                Velocity = new Vector2(0, MOVE_SPEED);
                                attackPhase++;
                                attackTimer = 0;
                            }
                            else if (Center.X > ARENA_MAX_X - ARENA_PADDING)
                            {
                                Center = new Vector2(ARENA_MAX_X - ARENA_PADDING, Center.Y);
                                Velocity = new Vector2(0, MOVE_SPEED);
                                attackPhase++;
                                attackTimer = 0;
                            }
                        }
                        else if (attackPhase == 3)
                        {
                            if (Center.Y > ARENA_MAX_Y - ARENA_PADDING)
                            {
                                Center = new Vector2(Center.X, ARENA_MAX_Y - ARENA_PADDING);
                                if (Center.X < ARENA_CENTER_X)
                                {
                                    Velocity = new Vector2(MOVE_SPEED, 0);
                                }
                                else
                                {
                                    Velocity = new Vector2(-MOVE_SPEED, 0);
                                }
                                attackPhase++;
                                attackTimer = 0;
                            }
                        }
                        else if (attackPhase == 4)
                        {
                            if (Center.X > ARENA_MAX_X - ARENA_PADDING)
                            {
                                Center = new Vector2(ARENA_MAX_X - ARENA_PADDING, Center.Y);
                                Velocity = new Vector2(0, -MOVE_SPEED);
                                attackPhase++;
                                attackTimer = 0;
                            }
                            else if (Center.X < ARENA_MIN_X + ARENA_PADDING)
                            {
                                Center = new Vector2(ARENA_MIN_X + ARENA_PADDING, Center.Y);
                                Velocity = new Vector2(0, -MOVE_SPEED);
                                attackPhase++;
                                attackTimer = 0;
                            }
                        }
                        else if (attackPhase == 5)
                        {
                            if (Center.Y < ARENA_MIN_Y + ARENA_PADDING)
                            {
                                Center = new Vector2(Center.X, ARENA_MIN_Y + ARENA_PADDING);
                                if (Center.X > ARENA_CENTER_X)
                                {
                                    Velocity = new Vector2(-MOVE_SPEED, 0);
                                }
                                else
                                {
                                    Velocity = new Vector2(MOVE_SPEED, 0);
                                }
                                attackPhase++;
                                attackTimer = 0;
                            }
                        }
                        else if (attackPhase == 6)
                        {
                            // The window reaches MOVE_SPEED plus 4 pixels each side of the center
                            // column before the boss snaps onto it and stops.
                            if (Math.Abs(Center.X - ARENA_CENTER_X) < MOVE_SPEED + 4)
                            {
                                Center = new Vector2(ARENA_CENTER_X, Center.Y);
                                Velocity = Vector2.Zero;
                                attackPhase++;
                                attackTimer = 0;
                            }
                        }
                        else if (attackPhase == 7)
                        {
                            // Eases back to the arena center and hands over to Idle, whose setter
                            // call restarts the hop cycle at phase 0.
                            Center = Vector2.Lerp(Center, new Vector2(ARENA_CENTER_X, ARENA_CENTER_Y), LERP_SPEED * Game1.TimeSpeed);
                            if ((Center - new Vector2(ARENA_CENTER_X, ARENA_CENTER_Y)).Length() <= 8)
                            {
                                Center = new Vector2(ARENA_CENTER_X, ARENA_CENTER_Y);
                                BossState = BubbleBossState.Idle;
                            }
                        }

                        // Cannons turn 5 degrees per TimeSpeed unit throughout this state, in the
                        // direction given by the lap flag.
                        if (shotCounter == 0)
                        {
                            // Rotate cannons
                            rotation += 5f * Game1.TimeSpeed;
                            if (rotation >= 360)
                            {
                                rotation -= 360;
                            }
                        }
                        else
                        {
                            rotation -= 5f * Game1.TimeSpeed;
                            if (rotation <= 0)
                            {
                                rotation += 360;
                            }
                        }
                        break;
                    }
                case BubbleBossState.Bounce:
                    {
                        // Zeroing shotTimer every frame keeps periodic cannon fire from building
                        // up here, so the bubbles in this state come from wall impacts.
                        shotTimer = 0;
                        if (attackPhase == 0)
                        {
                            // The launch direction is a random vector from the 310 to 320 degree
                            // range of GetRandomVector2, turned by 0 or 90 degrees and scaled to
                            // MOVE_SPEED; 5 to 8 wall hits are allotted.
                            Velocity = Vector2.Transform(GetRandomVector2(310, 320), Matrix.CreateRotationZ(MathHelper.ToRadians(90) * Game1.RandomNumber.Next(0, 2)));
                            Velocity.Normalize();
                            Velocity *= MOVE_SPEED;
                            updateTwice = true;
                            shotCounter = Game1.RandomNumber.Next(5, 9);
                            attackPhase++;
                            attackTimer = 0;
                        }
                        else if (attackPhase == 1)
                        {
                            // Passing a side edge shakes the camera, clamps back inside, flips X
                            // and rescales to MOVE_SPEED so speed stays constant, then fires along
                            // the reflected X. X and Y are checked separately, so a corner hit in
                            // one frame costs two from shotCounter.
                            if (Center.X < ARENA_MIN_X + ARENA_PADDING || Center.X > ARENA_MAX_X - ARENA_PADDING)
                            {
                                Game1.Camera.Shake(Vector2.Zero, 32f, 0.975f);
                                MIRIZOAudioEngine.GetInstance().PlaySound("mantis_slam");
                                // SLAM
                                Center = new Vector2(MathHelper.Clamp(Center.X, ARENA_MIN_X + ARENA_PADDING, ARENA_MAX_X - ARENA_PADDING), Center.Y);
                                Velocity.X *= -1;
                                Velocity.Normalize();
                                Velocity *= MOVE_SPEED;
                                fireFromImpact(new Vector2(Velocity.X, 0));
                                shotCounter--;
                            }
                            if (Center.Y < ARENA_MIN_Y + ARENA_PADDING || Center.Y > ARENA_MAX_Y - ARENA_PADDING)
                            {
                                Game1.Camera.Shake(Vector2.Zero, 32f, 0.975f);
                                MIRIZOAudioEngine.GetInstance().PlaySound("mantis_slam");
                                // SLAM
                                Center = new Vector2(Center.X, MathHelper.Clamp(Center.Y, ARENA_MIN_Y + ARENA_PADDING, ARENA_MAX_Y - ARENA_PADDING));
                                Velocity.Y *= -1;
                                Velocity.Normalize();
                                Velocity *= MOVE_SPEED;
                                fireFromImpact(new Vector2(0, Velocity.Y));
                                shotCounter--;
                            }

                            // The counter can go below zero after a double hit; it is set to 0
                            // before the coasting phase.
                            if (shotCounter <= 0)
                            {
                                shotCounter = 0;
                                attackPhase++;
                                attackTimer = 0;
                            }
                        }
                        else if (attackPhase == 2)
                        {
                            // DECELERATE, BOUNCE OFF OF WALLS!!!
                            if (Center.X < ARENA_MIN_X + ARENA_PADDING || Center.X > ARENA_MAX_X - ARENA_PADDING)
                            {
                                Game1.Camera.Shake(Vector2.Zero, 32f, 0.975f);
                                MIRIZOAudioEngine.GetInstance().PlaySound("mantis_slam");
                                // SLAM
                                Center = new Vector2(MathHelper.Clamp(Center.X, ARENA_MIN_X + ARENA_PADDING, ARENA_MAX_X - ARENA_PADDING), Center.Y);
                                Velocity.X *= -1;
                            }
                            if (Center.Y < ARENA_MIN_Y + ARENA_PADDING || Center.Y > ARENA_MAX_Y - ARENA_PADDING)
                            {
                                Game1.Camera.Shake(Vector2.Zero, 32f, 0.975f);
                                MIRIZOAudioEngine.GetInstance().PlaySound("mantis_slam");
                                // SLAM
                                Center = new Vector2(Center.X, MathHelper.Clamp(Center.Y, ARENA_MIN_Y + ARENA_PADDING, ARENA_MAX_Y - ARENA_PADDING));
                                Velocity.Y *= -1;
                            }

                            // Removes 2.5 percent of the velocity per TimeSpeed unit, so at
                            // TimeSpeed 1 a speed of 16 drops to 15.6. Walls still reflect here
                            // but no longer fire, and the boss stops once speed is at most 4.
                            Vector2 decelRate = (Velocity * 0.975f - Velocity) * Game1.TimeSpeed;
                            Velocity += decelRate;
                            if (Velocity.Length() <= 4)
                            {
                                Velocity = Vector2.Zero;
                                attackPhase++;
                                attackTimer = 0;
                            }
                        }
                        else if (attackPhase == 3)
                        {
                            // Holds still for 320 ms (20 * 16) before returning to Idle.
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer >= 20 * 16)
                            {
                                BossState = BubbleBossState.Idle;
                            }
                        }
                        break;
                    }

            }
            // The second call, while updateTwice is set, happens in the same frame with the same
            // elapsed time.
            base.customUpdate(elapsedTimeMilliseconds);

            if (updateTwice)
            {
                base.customUpdate(elapsedTimeMilliseconds);
            }
        }
        #endregion

        #region Hurt/Die
        /// <summary>
        /// Plays the hurt sound on every call, before the base class applies the damage.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_hurt2");
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// Spawns an explosion and eight debris particles, each placed 64 to 255 pixels out along a
        /// random direction and moving outward along it at 4 to 15, then plays the death sound
        /// before the base Die.
        /// </summary>
        protected override void Die()
        {
            ParticleFactory.getInstance().MakeP_BasicExplosion(Center);

            Vector2 randOffset = Vector2.Zero;
            for (int i = 0; i < 8; i++)
            {
                randOffset = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (randOffset * Game1.RandomNumber.Next(64, 256)), randOffset * Game1.RandomNumber.Next(4, 16),
                                                                    ParticleFactory.particleLibrary, new Rectangle(0, 134, 32, 32), 4f, 1f, 255, 1, 0f, 0f, new Vector2(16, 16), 16, 5, true, 0f, Color.White);
            }
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
            base.Die();
        }

        #endregion

        #region Drawn
        /// <summary>
        /// The body comes from a 120 by 120 source region, rotated about its middle (60, 60) and
        /// scaled 4 times, so it spans 480 by 480 pixels at Center. A second region of the same
        /// size is drawn over it with alpha warningAlpha, then the base draw runs.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle(0, 0, 120, 120), Color.White, MathHelper.ToRadians(rotation), new Vector2(60, 60), 4f, SpriteEffects.None, 0f);

            spriteBatch.Draw(texture, Center, new Rectangle(226, 156, 120, 120), new Color(255, 255, 255, warningAlpha), MathHelper.ToRadians(rotation), new Vector2(60, 60), 4f, SpriteEffects.None, 0f);
            base.customDraw(spriteBatch);
        }
        #endregion

    }
}
