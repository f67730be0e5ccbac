/*
 * Runs a three-bot laser boss as a state machine: the controller holds no sprite of its own and
 * moves, aims and fires three CHALLENGE_E_LaserBot objects each update. SetParameters must hand
 * over the bots before any update, placement or death, because every other method uses them
 * directly. Each update, customUpdate switches on the current BossState. Inside that state it
 * steps an attackPhase counter, moving the bots into formation by lerp, firing, then sweeping
 * their angles on timers. Every attack state ends by returning to Idle, and Idle ends by picking a
 * random attack state. The BossState setter zeroes the shared timers and counters on every switch,
 * so each state starts from phase 0.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace RenneVel {
    /// <summary>
    /// The boss entity itself only holds health and the state machine; the visible, firing parts
    /// are the three bots it steers.
    /// </summary>
    public class CHALLENGE_B_LaserBotsController : Boss {
        Texture2D texture;
        /// <summary>
        /// Assigned only through SetParameters; until then they are null and customUpdate,
        /// PlaceBots and Die would throw.
        /// </summary>
        CHALLENGE_E_LaserBot bot1, bot2, bot3;
        /// <summary>
        /// Fraction of the remaining distance or angle closed per update, scaled by
        /// Game1.TimeSpeed; at TimeSpeed 1 a bot 1000 px from its target is about 925 px away after
        /// one update and 1000 × 0.925^n after n updates.
        /// </summary>
        private const float LERP_SPEED = 0.075f;
        /// <summary>
        /// Vertical inset used for the top-row targets in the Idle and HalfSpin formations.
        /// </summary>
        private const int ARENA_PADDING = 192;
        /// <summary>
        /// Arena bounds in pixels, given as tile counts times Game1.TileSize; all formation targets
        /// are derived from these four values.
        /// </summary>
        private int ARENA_MIN_X = 4 * Game1.TileSize;
        private int ARENA_MAX_X = 41 * Game1.TileSize;
        private int ARENA_MIN_Y = 2 * Game1.TileSize;
        private int ARENA_MAX_Y = 21 * Game1.TileSize;
        /// <summary>
        /// Midpoint of the arena with integer division; with tile size t the X value is (37t)/2 +
        /// 4t, rounded down when 37t is odd.
        /// </summary>
        protected int ARENA_CENTER_X { get { return ((ARENA_MAX_X - ARENA_MIN_X) / 2) + ARENA_MIN_X; } }
        protected int ARENA_CENTER_Y { get { return ((ARENA_MAX_Y - ARENA_MIN_Y) / 2) + ARENA_MIN_Y; } }
        /// <summary>
        /// Distance at which the Idle move stops lerping and snaps to its targets; Reset sets it by
        /// difficulty. From 1000 px at 7.5% per update the snap happens after 36 updates at 64 px
        /// but only after 62 at 8 px, so lower difficulties spend longer moving between volleys.
        /// </summary>
        private int SNAP_SIZE = 64;
        /// <summary>
        /// State shared by every attack: attackPhase picks the step inside the current state,
        /// attackTimer and shotTimer add up elapsed milliseconds, and shotCounter counts volleys.
        /// lastBossState stores the previous attack as an int so Idle can avoid repeating it.
        /// </summary>
        int shotTimer = 0, shotCounter = 0, attackTimer = 0, attackPhase = 0, lastBossState = 0;
        LaserBossState bossState = LaserBossState.Idle;
        /// <summary>
        /// Order matters: Idle must stay 0 and the four attacks 1 to 4, because Idle casts
        /// Random.Next(1, 5) straight to this enum.
        /// </summary>
        enum LaserBossState {
            Idle, FullSpin, HalfSpin, Disco, Triangle
        }
        /// <summary>
        /// Shared spin angle and per-update spin speed in degrees. FullSpin uses both, HalfSpin
        /// reuses rotation_deg as bot1's start angle, and Idle, FullSpin, Disco and Triangle each
        /// zero rotation_deg when a formation settles.
        /// </summary>
        float rotation_deg = 0, rotation_speed_deg = 0;
        //NOTE: lerp will be applied to these
        Vector2 targetVector1 = Vector2.Zero, targetVector2 = Vector2.Zero, targetVector3 = Vector2.Zero;
        /// <summary>
        /// Configures the boss as a non-colliding, unflinching entity that always updates, then
        /// calls Reset so health and snap size follow the current difficulty instead of the
        /// 1500/1500 defaults set just above it.
        /// </summary>
        public CHALLENGE_B_LaserBotsController() : base() {
            collidesWithEntities = false;
            collidesWithTiles = false;
            width = 128;
            height = 128;
            Weight = 0f;
            Knockback = 50;
            Invincible = false;
            Unflinching = true;
            alwaysUpdate = true;
            ignoreAllCollisions = true;
            Health = 1500;
            MAX_HEALTH = 1500;
            moneyWorth = 125;
            // Runs before texture is assigned, so Reset and base.Reset cannot rely on texture.
            Reset();
            texture = game.Empty;
        }
        /// <summary>
        /// Picks health, max health and SNAP_SIZE from Game1.DifficultyLevel. Any other difficulty
        /// value leaves the previous values in place. Harder levels get more health and a larger
        /// snap radius, which shortens the Idle moves.
        /// </summary>
        public override void Reset() {
            switch (Game1.DifficultyLevel) {
                case DifficultyLevel.Easy:
                    Health = 900;
                    MAX_HEALTH = 900;
                    SNAP_SIZE = 8;
                    break;
                case DifficultyLevel.Normal:
                    Health = 1100;
                    MAX_HEALTH = 1100;
                    SNAP_SIZE = 16;
                    break;
                case DifficultyLevel.Hard:
                    Health = 1300;
                    MAX_HEALTH = 1300;
                    SNAP_SIZE = 32;
                    break;
                case DifficultyLevel.VeryHard:
                    Health = 1500;
                    MAX_HEALTH = 1500;
                    SNAP_SIZE = 64;
                    break;
            }
            // Called after the difficulty values are set, so anything the base reset derives from
            // Health or MAX_HEALTH sees the new numbers.
            base.Reset();
        }
        /// <summary>
        /// Must be called once after construction and before the first update; the controller keeps
        /// these references for its whole life.
        /// </summary>
        public void SetParameters(CHALLENGE_E_LaserBot bot1, CHALLENGE_E_LaserBot bot2, CHALLENGE_E_LaserBot bot3) {
            this.bot1 = bot1;
            this.bot2 = bot2;
            this.bot3 = bot3;
        }
        /// <summary>
        /// Teleports the bots with no lerp or state change; the next Idle or attack phase moves
        /// them on from wherever they were placed.
        /// </summary>
        public void PlaceBots(Vector2 pos1, Vector2 pos2, Vector2 pos3) {
            bot1.Center = pos1;
            bot2.Center = pos2;
            bot3.Center = pos3;
        }
        /// <summary>
        /// Every assignment, even to the same state, zeroes the attack timer, phase, shot timer and
        /// shot counter, so the next update starts the new state at phase 0.
        /// </summary>
        LaserBossState BossState {
            get {
                return bossState;
            }
            set {
                // Only attack states are recorded. Because attacks always return to Idle,
                // lastBossState keeps the attack just finished while Idle runs, and Idle uses it
                // to rule out an immediate repeat.
                if (bossState != LaserBossState.Idle)
                    lastBossState = (int)bossState;
                attackTimer = 0;
                attackPhase = 0;
                shotTimer = 0;
                shotCounter = 0;
                bossState = value;
            }
        }
        /// <summary>
        /// Each call advances the current state by one step, then hands off to the base update.
        /// Lerp steps and spin speeds are applied per call and scaled by Game1.TimeSpeed, while
        /// phase timeouts count elapsed milliseconds, so angles reached depend on how many updates
        /// fall inside each timeout.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds) {
            switch (BossState) {
                // Idle repeats move-then-fire three times: phase 0 picks corners, phase 1 lerps
                // there and fires, phase 2 waits, then it either loops to phase 0 or starts an
                // attack.
                case LaserBossState.Idle:
                    // Every state marks exactly one bot with IsBlack; in Idle it is bot3, the one
                    // aimed at the player.
                    bot1.IsBlack = false;
                    bot2.IsBlack = false;
                    bot3.IsBlack = true;
                    // Four candidate spots near the arena corners; the top ones sit ARENA_PADDING
                    // below the top edge and the bottom ones 128 above the bottom.
                    if (attackPhase == 0) {
                        //spread out, then target player
                        //select the three final locations
                        List<Vector2> posList = new List<Vector2> {
                            new Vector2(ARENA_MIN_X + 128, ARENA_MIN_Y + ARENA_PADDING),
                            new Vector2(ARENA_MIN_X + 128, ARENA_MAX_Y - 128),
                            new Vector2(ARENA_MAX_X - 128, ARENA_MIN_Y + ARENA_PADDING),
                            new Vector2(ARENA_MAX_X - 128, ARENA_MAX_Y - 128)
                        };

                        // Picks three distinct corners by overwriting each chosen entry with
                        // Vector2.Zero and re-rolling until a nonzero entry comes up. This works
                        // only because none of the four corner points equals Vector2.Zero, and one
                        // corner is always left unused.
                        targetVector1 = Vector2.Zero;
                        while (targetVector1 == Vector2.Zero) {
                            int rNum = Game1.RandomNumber.Next(0, 4);
                            targetVector1 = posList[rNum];
                            posList[rNum] = Vector2.Zero;
                        }
                        targetVector2 = Vector2.Zero;
                        while (targetVector2 == Vector2.Zero) {
                            int rNum = Game1.RandomNumber.Next(0, 4);
                            targetVector2 = posList[rNum];
                            posList[rNum] = Vector2.Zero;
                        }
                        targetVector3 = Vector2.Zero;
                        while (targetVector3 == Vector2.Zero) {
                            int rNum = Game1.RandomNumber.Next(0, 4);
                            targetVector3 = posList[rNum];
                            posList[rNum] = Vector2.Zero;
                        }
                        // Played once per move, since phase 0 advances to phase 1 in the same
                        // update.
                        MIRIZOAudioEngine.GetInstance().PlaySound("sBotMove");
                        attackTimer = 0;
                        attackPhase++;
                    } else if (attackPhase == 1) {
                        //lerp to these vectors
                        bot1.IgnoreAll = true;
                        bot2.IgnoreAll = true;
                        bot3.IgnoreAll = true;
                        // Each update moves every bot LERP_SPEED of the way to its corner, so
                        // motion is fast at first and slows as it nears the target.
                        bot1.Center = Vector2.Lerp(bot1.Center, targetVector1, LERP_SPEED * Game1.TimeSpeed);
                        bot2.Center = Vector2.Lerp(bot2.Center, targetVector2, LERP_SPEED * Game1.TimeSpeed);
                        bot3.Center = Vector2.Lerp(bot3.Center, targetVector3, LERP_SPEED * Game1.TimeSpeed);
                        // Aims form a chain, bot1 at bot2, bot2 at bot3 and bot3 at the player,
                        // recomputed every update from current positions while they move.
                        bot1.Rotation_Deg = MathHelper.ToDegrees(Entity.Vector2ToRadians(bot2.Center - bot1.Center));
                        bot2.Rotation_Deg = MathHelper.ToDegrees(Entity.Vector2ToRadians(bot3.Center - bot2.Center));
                        bot3.Rotation_Deg = MathHelper.ToDegrees(Entity.Vector2ToRadians(Game1.Player.Center - bot3.Center));
                        // All three bots must be within SNAP_SIZE at once; a bot that arrives
                        // early waits for the others.
                        if ((bot1.Center - targetVector1).Length() < SNAP_SIZE) {
                            if ((bot2.Center - targetVector2).Length() < SNAP_SIZE) {
                                if ((bot3.Center - targetVector3).Length() < SNAP_SIZE) {
                                    //All set!
                                    bot1.Center = targetVector1;
                                    bot2.Center = targetVector2;
                                    bot3.Center = targetVector3;

                                    // Resets the spin values shared with the other states; Idle
                                    // itself never reads them.
                                    rotation_deg = 0;
                                    rotation_speed_deg = 0.25f;
                                    attackTimer = 0;
                                    attackPhase++;
                                    // The three bots fire together once, at the moment they snap
                                    // into place.
                                    bot1.FireLaser(600, 400, 50);
                                    bot2.FireLaser(600, 400, 50);
                                    bot3.FireLaser(600, 400, 50);
                                }
                            }
                        }
                    } else if (attackPhase == 2) {
                        // IgnoreAll was set true for the move and is cleared here after arrival;
                        // each attack state follows the same on-during-move, off-after-arrival
                        // pattern.
                        bot1.IgnoreAll = false;
                        bot2.IgnoreAll = false;
                        bot3.IgnoreAll = false;
                        attackTimer += elapsedTimeMilliseconds;
                        // attackTimer is not reset in this branch; phase 0 zeroes it. After 1100
                        // ms the counter rises, so the third pass through here leaves Idle.
                        if (attackTimer >= 1100) {
                            shotCounter++;
                            if (shotCounter >= 3) {
                                //transition to next attack after 3 shots
                                int tempState = lastBossState;
                                while (tempState == lastBossState)
                                    tempState = Game1.RandomNumber.Next(1, 5);
                                // Goes through the setter, which zeroes shotCounter and
                                // attackPhase for the attack state.
                                BossState = (LaserBossState)tempState;
                            } else {
                                //shot again? if so, reset the attack
                                attackPhase = 0;
                            }
                        }
                    }
                    break;
                // FullSpin puts the bots on a circle of radius 192 around the boss's own Center,
                // 120 degrees apart, then spins the formation one way and slows it down.
                case LaserBossState.FullSpin:
                    bot1.IsBlack = false;
                    bot2.IsBlack = true;
                    bot3.IsBlack = false;
                    if (attackPhase == 0) {
                        bot1.IgnoreAll = true;
                        bot2.IgnoreAll = true;
                        bot3.IgnoreAll = true;
                        // Rotates the upward offset (0, -192) by 0, 120 and 240 degrees, so the
                        // bots sit evenly spaced around Center.
                        targetVector1 = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(0)));
                        targetVector2 = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(120)));
                        targetVector3 = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(240)));
                        // Bot angles lerp toward 0, 120 and 240, matching their positions on the
                        // circle.
                        bot1.Rotation_Deg = MathHelper.Lerp(bot1.Rotation_Deg, 0, LERP_SPEED * Game1.TimeSpeed);
                        bot1.Center = Vector2.Lerp(bot1.Center, targetVector1, LERP_SPEED * Game1.TimeSpeed);
                        bot2.Rotation_Deg = MathHelper.Lerp(bot2.Rotation_Deg, 120, LERP_SPEED * Game1.TimeSpeed);
                        bot2.Center = Vector2.Lerp(bot2.Center, targetVector2, LERP_SPEED * Game1.TimeSpeed);
                        bot3.Rotation_Deg = MathHelper.Lerp(bot3.Rotation_Deg, 240, LERP_SPEED * Game1.TimeSpeed);
                        bot3.Center = Vector2.Lerp(bot3.Center, targetVector3, LERP_SPEED * Game1.TimeSpeed);
                        // This state uses a fixed 64 px snap radius rather than the
                        // difficulty-based SNAP_SIZE; so do HalfSpin, Disco and Triangle.
                        if ((bot1.Center - targetVector1).Length() < 64) {
                            if ((bot2.Center - targetVector2).Length() < 64) {
                                if ((bot3.Center - targetVector3).Length() < 64) {
                                    bot1.Center = targetVector1;
                                    bot2.Center = targetVector2;
                                    bot3.Center = targetVector3;
                                    rotation_deg = 0;
                                    rotation_speed_deg = 0.25f;
                                    attackTimer = 0;
                                    // A coin flip picks the spin direction: phase 1 leads to 2,
                                    // turning rotation_deg up; phase 3 leads to 4, turning it
                                    // down.
                                    if (Game1.GetRandomBool())
                                        attackPhase = 1;
                                    else
                                        attackPhase = 3;
                                    bot1.FireLaser(1000, 2000, 500);
                                    bot2.FireLaser(1000, 2000, 500);
                                    bot3.FireLaser(1000, 2000, 500);
                                }
                            }
                        }
                    } else if (attackPhase == 1) {
                        //speed up, then step 3: slow down
                        bot1.IgnoreAll = false;
                        bot2.IgnoreAll = false;
                        bot3.IgnoreAll = false;
                        // Speed rises by 0.025 per update (at TimeSpeed 1). From 0.25 it is
                        // exactly 1.6 after 54 updates, not above the threshold; on the 55th it
                        // reaches 1.625 and is pinned at 1.75.
                        rotation_speed_deg += 0.025f * Game1.TimeSpeed;
                        if (rotation_speed_deg > 1.6f)
                            rotation_speed_deg = 1.75f;
                        // Wrapping at 120 keeps the angle small; because the bots sit 120 degrees
                        // apart, the set of three positions is the same before and after the
                        // subtraction.
                        rotation_deg += rotation_speed_deg * Game1.TimeSpeed;
                        if (rotation_deg > 120)
                            rotation_deg -= 120;
                        // Spin-up lasts just over 3000 ms before the slow-down phase.
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 3000) {
                            attackTimer = 0;
                            attackPhase++;
                        }
                        //set the angles
                        bot1.Center = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation_deg)));
                        bot1.Rotation_Deg = rotation_deg;
                        bot2.Center = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(120 + rotation_deg)));
                        bot2.Rotation_Deg = 120 + rotation_deg;
                        bot3.Center = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(240 + rotation_deg)));
                        bot3.Rotation_Deg = 240 + rotation_deg;
                    } else if (attackPhase == 2) {
                        //slow down
                        rotation_speed_deg -= 0.0125f * Game1.TimeSpeed;
                        if (rotation_speed_deg < 0.025f)
                            rotation_speed_deg = 0.025f;
                        rotation_deg += rotation_speed_deg * Game1.TimeSpeed;
                        if (rotation_deg > 120)
                            rotation_deg -= 120;
                        attackTimer += elapsedTimeMilliseconds;
                        // Phase 99 is the shared cooldown for both directions; it no longer moves
                        // the bots, so they stay where the slow-down left them.
                        if (attackTimer > 750) {
                            attackTimer = 0;
                            attackPhase = 99;
                        }
                        bot1.Center = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation_deg)));
                        bot1.Rotation_Deg = rotation_deg;
                        bot2.Center = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(120 + rotation_deg)));
                        bot2.Rotation_Deg = 120 + rotation_deg;
                        bot3.Center = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(240 + rotation_deg)));
                        bot3.Rotation_Deg = 240 + rotation_deg;
                    } else if (attackPhase == 3) {
                        //speed up, then step 3: slow down
                        bot1.IgnoreAll = false;
                        bot2.IgnoreAll = false;
                        bot3.IgnoreAll = false;
                        // Mirror of phase 1 with the angle decreasing. The wrap adds 120 once the
                        // angle drops below -120, keeping it within one third of a turn on the
                        // negative side.
                        rotation_speed_deg += 0.025f * Game1.TimeSpeed;
                        if (rotation_speed_deg > 1.6f)
                            rotation_speed_deg = 1.75f;
                        rotation_deg -= rotation_speed_deg * Game1.TimeSpeed;
                        if (rotation_deg < -120)
                            rotation_deg += 120;
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 3000) {
                            attackTimer = 0;
                            attackPhase++;
                        }
                        //set the angles
                        bot1.Center = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation_deg)));
                        bot1.Rotation_Deg = rotation_deg;
                        bot2.Center = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(120 + rotation_deg)));
                        bot2.Rotation_Deg = 120 + rotation_deg;
                        bot3.Center = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(240 + rotation_deg)));
                        bot3.Rotation_Deg = 240 + rotation_deg;
                    } else if (attackPhase == 4) {
                        //slow down
                        rotation_speed_deg -= 0.0125f * Game1.TimeSpeed;
                        if (rotation_speed_deg < 0.025f)
                            rotation_speed_deg = 0.025f;
                        rotation_deg -= rotation_speed_deg * Game1.TimeSpeed;
                        if (rotation_deg < -120)
                            rotation_deg += 120;
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 750) {
                            attackTimer = 0;
                            attackPhase = 99;
                        }
                        bot1.Center = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation_deg)));
                        bot1.Rotation_Deg = rotation_deg;
                        bot2.Center = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(120 + rotation_deg)));
                        bot2.Rotation_Deg = 120 + rotation_deg;
                        bot3.Center = Center + Vector2.Transform(new Vector2(0, -192), Matrix.CreateRotationZ(MathHelper.ToRadians(240 + rotation_deg)));
                        bot3.Rotation_Deg = 240 + rotation_deg;
                    } else if (attackPhase == 99) {
                        // Waits just over 250 ms, clears the spin values, then returns to Idle
                        // through the setter.
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 250) {
                            rotation_deg = 0;
                            rotation_speed_deg = 0;
                            BossState = LaserBossState.Idle;
                        }
                    }
                    break;
                // HalfSpin lines bot2 and bot3 up low, both facing 180, and has bot1 at the top
                // sweep its laser 184 degrees between 272 and 88.
                case LaserBossState.HalfSpin:
                    bot1.IsBlack = true;
                    bot2.IsBlack = false;
                    bot3.IsBlack = false;
                    if (attackPhase == 0) {
                        // rotation_deg is reused as bot1's starting angle; it is set to one of two
                        // exact literals, which is why the exact float comparison in phase 2 is
                        // reliable.
                        if (Game1.GetRandomBool())
                            rotation_deg = 272;
                        else
                            rotation_deg = 88;
                        attackTimer = 0;
                        attackPhase++;
                    } else if (attackPhase == 1) {
                        bot1.IgnoreAll = true;
                        bot2.IgnoreAll = true;
                        bot3.IgnoreAll = true;
                        // bot1 goes to top centre; bot2 and bot3 go 60% of the way from the side
                        // walls toward the centre and 75% of the way up from the bottom edge
                        // toward the centre.
                        targetVector1 = new Vector2(ARENA_CENTER_X, ARENA_MIN_Y + ARENA_PADDING);
                        targetVector2 = new Vector2(MathHelper.Lerp(ARENA_MIN_X, ARENA_CENTER_X, 0.6f), MathHelper.Lerp(ARENA_MAX_Y, ARENA_CENTER_Y, 0.75f));
                        targetVector3 = new Vector2(MathHelper.Lerp(ARENA_MAX_X, ARENA_CENTER_X, 0.6f), MathHelper.Lerp(ARENA_MAX_Y, ARENA_CENTER_Y, 0.75f));
                        // Angles lerp toward their targets alongside the positions and are then
                        // set exactly on arrival.
                        bot1.Rotation_Deg = MathHelper.Lerp(bot1.Rotation_Deg, rotation_deg, LERP_SPEED * Game1.TimeSpeed);
                        bot1.Center = Vector2.Lerp(bot1.Center, targetVector1, LERP_SPEED * Game1.TimeSpeed);
                        bot2.Rotation_Deg = MathHelper.Lerp(bot2.Rotation_Deg, 180, LERP_SPEED * Game1.TimeSpeed);
                        bot2.Center = Vector2.Lerp(bot2.Center, targetVector2, LERP_SPEED * Game1.TimeSpeed);
                        bot3.Rotation_Deg = MathHelper.Lerp(bot3.Rotation_Deg, 180, LERP_SPEED * Game1.TimeSpeed);
                        bot3.Center = Vector2.Lerp(bot3.Center, targetVector3, LERP_SPEED * Game1.TimeSpeed);
                        if ((bot1.Center - targetVector1).Length() < 64) {
                            if ((bot2.Center - targetVector2).Length() < 64) {
                                if ((bot3.Center - targetVector3).Length() < 64) {
                                    bot1.Center = targetVector1;
                                    bot1.Rotation_Deg = rotation_deg;
                                    bot2.Center = targetVector2;
                                    bot2.Rotation_Deg = 180;
                                    bot3.Center = targetVector3;
                                    bot3.Rotation_Deg = 180;
                                    attackTimer = 0;
                                    attackPhase++;
                                    // Only bot1 fires in this state; bot2 and bot3 just hold their
                                    // 180-degree facing.
                                    bot1.FireLaser(600, 1250, 400);
                                }
                            }
                        }
                    } else if (attackPhase == 2) {
                        bot1.IgnoreAll = false;
                        bot2.IgnoreAll = false;
                        bot3.IgnoreAll = false;
                        attackTimer += elapsedTimeMilliseconds;
                        // After 700 ms the sweep direction follows the chosen start: from 272 the
                        // angle goes down (phase 3), from 88 it goes up (phase 4).
                        if (attackTimer > 700) {
                            attackTimer = 0;
                            if (rotation_deg == 272)
                                attackPhase = 3;
                            else
                                attackPhase = 4;
                        }
                    } else if (attackPhase == 3) {
                        // Turns 2.5 degrees per update and clamps at 88; at TimeSpeed 1 the
                        // 184-degree sweep takes 74 updates, after which the beam holds still
                        // until the timeout.
                        bot1.Rotation_Deg -= 2.5f * Game1.TimeSpeed;
                        if (bot1.Rotation_Deg < 88)
                            bot1.Rotation_Deg = 88;
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 2250) {
                            BossState = LaserBossState.Idle;
                        }
                    } else if (attackPhase == 4) {
                        bot1.Rotation_Deg += 2.5f * Game1.TimeSpeed;
                        // Clamps at 272, the mirror of the phase 3 sweep; this direction waits
                        // 2500 ms instead of 2250 before Idle.
                        if (bot1.Rotation_Deg > 272)
                            bot1.Rotation_Deg = 272;
                        //delay before moving to idle
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 2500) {
                            BossState = LaserBossState.Idle;
                        }
                    }
                    break;
                // Disco places bot1 and bot3 low on the sides, sweeping in opposite directions,
                // and bot2 at top centre, firing short shots at the player.
                case LaserBossState.Disco:
                    bot1.IsBlack = false;
                    bot2.IsBlack = true;
                    bot3.IsBlack = false;
                    if (attackPhase == 0) {
                        bot1.IgnoreAll = true;
                        bot2.IgnoreAll = true;
                        bot3.IgnoreAll = true;
                        // bot1 and bot3 sit 256 px in from the side walls and 400 px below the
                        // top; bot2 sits at the centre 200 px below the top.
                        targetVector1 = new Vector2(ARENA_MIN_X + 256, (ARENA_MIN_Y + 400));
                        targetVector2 = new Vector2(ARENA_CENTER_X, (ARENA_MIN_Y + 200));
                        targetVector3 = new Vector2(ARENA_MAX_X - 256, (ARENA_MIN_Y + 400));
                        bot1.Center = Vector2.Lerp(bot1.Center, targetVector1, LERP_SPEED * Game1.TimeSpeed);
                        bot2.Center = Vector2.Lerp(bot2.Center, targetVector2, LERP_SPEED * Game1.TimeSpeed);
                        bot3.Center = Vector2.Lerp(bot3.Center, targetVector3, LERP_SPEED * Game1.TimeSpeed);
                        bot1.Rotation_Deg = MathHelper.Lerp(bot1.Rotation_Deg, 210, LERP_SPEED * Game1.TimeSpeed);
                        // bot2's facing is set straight to 180 rather than lerped; phase 1 then
                        // turns it toward the player.
                        bot2.Rotation_Deg = 180;
                        bot3.Rotation_Deg = MathHelper.Lerp(bot3.Rotation_Deg, 150, LERP_SPEED * Game1.TimeSpeed);
                        if ((bot1.Center - targetVector1).Length() < 64) {
                            if ((bot2.Center - targetVector2).Length() < 64) {
                                if ((bot3.Center - targetVector3).Length() < 64) {
                                    bot1.Center = targetVector1;
                                    bot1.Rotation_Deg = 210;
                                    bot2.Center = targetVector2;
                                    bot3.Center = targetVector3;
                                    bot3.Rotation_Deg = 150;
                                    rotation_deg = 0;
                                    rotation_speed_deg = 0.25f;
                                    attackTimer = 0;
                                    attackPhase++;
                                    // Once in place the target vectors stop being positions.
                                    // targetVector2 holds the wanted aim direction for bot2 and
                                    // targetVector3 its smoothed current aim; both start as (0,
                                    // 1).
                                    targetVector2 = new Vector2(0, 1);
                                    targetVector3 = new Vector2(0, 1);
                                    bot1.FireLaser(1000, 3500, 500);
                                    bot3.FireLaser(1000, 3500, 500);
                                }
                            }
                        }
                    } else if (attackPhase == 1) {
                        bot1.IgnoreAll = false;
                        bot2.IgnoreAll = false;
                        bot3.IgnoreAll = false;
                        // The direction to the player has any negative Y removed, so bot2's aim
                        // never gets a negative Y component however the player moves.
                        targetVector2 = Game1.Player.Center - bot2.Center;
                        if (targetVector2.Y < 0)
                            targetVector2.Y = 0;
                        // Normalizing a zero vector would yield NaN components, so the guard skips
                        // it when the player is exactly level and the Y clamp has zeroed the
                        // vector, or when the player sits on bot2's centre.
                        if (targetVector2 != Vector2.Zero)
                            targetVector2.Normalize();
                        // Each update the aim eases 7.5% of the way toward the wanted direction
                        // and is turned into bot2's facing in degrees.
                        targetVector3 = Vector2.Lerp(targetVector3, targetVector2, LERP_SPEED * Game1.TimeSpeed);
                        bot2.Rotation_Deg = MathHelper.ToDegrees(Entity.Vector2ToRadians(targetVector3));
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= 750) {
                            attackTimer = 0;
                            attackPhase++;
                            shotTimer = 0;
                            shotCounter = 0;
                            // bot2's first shot comes 750 ms after arrival; phase 2 then restarts
                            // the shot cycle from zero.
                            bot2.FireLaser(500, 200, 100);
                        }
                    } else if (attackPhase == 2) {
                        // bot1 and bot3 turn in opposite directions by 0.275 degrees per update
                        // for the rest of the state.
                        bot1.Rotation_Deg -= 0.275f * Game1.TimeSpeed;
                        bot3.Rotation_Deg += 0.275f * Game1.TimeSpeed;
                        shotTimer += elapsedTimeMilliseconds;
                        // Each 1000 ms cycle tracks the player for the first 500 ms and holds aim
                        // from 500 to 1000 ms. Just after 1000 ms it snaps the aim to the player
                        // and fires.
                        if (shotTimer > 1000) {
                            //target player
                            targetVector2 = Game1.Player.Center - bot2.Center;
                            if (targetVector2.Y < 0)
                                targetVector2.Y = 0;
                            if (targetVector2 != Vector2.Zero)
                                targetVector2.Normalize();
                            targetVector3 = targetVector2;
                            bot2.Rotation_Deg = MathHelper.ToDegrees(Entity.Vector2ToRadians(targetVector3));
                            // Only the first three cycles fire; with a 4250 ms limit a fourth
                            // cycle can finish but only bumps the counter. That makes at most four
                            // bot2 shots per Disco, counting the one from phase 1.
                            if (shotCounter < 3) {
                                bot2.FireLaser(500, 200, 100);
                            }
                            shotCounter++;
                            shotTimer = 0;
                        } else if (shotTimer < 500) {
                            //rotate to player
                            targetVector2 = Game1.Player.Center - bot2.Center;
                            // Same clamp and zero guard as the other aim steps, so the eased aim
                            // never gains a negative Y component.
                            if (targetVector2.Y < 0)
                                targetVector2.Y = 0;
                            if (targetVector2 != Vector2.Zero)
                                targetVector2.Normalize();
                            targetVector3 = Vector2.Lerp(targetVector3, targetVector2, LERP_SPEED * Game1.TimeSpeed);
                            bot2.Rotation_Deg = MathHelper.ToDegrees(Entity.Vector2ToRadians(targetVector3));
                        }
                        //more delay
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 4250) {
                            BossState = LaserBossState.Idle;
                        }
                    }
                    break;
                // Triangle places the bots at the corners of a triangle, each aimed at the next,
                // then turns all three facings together one way in three speed steps.
                case LaserBossState.Triangle:
                    bot1.IsBlack = false;
                    bot2.IsBlack = false;
                    bot3.IsBlack = true;
                    if (attackPhase == 0) {
                        bot1.IgnoreAll = true;
                        bot2.IgnoreAll = true;
                        bot3.IgnoreAll = true;
                        // bot1 upper left and bot3 upper right, each 70% of the way from its side
                        // toward centre and 60% of the way down from the top toward centre; bot2
                        // at centre, 60% of the way up from the bottom toward centre.
                        targetVector1 = new Vector2(MathHelper.Lerp(ARENA_MIN_X, ARENA_CENTER_X, 0.7f), MathHelper.Lerp(ARENA_MIN_Y, ARENA_CENTER_Y, 0.6f));
                        targetVector2 = new Vector2(ARENA_CENTER_X, MathHelper.Lerp(ARENA_MAX_Y, ARENA_CENTER_Y, 0.6f));
                        targetVector3 = new Vector2(MathHelper.Lerp(ARENA_MAX_X, ARENA_CENTER_X, 0.7f), MathHelper.Lerp(ARENA_MIN_Y, ARENA_CENTER_Y, 0.6f));
                        bot1.Center = Vector2.Lerp(bot1.Center, targetVector1, LERP_SPEED * Game1.TimeSpeed);
                        bot2.Center = Vector2.Lerp(bot2.Center, targetVector2, LERP_SPEED * Game1.TimeSpeed);
                        bot3.Center = Vector2.Lerp(bot3.Center, targetVector3, LERP_SPEED * Game1.TimeSpeed);
                        // Aims form a closed loop, 1 to 2, 2 to 3 and 3 to 1, so the beams run
                        // along the triangle's sides when fired.
                        bot1.Rotation_Deg = MathHelper.ToDegrees(Entity.Vector2ToRadians(bot2.Center - bot1.Center));
                        bot2.Rotation_Deg = MathHelper.ToDegrees(Entity.Vector2ToRadians(bot3.Center - bot2.Center));
                        bot3.Rotation_Deg = MathHelper.ToDegrees(Entity.Vector2ToRadians(bot1.Center - bot3.Center));
                        if ((bot1.Center - targetVector1).Length() < 64) {
                            if ((bot2.Center - targetVector2).Length() < 64) {
                                if ((bot3.Center - targetVector3).Length() < 64) {
                                    bot1.Center = targetVector1;
                                    bot2.Center = targetVector2;
                                    bot3.Center = targetVector3;
                                    rotation_deg = 0;
                                    rotation_speed_deg = 0.25f;
                                    attackTimer = 0;
                                    // Coin flip: phases 1 to 3 turn the facings up, phases 4 to 6
                                    // turn them down.
                                    if (Game1.GetRandomBool())
                                        attackPhase = 1;
                                    else
                                        attackPhase = 4;
                                    // All three bots fire together on arrival, and the rotation
                                    // phases then turn them in place.
                                    bot1.FireLaser(500, 3200, 150);
                                    bot2.FireLaser(500, 3200, 150);
                                    bot3.FireLaser(500, 3200, 150);
                                }
                            }
                        }
                    } else if (attackPhase == 1) {
                        // Slow start at 0.125 degrees per update for just over 1000 ms.
                        bot1.IgnoreAll = false;
                        bot2.IgnoreAll = false;
                        bot3.IgnoreAll = false;
                        bot1.Rotation_Deg += 0.125f * Game1.TimeSpeed;
                        bot2.Rotation_Deg += 0.125f * Game1.TimeSpeed;
                        bot3.Rotation_Deg += 0.125f * Game1.TimeSpeed;
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 1000) {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    } else if (attackPhase == 2) {
                        // Fast turn at 1 degree per update for just over 2750 ms; at TimeSpeed 1
                        // this is roughly one degree per frame, so the total turn depends on the
                        // frame rate.
                        bot1.Rotation_Deg += 1f * Game1.TimeSpeed;
                        bot2.Rotation_Deg += 1f * Game1.TimeSpeed;
                        bot3.Rotation_Deg += 1f * Game1.TimeSpeed;
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 2750) {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    } else if (attackPhase == 3) {
                        // Short 200 ms tail at 0.25 degrees per update, then Idle.
                        bot1.Rotation_Deg += 0.25f * Game1.TimeSpeed;
                        bot2.Rotation_Deg += 0.25f * Game1.TimeSpeed;
                        bot3.Rotation_Deg += 0.25f * Game1.TimeSpeed;
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 200) {
                            BossState = LaserBossState.Idle;
                        }
                    } else if (attackPhase == 4) {
                        // Mirror of phases 1 to 3 with the facings decreasing: same speeds and the
                        // same 1000, 2750 and 200 ms steps.
                        bot1.IgnoreAll = false;
                        bot2.IgnoreAll = false;
                        bot3.IgnoreAll = false;
                        // Positions stay fixed in this branch; only the facings change.
                        bot1.Rotation_Deg -= 0.125f * Game1.TimeSpeed;
                        bot2.Rotation_Deg -= 0.125f * Game1.TimeSpeed;
                        bot3.Rotation_Deg -= 0.125f * Game1.TimeSpeed;
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 1000) {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    } else if (attackPhase == 5) {
                        // Fast reverse turn, the counterpart of phase 2.
                        bot1.Rotation_Deg -= 1f * Game1.TimeSpeed;
                        bot2.Rotation_Deg -= 1f * Game1.TimeSpeed;
                        bot3.Rotation_Deg -= 1f * Game1.TimeSpeed;
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 2750) {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    } else if (attackPhase == 6) {
                        // Slow reverse tail before returning to Idle.
                        bot1.Rotation_Deg -= 0.25f * Game1.TimeSpeed;
                        bot2.Rotation_Deg -= 0.25f * Game1.TimeSpeed;
                        bot3.Rotation_Deg -= 0.25f * Game1.TimeSpeed;
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 200) {
                            BossState = LaserBossState.Idle;
                        }
                    }
                    break;
            }
            // Runs after the state logic, so whatever the base update does sees the bot positions
            // and state set in this update.
            base.customUpdate(elapsedTimeMilliseconds);
        }
        /// <summary>
        /// Marks all three bots dead, plays explosion effects at their current centres, then hands
        /// over to the base death handling.
        /// </summary>
        protected override void Die() {
            bot1.Alive = false;
            bot2.Alive = false;
            bot3.Alive = false;
            // One basic explosion at each bot's centre before the scattered debris.
            ParticleFactory.getInstance().MakeP_BasicExplosion(bot1.Center);
            ParticleFactory.getInstance().MakeP_BasicExplosion(bot2.Center);
            ParticleFactory.getInstance().MakeP_BasicExplosion(bot3.Center);
            Vector2 rVect = Vector2.Zero;
            // Eight debris rounds. Each round draws one random direction and gives it to all three
            // bots, while distance (40 to 159 px) and speed (4 to 15) are rolled separately for
            // each particle.
            for (int i = 0; i < 8; i++) {
                rVect = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(bot1.Center + rVect * Game1.RandomNumber.Next(40, 160), rVect * Game1.RandomNumber.Next(4, 16), ParticleFactory.particleLibrary, new Rectangle(0, 134, 32, 32), 4, 1f, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true);
                ParticleFactory.getInstance().MakeGenericParticle(bot2.Center + rVect * Game1.RandomNumber.Next(40, 160), rVect * Game1.RandomNumber.Next(4, 16), ParticleFactory.particleLibrary, new Rectangle(0, 134, 32, 32), 4, 1f, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true);
                ParticleFactory.getInstance().MakeGenericParticle(bot3.Center + rVect * Game1.RandomNumber.Next(40, 160), rVect * Game1.RandomNumber.Next(4, 16), ParticleFactory.particleLibrary, new Rectangle(0, 134, 32, 32), 4, 1f, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true);
            }
            // The death sound plays once for the whole group, not once per bot.
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
            base.Die();
        }
        /// <summary>
        /// Adds no drawing of its own; the bots are separate objects and the controller's texture
        /// is game.Empty.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch) {
            base.customDraw(spriteBatch);
        }
    }
}
