/*
 * Runs a two-worm boss fight as an invisible entity with no collisions that carries the fight's
 * health while steering two worm heads and four rock-spray effects. On every frame customUpdate
 * switches on State. Idle fires volleys and launches worms in turn, then picks Ground, TwoWay or
 * Surround; each of those steps through numbered phases and returns to Idle. The State setter
 * clears attackTimer, attackPhase and shotsFired on every change, so each state starts at phase
 * zero. AssignLavaWorms must run before the first update or death, because both use the worms, and
 * the camera zoom eases toward a per-state target each frame.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace RenneVel
{
    public class B_Robo_LavaWormsController : Boss
    {
        /// <summary>
        /// Sprays 1 and 2 follow the launches of worm1 and worm2, while sprays 3 and 4 are placed
        /// at row 33 under the worms during Ground and Surround.
        /// </summary>
        private PE_Robo_RockSpray rockSpray1;
        private PE_Robo_RockSpray rockSpray2;
        private PE_Robo_RockSpray rockSpray3;
        private PE_Robo_RockSpray rockSpray4;
        /// <summary>
        /// Both heads come from AssignLavaWorms; nothing in this class creates them, and every
        /// state uses both.
        /// </summary>
        private E_Robo_LavaWormsHead worm1;
        private E_Robo_LavaWormsHead worm2;

        /// <summary>
        /// PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA is the delay passed to every worm Launch call
        /// here, e.g. 250 + 1000 = 1250 on Easy, and spray values are built on top of it.
        /// </summary>
        private const int PAUSE_TIME_MANDATORY = 250;
        private int PAUSE_TIME_EXTRA = 50;

        /// <summary>
        /// Reset overwrites this from the difficulty engine, and the constructor calls Reset, so
        /// this initial value never takes effect.
        /// </summary>
        private int IDLE_TIME_BETWEEN_JUMPS = 750;
        /// <summary>
        /// Idle launches while attackPhase &lt; 5, and attackPhase starts at 1 or 2, so one Idle
        /// pass launches 4 or 3 worms.
        /// </summary>
        private const int IDLE_NUMBER_OF_JUMPS = 5;
        private int IDLE_SHOT_ROF = 300;
        /// <summary>
        /// Reset sets all three shot speeds to 10, replacing these initial values.
        /// </summary>
        private int IDLE_SHOT_SPEED = 20;

        private int SURROUND_NUM_SHOTS = 10;
        /// <summary>
        /// Surround pushes the hovering worms toward the middle at this speed; worm2 gets the
        /// negated value.
        /// </summary>
        private float SURROUND_PUSH_SPEED = 3.25f;
        private int SURROUND_SHOT_SPEED = 30;
        private int SURROUND_SHOT_ROF = 175;

        /// <summary>
        /// Number of Ground leaps before the state heads back to Idle, counted in shotsFired.
        /// </summary>
        private int GROUND_NUMBER_OF_JUMPS = 5;
        /// <summary>
        /// Surround phase 4 uses this as its settle wait; Ground itself waits 750 +
        /// PAUSE_TIME_EXTRA between leaps instead.
        /// </summary>
        private const int GROUND_TIME_BETWEEN_JUMPS = 500;
        private int GROUND_SHOT_ROF = 125;
        private int GROUND_SHOT_SPEED = 25;


        /// <summary>
        /// TwoWay fires every 75 ms while worm1 crosses the arena, and this value does not change
        /// with difficulty.
        /// </summary>
        private int TWOWAY_SHOT_ROF = 75;


        /// <summary>
        /// currentZoom closes a tenth of the gap to desiredZoom on each frame, and each state sets
        /// its own desiredZoom.
        /// </summary>
        private float currentZoom = 0.6f;
        private float desiredZoom = 0.6f;


        /// <summary>
        /// Per-state scratch counters that the State setter zeroes; attackPhase is a step index in
        /// Ground, Surround and TwoWay but a launch counter in Idle.
        /// </summary>
        private int attackTimer = 0;
        private int attackPhase = 0;
        private int shotsFired = 0;

        /// <summary>
        /// Last non-Idle state stored as an int so Idle can avoid repeating it; it starts as Idle
        /// (0), which the 1..3 roll can never produce, so the first pick is unrestricted.
        /// </summary>
        private int lastBossState = (int)LavaWormControllerState.Idle;
        private LavaWormControllerState state = LavaWormControllerState.Idle;

        /// <summary>
        /// Horizontal launch bounds: worms leave from MIN_X or MAX_X, and Ground clamps the
        /// player's X into this range.
        /// </summary>
        private int MIN_X = Game1.TileSize;
        private int MAX_X = 51 * Game1.TileSize;

        /// <summary>
        /// Selects which worm acts next; the two launch helpers and Surround shots flip it, while
        /// TwoWay only reads it to choose a start row.
        /// </summary>
        private bool wormOnesTurn = true;

        /// <summary>
        /// Idle picks 1..3 at random and casts the result to this enum, so the order of Ground,
        /// TwoWay and Surround here decides what each roll selects.
        /// </summary>
        public enum LavaWormControllerState
        {
            Idle,
            Ground,
            TwoWay,
            Surround
        }

        public B_Robo_LavaWormsController()
        {
            // The controller has no collisions and no weight; its part in play is its health and
            // its update logic.
            collidesWithEntities = false;
            collidesWithTiles = false;
            width = 64;
            height = 64;
            Weight = 0;

            Invincible = false;
            Unflinching = true;

            // Reset runs before the sprays are made, so they spawn at the off-screen Center (-256,
            // -256) that Reset sets.
            Reset();

            rockSpray1 = EntityFactory.getInstance().makePE_Robo_LavaWormSpray(Center);
            rockSpray2 = EntityFactory.getInstance().makePE_Robo_LavaWormSpray(Center);
            rockSpray3 = EntityFactory.getInstance().makePE_Robo_LavaWormSpray(Center);
            rockSpray4 = EntityFactory.getInstance().makePE_Robo_LavaWormSpray(Center);

            // Sprays start inactive; the states below position them and call SetParameters when a
            // launch uses one.
            rockSpray1.Alive = false;
            rockSpray2.Alive = false;
            rockSpray3.Alive = false;
            rockSpray4.Alive = false;          

            moneyWorth = 32;

            currentZoom = 0.6f;
            desiredZoom = 0.6f;
        }

        public void AssignLavaWorms(E_Robo_LavaWormsHead worm1, E_Robo_LavaWormsHead worm2, bool wormOnesTurn)
        {
            this.worm1 = worm1;
            this.worm2 = worm2;
            this.wormOnesTurn = wormOnesTurn;
        }

        /// <summary>
        /// Any assignment, even of the same value, zeroes the counters. Leaving a non-Idle state
        /// records it in lastBossState, while leaving Idle records nothing, so Idle's exclusion
        /// always refers to the attack that just finished.
        /// </summary>
        public LavaWormControllerState State
        {
            get { return state; }
            set
            {
                if (state != LavaWormControllerState.Idle)
                    lastBossState = (int)state;

                attackTimer = 0;
                attackPhase = 0;
                shotsFired = 0;

                state = value;                
            }
        }

        /// <summary>
        /// Moves the controller off-screen, removes its contact damage and reapplies the difficulty
        /// tuning; a level not listed in the switch keeps whatever values were set before.
        /// </summary>
        public override void Reset()
        {
            DAMAGE = 0;
            Center = new Vector2(-256, -256);

            IDLE_TIME_BETWEEN_JUMPS = MIRIZODifficultyEngine.GetInstance().GetLavaWormIdleTimeBetweenJumps();
            IDLE_SHOT_SPEED = 10;
            SURROUND_SHOT_SPEED = 10;
            GROUND_SHOT_SPEED = 10;

            // Each level sets health (450 to 750), the extra pause, the fire intervals, the shot
            // and jump counts and the push speed; e.g. Normal adds 800 ms of pause where VeryHard
            // adds 500.
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    Health = 450;
                    MAX_HEALTH = Health;
                    PAUSE_TIME_EXTRA = 1000;
                    IDLE_SHOT_ROF = 800;
                    SURROUND_NUM_SHOTS = 3;
                    SURROUND_SHOT_ROF = 600;
                    SURROUND_PUSH_SPEED = 0.1f;
                    GROUND_NUMBER_OF_JUMPS = 1;
                    GROUND_SHOT_ROF = 500;
                    break;
                case DifficultyLevel.Normal:
                    Health = 550;
                    MAX_HEALTH = Health;
                    PAUSE_TIME_EXTRA = 800;
                    IDLE_SHOT_ROF = 700;
                    SURROUND_NUM_SHOTS = 4;
                    SURROUND_SHOT_ROF = 500;
                    SURROUND_PUSH_SPEED = 0.5f;
                    GROUND_NUMBER_OF_JUMPS = 2;
                    GROUND_SHOT_ROF = 400;
                    break;
                case DifficultyLevel.Hard:
                    Health = 650;
                    MAX_HEALTH = Health;
                    PAUSE_TIME_EXTRA = 600;
                    IDLE_SHOT_ROF = 600;
                    SURROUND_NUM_SHOTS = 5;
                    SURROUND_SHOT_ROF = 400;
                    SURROUND_PUSH_SPEED = 1f;
                    GROUND_NUMBER_OF_JUMPS = 2;
                    GROUND_SHOT_ROF = 300;
                    break;
                case DifficultyLevel.VeryHard:
                    Health = 750;
                    MAX_HEALTH = Health;
                    PAUSE_TIME_EXTRA = 500;
                    IDLE_SHOT_ROF = 600;
                    SURROUND_NUM_SHOTS = 6;
                    SURROUND_SHOT_ROF = 400;
                    SURROUND_PUSH_SPEED = 2f;
                    GROUND_NUMBER_OF_JUMPS = 3;
                    GROUND_SHOT_ROF = 250;
                    break;
            }

            base.Reset();
        }

        /// <summary>
        /// The break statements inside the states leave only the switch, so the zoom and base
        /// update still run on frames that are waiting for a worm.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            switch (State)
            {
                case LavaWormControllerState.Idle:

                    IJCHUDEngine.GetInstance().Persist();

                    desiredZoom = 0.525f;

                    // Fire settings are reapplied on every Idle frame, so a change to the Idle
                    // values takes effect on the next frame.
                    worm1.SetROF(IDLE_SHOT_ROF, IDLE_SHOT_SPEED);
                    worm2.SetROF(IDLE_SHOT_ROF, IDLE_SHOT_SPEED);

                    // attackPhase 0 means Idle was just entered; rolling 1 or 2 here sets how many
                    // launches remain before the next attack state.
                    if (attackPhase == 0)
                    {
                        attackPhase = Game1.RandomNumber.Next(1, 3);
                    }
                    // Each Idle frame puts both worms in Fire before the launch logic, and the
                    // state is only assigned when it differs.
                    if (worm1.State != LavaWormState.Fire)
                        worm1.State = LavaWormState.Fire;

                    if (worm2.State != LavaWormState.Fire)
                        worm2.State = LavaWormState.Fire;

                    //Launching Worms
                    if (attackPhase < IDLE_NUMBER_OF_JUMPS)
                    {
                        // The timer keeps counting while the due worm is not ready, so the launch
                        // happens on the first ready frame with no further wait.
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > IDLE_TIME_BETWEEN_JUMPS)
                        {
                            if (wormOnesTurn)
                            {
                                if (!worm1.IsReady())
                                    break;
                            }
                            else
                            {
                                if (!worm2.IsReady())
                                    break;
                            }

                            // launchWormRandomly flips wormOnesTurn, so the two worms alternate.
                            launchWormRandomly();
                            Game1.Camera.Shake(Vector2.Zero, 25, 0.98f);
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (worm1.IsReady() && worm2.IsReady())
                    {
                        // After the last launch, both worms must be ready before they are set Idle
                        // and a new attack is chosen.
                        if (worm1.State != LavaWormState.Idle )
                            worm1.State = LavaWormState.Idle;
                        if (worm2.State != LavaWormState.Idle)
                            worm2.State = LavaWormState.Idle;

                        int nextState = lastBossState;

                        // Rerolls until the pick differs from the last attack; e.g. after Ground
                        // (1) the result is TwoWay (2) or Surround (3).
                        while (nextState == lastBossState)
                        {
                            nextState = Game1.RandomNumber.Next(1, 4);
                        }

                        State = (LavaWormControllerState)nextState;
                    }
                    break;

                case LavaWormControllerState.Ground:

                    desiredZoom = 0.6f;

                    worm1.SetROF(GROUND_SHOT_ROF, GROUND_SHOT_SPEED);
                    worm2.SetROF(GROUND_SHOT_ROF, GROUND_SHOT_SPEED);

                    if (attackPhase == 0)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        // Each leap waits 750 ms plus the difficulty extra, e.g. 750 + 600 = 1350
                        // ms on Hard.
                        if (attackTimer > 750 + PAUSE_TIME_EXTRA)
                        {
                            if (wormOnesTurn)
                            {
                                if (!worm1.IsReady())
                                    break;
                            }
                            else
                            {
                                if (!worm2.IsReady())
                                    break;
                            }

                            // Targets the player's X, clamped into MIN_X..MAX_X; e.g. a player at
                            // X = 0 gives MIN_X.
                            int X = (int)Game1.Player.Center.X;
                            if (X < MIN_X)
                                X = MIN_X;
                            if (X > MAX_X)
                                X = MAX_X;

                            launchWormStraightUpAtPosition(X);
                            Game1.Camera.Shake(Vector2.Zero, 45, 0.98f);
                            shotsFired++;
                            attackTimer = 0;

                            // After the set number of leaps attackPhase becomes 1, and the state
                            // returns to Idle once both worms report ready.
                            if (shotsFired >= GROUND_NUMBER_OF_JUMPS)
                            {
                                shotsFired = 0;
                                attackPhase++;
                            }
                        }
                    }
                    else
                    {
                        if (attackPhase == 1 && worm1.IsReady() && worm2.IsReady())
                        {
                            State = LavaWormControllerState.Idle;
                        }
                    }


                    // A worm whose Center.Y is under 15 tiles and still rising switches to Fire
                    // and loses a quarter of its upward speed on each frame, so the climb tapers
                    // off: -20 becomes -15, then -11.25.
                    if (worm1.Center.Y < 15 * Game1.TileSize )
                    {
                        if (worm1.Velocity.Y < 0)
                        {
                            if (worm1.State != LavaWormState.Fire)
                                worm1.State = LavaWormState.Fire;

                            worm1.Velocity = new Vector2(worm1.Velocity.X, worm1.Velocity.Y * 0.75f);
                        }
                    }


                    if (worm2.Center.Y < 15 * Game1.TileSize)
                    {
                        if (worm2.Velocity.Y < 0)
                        {
                            if (worm2.State != LavaWormState.Fire)
                                worm2.State = LavaWormState.Fire;
                            worm2.Velocity = new Vector2(worm2.Velocity.X, worm2.Velocity.Y * 0.75f);
                        }
                    }


                    // While a worm's Velocity.Y is below -10, its head is pointed along (0, 1) and
                    // spray 3 or 4 is re-placed every frame at row 33 under it.
                    if (worm1.Velocity.Y < -10)
                    {
                        worm1.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));
                        rockSpray3.Center = new Vector2(worm1.Center.X, 33 * Game1.TileSize);
                        rockSpray3.SetParameters(15, 250);
                    }

                    if (worm2.Velocity.Y < -10)
                    {
                        worm2.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));
                        rockSpray4.Center = new Vector2(worm2.Center.X, 33 * Game1.TileSize);
                        rockSpray4.SetParameters(15, 250);
                    }

                    // Bodies are pinned to the (0, 1) direction on every Ground frame, whatever
                    // the launch helper set.
                    worm1.ForceBodyRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));
                    worm2.ForceBodyRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));                

                    break;

                case LavaWormControllerState.Surround:

                    desiredZoom = 0.525f;

                    // In phase 4, while the worms drop, sprays 3 and 4 follow their X at row 33;
                    // this block runs before the phase chain, so it starts on the frame after
                    // phase 3 ends.
                    if (attackPhase == 4)
                    {
                        rockSpray3.SetParameters(15, 50);
                        rockSpray3.Direction = new Vector2(0, -1);
                        rockSpray3.Center = new Vector2(worm1.Center.X, 33 * Game1.TileSize);

                        rockSpray4.SetParameters(15, 50);
                        rockSpray4.Direction = new Vector2(0, -1);
                        rockSpray4.Center = new Vector2(worm2.Center.X, 33 * Game1.TileSize);
                    }

                    if (attackPhase == 0)
                    {
                        // Both worms leave row 24 together, ten tiles in from each bound, with the
                        // same upward speed and a slight inward drift.
                        worm1.Launch(new Vector2(MIN_X + 10 * Game1.TileSize, 24 * Game1.TileSize), new Vector2(0.1f, -21.5f), PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                        rockSpray1.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + 150);
                        rockSpray1.Center = worm1.Center;
                        rockSpray1.Direction = new Vector2(0, -1);

                        worm2.Launch(new Vector2(MAX_X - 10 * Game1.TileSize, 24 * Game1.TileSize), new Vector2(-0.1f, -21.5f), PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                        rockSpray2.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + 150);
                        rockSpray2.Center = worm2.Center;
                        rockSpray2.Direction = new Vector2(0, -1);

                        Game1.Camera.Shake(Vector2.Zero, 30, 0.99f);

                        attackPhase++;
                    }
                    else if (attackPhase == 1)
                    {
                        // Once either worm starts falling (Velocity.Y of 2 or more), both get zero
                        // vertical speed and weight 0 until phase 3 restores weight 1.
                        if (worm1.Velocity.Y >= 2 || worm2.Velocity.Y >= 2 )
                        {
                            worm1.Velocity = new Vector2(0.1f, 0);
                            worm1.Weight = 0;
                            worm2.Velocity = new Vector2(-0.1f, 0);
                            worm2.Weight = 0;

                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        attackTimer += elapsedTimeMilliseconds;

                        // After just over 10 ms the worms are pushed toward each other: worm1
                        // starts on the left and moves right, and worm2 does the reverse.
                        if (attackTimer > 10)
                        {
                            worm1.Velocity = new Vector2(SURROUND_PUSH_SPEED, 0);
                            worm2.Velocity = new Vector2(-SURROUND_PUSH_SPEED, 0);
                            // Setting the timer to 5000 makes phase 3 fire its first shot on its
                            // first frame, since 5000 exceeds every SURROUND_SHOT_ROF set in
                            // Reset.
                            attackTimer = 5000;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 3)
                    {
                        // Shots alternate between the worms and shotsFired counts both, so
                        // SURROUND_NUM_SHOTS = 5 gives three shots from one worm and two from the
                        // other.
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > SURROUND_SHOT_ROF)
                        {
                            if (wormOnesTurn)
                            {
                                worm1.FireShot(SURROUND_SHOT_SPEED);
                            }
                            else
                            {
                                worm2.FireShot(SURROUND_SHOT_SPEED);
                            }

                            wormOnesTurn = !wormOnesTurn;
                            shotsFired++;

                            attackTimer = 0;
                            if (shotsFired >= SURROUND_NUM_SHOTS)
                            {
                                // Restoring weight 1 with a small upward kick sends both worms
                                // back down.
                                worm1.Velocity = new Vector2(0.1f, -5);
                                worm1.Weight = 1f;
                                worm2.Velocity = new Vector2(-0.1f, -5);
                                worm2.Weight = 1f;

                                shotsFired = 0;
                                attackTimer = 0;                              

                                attackPhase++;
                            }
                        }
                    }
                    else if (attackPhase == 4)
                    {
                        attackTimer += elapsedTimeMilliseconds;

                        if (attackTimer > GROUND_TIME_BETWEEN_JUMPS)
                        {
                            attackTimer = 0;                          

                            attackPhase++;
                        }
                    }
                    else
                    {
                        // Phase 5 waits until both worms are ready, then returns to Idle.
                        if (attackPhase == 5 && worm1.IsReady() && worm2.IsReady())
                        {
                            State = LavaWormControllerState.Idle;
                        }
                    }


                    worm1.ForceBodyRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));
                    worm2.ForceBodyRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));

                    break;

                case LavaWormControllerState.TwoWay:

                    desiredZoom = 0.48f;

                    if (attackPhase == 0)
                    {
                        // The setter zeroed attackTimer, so it reads 0 on the entry frame and the
                        // roar plays then.
                        if (attackTimer == 0)
                            MIRIZOAudioEngine.GetInstance().PlaySound("wormsRoar");

                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > PAUSE_TIME_MANDATORY)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 1)
                    {
                        Vector2 startPos;

                        // wormOnesTurn picks a start row 20 or 26 tiles down; TwoWay never flips
                        // it, so the choice follows whatever the last launch left.
                        if (wormOnesTurn)
                        {
                            startPos = new Vector2(MIN_X, 20 * 64);
                        }
                        else
                        {
                            startPos = new Vector2(MIN_X, 26 * 64);
                        }

                        // Levels that compare at or below Normal always use row 20.
                        if (Game1.DifficultyLevel <= DifficultyLevel.Normal)
                        {
                            startPos = new Vector2(MIN_X, 20 * 64);
                        }

                        Vector2 dir1 = new Vector2(12, -12);

                        // Only worm1 is launched, diagonally right at (12, -12), with weight 0.3
                        // on both worms; worm2 takes part only by firing on higher levels.
                        worm1.Weight = 0.3f;
                        worm2.Weight = 0.3f;
                        worm1.Launch(startPos, dir1, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);

                        rockSpray1.Center = worm1.Center;
                        rockSpray1.Direction = dir1;
                        rockSpray1.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + 200);

                        Game1.Camera.Shake(Vector2.Zero, 50, 0.98f);
                        attackPhase++;
                    }
                    else if (attackPhase == 2)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 3)
                    {
                        // Phase 3 ends when worm1 reaches MAX_X; until then worm1 fires at speed
                        // 20 every 75 ms, and worm2 also fires above Normal.
                        if (worm1.Center.X >= MAX_X)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                        else
                        {
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > TWOWAY_SHOT_ROF)
                            {
                                worm1.FireShot(20);

                                if (Game1.DifficultyLevel > DifficultyLevel.Normal)
                                {
                                    worm2.FireShot(20);
                                }

                                attackTimer = 0;
                            }
                        }
                    }
                    else
                    {
                        if (attackPhase == 4)
                        {
                            // Weight goes back to 1 before Idle, undoing the 0.3 from phase 1.
                            worm1.Weight = 1f;
                            worm2.Weight = 1f;
                            State = LavaWormControllerState.Idle;
                        }
                    }

                    // Heads are pinned to (0, -1) on every TwoWay frame.
                    worm1.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, -1)));
                    worm2.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, -1)));
                    break;
            }

            //Zoom
            currentZoom = MathHelper.Lerp(currentZoom, desiredZoom, 0.1f);
            // The lerp closes 10% of the gap per frame, so going from 0.6 toward 0.525 the zoom
            // reads 0.5925, then 0.58575; the rate depends on frame count, not elapsed time.
            Game1.Camera.Zoom = currentZoom;

            base.customUpdate(elapsedTimeMilliseconds);
        }

        /// <summary>
        /// Ground leap: launches the worm whose turn it is from row 24 at X, nearly straight up at
        /// (0.1, -35), turns its body against its velocity and places its spray at row 25; the turn
        /// then flips, so successive leaps alternate worms.
        /// </summary>
        private void launchWormStraightUpAtPosition(int X)
        {
            Vector2 startingPosition = new Vector2(X, 24 * Game1.TileSize);
            Vector2 direction = new Vector2(0.1f, -35);

            if (wormOnesTurn)
            {
                // The worm is put in Idle before launch; Ground's update switches it to Fire once
                // it climbs above row 15.
                if (worm1.State != LavaWormState.Idle )
                    worm1.State = LavaWormState.Idle;

                worm1.Launch(startingPosition, direction, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                worm1.ForceBodyRotation(Entity.Vector2ToDegrees_Special(-worm1.Velocity));

                rockSpray1.Center = new Vector2(worm1.Center.X, 25 * Game1.TileSize);
                rockSpray1.Direction = direction;
                // The spray value is the launch delay plus another PAUSE_TIME_MANDATORY, e.g. 250
                // + 800 + 250 = 1300 on Normal.
                rockSpray1.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + PAUSE_TIME_MANDATORY);
            }
            else
            {
                if (worm2.State != LavaWormState.Idle)
                    worm2.State = LavaWormState.Idle;

                // Mirroring X makes worm2 drift left where worm1 drifts right.
                direction.X *= -1;
                worm2.Launch(startingPosition, direction, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                worm2.ForceBodyRotation(Entity.Vector2ToDegrees_Special(-worm2.Velocity));

                rockSpray2.Center = new Vector2(worm2.Center.X, 25 * Game1.TileSize);
                rockSpray2.Direction = direction;
                rockSpray2.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + PAUSE_TIME_MANDATORY);
            }

            wormOnesTurn = !wormOnesTurn;
        }

        /// <summary>
        /// Idle launch: the start row is a random 14..23 (Next's upper bound is exclusive), X speed
        /// is 10..19 and Y speed is -25..-21. worm1 leaves from MIN_X heading right, and worm2
        /// leaves from MAX_X with X negated so it heads left.
        /// </summary>
        private void launchWormRandomly()
        {
            Vector2 startingPosition = new Vector2(0, Game1.RandomNumber.Next(14, 24) * 64);
            Vector2 direction = new Vector2(Game1.RandomNumber.Next(10, 20), Game1.RandomNumber.Next(-25, -20));

            if (wormOnesTurn)
            {
                startingPosition.X = MIN_X;
                worm1.Launch(startingPosition, direction, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                worm1.ForceBodyRotation(Entity.Vector2ToDegrees_Special(-worm1.Velocity));

                rockSpray1.Center = worm1.Center;
                rockSpray1.Direction = direction;
                rockSpray1.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + PAUSE_TIME_MANDATORY);
            }
            else
            {
                startingPosition.X = MAX_X;
                direction.X *= -1;
                worm2.Launch(startingPosition, direction, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                worm2.ForceBodyRotation(Entity.Vector2ToDegrees_Special(-worm2.Velocity));

                rockSpray2.Center = worm2.Center;
                rockSpray2.Direction = direction;
                rockSpray2.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + PAUSE_TIME_MANDATORY);
            }

            wormOnesTurn = !wormOnesTurn;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {

        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            base.TakeDamage(damageAmount, causesFlinching);
        }

        public override void TakeDamage_RemainVulnerable(int damageAmount, bool causesFlinching)
        {
            base.TakeDamage_RemainVulnerable(damageAmount, causesFlinching);
        }

        /// <summary>
        /// Tells both worms the controller died before the base death runs, which requires
        /// AssignLavaWorms to have been called.
        /// </summary>
        protected override void Die()
        {
            worm1.ControllerDied();
            worm2.ControllerDied();

            // Next(0, 3) yields 0, 1 or 2, one value for each explosion sound.
            int rand = Game1.RandomNumber.Next(0, 3);
            if (rand == 0)
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode1");
            else if (rand == 1)
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode2");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode3");

            base.Die();
        }
    }
}
