/*
 * Runs a two-worm boss fight as a timed state machine and owns four rock-spray effects. The
 * constructor and Reset load per-difficulty tuning. Each customUpdate call runs one step of the
 * current state: the worms are launched, pushed and fired through the E_LavaWormsHead calls, and
 * the sprays are positioned behind them. After that step the camera zoom eases toward the zoom
 * that state requests. Idle picks the next attack, and every attack hands control back to Idle
 * when it ends. Damage is clamped so that, once health is low enough, only the Die state finishes
 * the boss.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    /// <summary>
    /// Boss that is not drawn or hit directly; it coordinates the two worm heads assigned through
    /// AssignLavaWorms, which must be called before the first customUpdate because every state
    /// dereferences worm1 and worm2.
    /// </summary>
    public class B_LavaWormsController : Boss
    {
        //Components 
        private PE_RockSpray rockSpray1;
        /// <summary>
        /// Sprays 1 and 2 follow worm1 and worm2 on their launches; sprays 3 and 4 are placed at
        /// row 33 under the worms during Ground and Surround.
        /// </summary>
        private PE_RockSpray rockSpray2;
        private PE_RockSpray rockSpray3;
        private PE_RockSpray rockSpray4;

        /// <summary>
        /// Set only by AssignLavaWorms; the class never creates these itself.
        /// </summary>
        private E_LavaWormsHead worm1;
        private E_LavaWormsHead worm2;

        /// <summary>
        /// The numeric order matters: Idle picks the next attack with Next(1, 4), so only values 1
        /// to 3 (Ground, TwoWay, Surround) are ever chosen at random, and Die is entered only from
        /// the health check in Idle.
        /// </summary>
        public enum LavaWormControllerState { Idle, Ground, TwoWay, Surround, Die };

        /// <summary>
        /// Base wait in milliseconds, added to PAUSE_TIME_EXTRA to get most launch pauses and to
        /// set spray durations.
        /// </summary>
        private const int PAUSE_TIME_MANDATORY = 250;
        /// <summary>
        /// Used for two things: the attackPhase value at which Idle stops launching, and the health
        /// level at or below which Idle switches to Die. TakeDamage's floor of IDLE_NUMBER_OF_JUMPS
        /// - 2 (3) lies under it.
        /// </summary>
        private const int IDLE_NUMBER_OF_JUMPS = 5;
        private const int GROUND_TIME_BETWEEN_JUMPS = 500;

        /// <summary>
        /// currentZoom is eased toward desiredZoom at the end of every update; each state only sets
        /// desiredZoom.
        /// </summary>
        private float currentZoom = 0.6f;
        private float desiredZoom = 0.6f;

        /// <summary>
        /// attackTimer, attackPhase and shotsFired are per-state scratch values that the State
        /// setter clears on every transition, so each state starts at phase 0 with a fresh timer.
        /// </summary>
        private int attackTimer = 0;
        private int attackPhase = 0;
        private int shotsFired = 0;
        /// <summary>
        /// Holds the last attack state as an int, so Idle can avoid choosing the same attack twice
        /// in a row; it starts at 0 (Idle), which the random pick never produces.
        /// </summary>
        private int lastBossState = 0;

        private LavaWormControllerState state = LavaWormControllerState.Idle;

        /// <summary>
        /// Chooses which worm acts next. The launch helpers and the Surround shots flip it, while
        /// TwoWay and Die only read it to decide which worm goes high and which goes low.
        /// </summary>
        private bool wormOnesTurn = true;

        /// <summary>
        /// Named like constants but reassigned by Reset from the difficulty engine; because the
        /// constructor calls Reset, these initial values are replaced at construction.
        /// </summary>
        private int PAUSE_TIME_EXTRA = 50;
        private int IDLE_TIME_BETWEEN_JUMPS = 750;
        private int IDLE_SHOT_ROF = 300;
        private int IDLE_SHOT_SPEED = 20;
        private int SURROUND_NUM_SHOTS = 10;
        private float SURROUND_PUSH_SPEED = 3.25f;
        private int SURROUND_SHOT_SPEED = 30;
        private int SURROUND_SHOT_ROF = 175;
        private int GROUND_NUMBER_OF_JUMPS = 5;
        private int GROUND_SHOT_ROF = 125;
        private int GROUND_SHOT_SPEED = 25;
        private int TWOWAY_SHOT_ROF = 75;

        /// <summary>
        /// Reset runs before the sprays are made so that Center already holds Reset's (-256, -256)
        /// when it is passed to the factory. The sprays start not Alive and are positioned when an
        /// attack uses them.
        /// </summary>
        public B_LavaWormsController()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 64;
            height = 64;
            Weight = 0.0f;
            Invincible = false;
            Unflinching = true;
            Reset();

            rockSpray1 = EntityFactory.getInstance().makePE_LavaWormSpray(Center);
            rockSpray2 = EntityFactory.getInstance().makePE_LavaWormSpray(Center);
            rockSpray3 = EntityFactory.getInstance().makePE_LavaWormSpray(Center);
            rockSpray4 = EntityFactory.getInstance().makePE_LavaWormSpray(Center);

            rockSpray1.Alive = false;
            rockSpray2.Alive = false;
            rockSpray3.Alive = false;
            rockSpray4.Alive = false;

            moneyWorth = 125;

            currentZoom = 0.6f;
            desiredZoom = 0.6f;
        }

        /// <summary>
        /// The bool sets which worm takes the first turn in Idle and Ground, and which gets the
        /// high or low target in TwoWay and Die.
        /// </summary>
        public void AssignLavaWorms(E_LavaWormsHead worm1, E_LavaWormsHead worm2, bool wormOnesTurn)
        {
            this.worm1 = worm1;
            this.worm2 = worm2;

            this.wormOnesTurn = wormOnesTurn;
        }

        /// <summary>
        /// Setting State always clears attackTimer, attackPhase and shotsFired, even when the new
        /// value equals the old one.
        /// </summary>
        public LavaWormControllerState State
        {
            get { return state; }
            set
            {
                // Only a non-Idle state is remembered. Going Idle to Die leaves lastBossState as
                // the last attack, and going from an attack back to Idle records that attack.
                if (state != LavaWormControllerState.Idle)
                {
                    lastBossState = (int)state;
                }
                attackTimer = 0;
                attackPhase = 0;
                shotsFired = 0;
                state = value;
            }
        }

        /// <summary>
        /// Pulls all tunable values from the difficulty engine and moves the controller to (-256,
        /// -256) before base.Reset. Health and MAX_HEALTH each make their own call to the same
        /// getter.
        /// </summary>
        public override void Reset()
        {
            DAMAGE = 0;
            Center = new Vector2(-256, -256);
            Health = MIRIZODifficultyEngine.GetInstance().GetLavaWormHealth();
            MAX_HEALTH = MIRIZODifficultyEngine.GetInstance().GetLavaWormHealth();
            PAUSE_TIME_EXTRA = MIRIZODifficultyEngine.GetInstance().GetLavaWormPauseTime();
            IDLE_TIME_BETWEEN_JUMPS = MIRIZODifficultyEngine.GetInstance().GetLavaWormIdleTimeBetweenJumps();
            IDLE_SHOT_ROF = MIRIZODifficultyEngine.GetInstance().GetLavaWormIdleShotROF();
            IDLE_SHOT_SPEED = MIRIZODifficultyEngine.GetInstance().GetLavaWormIdleShotSpeed();
            SURROUND_NUM_SHOTS = MIRIZODifficultyEngine.GetInstance().GetLavaWormSurroundNumberOfShots();
            SURROUND_PUSH_SPEED = MIRIZODifficultyEngine.GetInstance().GetLavaWormSurroundPushSpeed();
            SURROUND_SHOT_SPEED = MIRIZODifficultyEngine.GetInstance().GetLavaWormSurroundShotSpeed();
            SURROUND_SHOT_ROF = MIRIZODifficultyEngine.GetInstance().GetLavaWormSurroundShotROF();
            GROUND_NUMBER_OF_JUMPS = MIRIZODifficultyEngine.GetInstance().GetLavaWormGroundNumberOfJumps();
            GROUND_SHOT_ROF = MIRIZODifficultyEngine.GetInstance().GetLavaWormGroundShotROF();
            GROUND_SHOT_SPEED = MIRIZODifficultyEngine.GetInstance().GetLavaWormGroundShotSpeed();

            base.Reset();
        }

        /// <summary>
        /// A break inside a case exits the switch only, so the zoom easing and base.customUpdate
        /// still run on frames where a state waits for a worm.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            switch (State)
            {
                case LavaWormControllerState.Idle:
                    {
                        // Idle and Die call Persist on the HUD engine on every update they run.
                        IJCHUDEngine.GetInstance().Persist();
                        desiredZoom = 0.525f;

                        worm1.SetROF(IDLE_SHOT_ROF, IDLE_SHOT_SPEED);
                        worm2.SetROF(IDLE_SHOT_ROF, IDLE_SHOT_SPEED);

                        // Health is checked only here, so the Die state can start only from Idle.
                        // Example: with health 4 after a hit, 4 <= 5 and the next Idle update
                        // idles both worms and switches to Die.
                        if (Health <= IDLE_NUMBER_OF_JUMPS)
                        {
                            if (worm1.State != LavaWormState.Idle)
                            {
                                worm1.State = LavaWormState.Idle;
                            }
                            if (worm2.State != LavaWormState.Idle)
                            {
                                worm2.State = LavaWormState.Idle;
                            }

                            State = LavaWormControllerState.Die;
                        }
                        else
                        {
                            if (attackPhase == 0)
                            {
                                // Next(1, 3) returns 1 or 2. Launching stops when attackPhase
                                // reaches 5, so Idle makes four launches from a start of 1 and
                                // three from a start of 2.
                                attackPhase = Game1.RandomNumber.Next(1, 3);
                            }

                            if (worm1.State != LavaWormState.Fire)
                            {
                                worm1.State = LavaWormState.Fire;
                            }
                            if (worm2.State != LavaWormState.Fire)
                            {
                                worm2.State = LavaWormState.Fire;
                            }

                            if (attackPhase < IDLE_NUMBER_OF_JUMPS)
                            {
                                attackTimer += elapsedTimeMilliseconds;
                                if (attackTimer > IDLE_TIME_BETWEEN_JUMPS)
                                {
                                    // If the worm whose turn it is is not ready, the update stops
                                    // here without resetting attackTimer, so the launch is retried
                                    // on the very next update.
                                    if (wormOnesTurn && !worm1.IsReady()) break;
                                    if (!wormOnesTurn && !worm2.IsReady()) break;

                                    launchWormRandomly();
                                    Game1.Camera.Shake(Vector2.Zero, 25, 0.98f);
                                    attackPhase++;
                                    attackTimer = 0;
                                }
                            }
                            else
                            {
                                // Waits until both worms report ready after the last launch, then
                                // idles them and picks the next attack.
                                if (worm1.IsReady() && worm2.IsReady())
                                {
                                    if (worm1.State != LavaWormState.Idle)
                                    {
                                        worm1.State = LavaWormState.Idle;
                                    }
                                    if (worm2.State != LavaWormState.Idle)
                                    {
                                        worm2.State = LavaWormState.Idle;
                                    }
                                    int random = lastBossState;
                                    // Rerolls until the pick differs from the previous attack, so
                                    // with three choices there are always two candidates. Example:
                                    // after Ground (1), only TwoWay (2) or Surround (3) can come
                                    // next.
                                    while (random == lastBossState)
                                    {
                                        random = Game1.RandomNumber.Next(1, 4); // Total number of attack phases
                                    }
                                    State = (LavaWormControllerState)random;
                                }
                            }
                        }
                    }
                    break;
                case LavaWormControllerState.Ground:
                    {
                        desiredZoom = 0.6f;

                        worm1.SetROF(GROUND_SHOT_ROF, GROUND_SHOT_SPEED);
                        worm2.SetROF(GROUND_SHOT_ROF, GROUND_SHOT_SPEED);

                        // Phase 0 makes GROUND_NUMBER_OF_JUMPS straight-up launches at the
                        // player's column, one per interval of 750 + PAUSE_TIME_EXTRA ms. Phase 1
                        // waits for both worms to be ready and then returns to Idle.
                        if (attackPhase == 0)
                        {
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > 750 + PAUSE_TIME_EXTRA)
                            {
                                if (wormOnesTurn && !worm1.IsReady()) break;
                                if (!wormOnesTurn && !worm2.IsReady()) break;

                                // Clamps the player's x to 11840..13376, which is 185*64 to
                                // 209*64, the same columns Surround launches from. Example: a
                                // player at x 11000 draws the worm at 11840.
                                int playerX = (int)Game1.Player.Center.X;
                                if (playerX < 11840)
                                {
                                    playerX = 11840;
                                }
                                if (playerX > 64 * 209)
                                {
                                    playerX = 64 * 209;
                                }

                                // launchWormStraightUpAtPosition flips wormOnesTurn, so the jumps
                                // in this attack alternate between the worms.
                                launchWormStraightUpAtPosition(playerX);
                                Game1.Camera.Shake(Vector2.Zero, 45, 0.98f);
                                shotsFired++;
                                attackTimer = 0;

                                if (shotsFired >= GROUND_NUMBER_OF_JUMPS)
                                {
                                    shotsFired = 0;
                                    attackPhase++;
                                }
                            }
                        }
                        else
                        {
                            if (attackPhase == 1)
                            {
                                if (worm1.IsReady() && worm2.IsReady())
                                {
                                    State = LavaWormControllerState.Idle;
                                }
                            }
                        }

                        // Emit rocks below them as they're launching
                        if (worm1.Center.Y < 1536 && worm1.Velocity.Y < 0)
                        {
                            if (worm1.State != LavaWormState.Fire)
                            {
                                worm1.State = LavaWormState.Fire;
                            }
                            worm1.Velocity = new Vector2(worm1.Velocity.X, worm1.Velocity.Y * 0.75f);
                        }
                        if (worm2.Center.Y < 1536 && worm2.Velocity.Y < 0)
                        {
                            if (worm2.State != LavaWormState.Fire)
                            {
                                worm2.State = LavaWormState.Fire;
                            }
                            worm2.Velocity = new Vector2(worm2.Velocity.X, worm2.Velocity.Y * 0.75f);
                        }
                        // While a worm is still rising faster than 10, its head is forced toward
                        // (0, 1), and its ground spray is kept at its x on row 33 and restarted
                        // with a duration of PAUSE_TIME_MANDATORY.
                        if (worm1.Velocity.Y < -10)
                        {
                            worm1.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));

                            rockSpray3.Center = new Vector2(worm1.Center.X, 33 * 64);
                            rockSpray3.SetParameters(15, PAUSE_TIME_MANDATORY);
                        }
                        if (worm2.Velocity.Y < -10)
                        {
                            worm2.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));

                            rockSpray4.Center = new Vector2(worm2.Center.X, 33 * 64);
                            rockSpray4.SetParameters(15, PAUSE_TIME_MANDATORY);
                        }

                        // In Ground the body rotation is forced toward (0, 1) on every update,
                        // which overrides the rotation that launchWormStraightUpAtPosition set
                        // from the launch velocity.
                        worm1.ForceBodyRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));
                        worm2.ForceBodyRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));
                    }
                    break;
                case LavaWormControllerState.Surround:
                    {
                        desiredZoom = 0.525f;
                        // This block runs before the phase chain, so sprays 3 and 4 start tracking
                        // the worms' x one update after phase 4 begins and keep tracking on every
                        // update while phase 4 lasts.
                        if (attackPhase == 4)
                        {
                            rockSpray3.SetParameters(15, 50);
                            rockSpray3.Direction = new Vector2(0, -1);
                            rockSpray3.Center = new Vector2(worm1.Center.X, 33 * 64);
                            rockSpray4.SetParameters(15, 50);
                            rockSpray4.Direction = new Vector2(0, -1);
                            rockSpray4.Center = new Vector2(worm2.Center.X, 33 * 64);
                        }

                        // Phases: 0 launches both worms upward from columns 185 and 209. 1 waits
                        // for the apex. 2 pushes the worms inward. 3 alternates shots. 4 lifts the
                        // worms and pauses. 5 waits for both to be ready, then returns to Idle.
                        if (attackPhase == 0)
                        {
                            worm1.Launch(new Vector2(185 * 64, 33 * 64), new Vector2(0.1f, -21.5f), PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                            rockSpray1.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + 150);
                            rockSpray1.Center = worm1.Center;
                            rockSpray1.Direction = new Vector2(0, -1);

                            worm2.Launch(new Vector2(209 * 64, 33 * 64), new Vector2(-0.1f, -21.5f), PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                            rockSpray2.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + 150);
                            rockSpray2.Center = worm2.Center;
                            rockSpray2.Direction = new Vector2(0, -1);

                            Game1.Camera.Shake(Vector2.Zero, 30, 0.99f);

                            attackPhase++;
                        }
                        else if (attackPhase == 1)
                        {
                            // A downward speed of 2 or more on either worm is taken as past the
                            // apex; both are then held level with zero vertical speed and zero
                            // Weight.
                            if (worm1.Velocity.Y >= 2 || worm2.Velocity.Y >= 2)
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
                            // After more than 10 ms the worms are pushed toward each other at
                            // SURROUND_PUSH_SPEED. Setting attackTimer to 5000 makes phase 3 fire
                            // on its first update whenever SURROUND_SHOT_ROF is below 5000.
                            if (attackTimer > 10)
                            {
                                worm1.Velocity = new Vector2(SURROUND_PUSH_SPEED, 0);
                                worm2.Velocity = new Vector2(-SURROUND_PUSH_SPEED, 0);
                                attackTimer = 5000;
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 3)
                        {
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > SURROUND_SHOT_ROF)
                            {
                                // Shots alternate between the worms, so SURROUND_NUM_SHOTS = 10
                                // gives five shots from each.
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

                                // After the last shot, Weight 1 is restored and both worms get an
                                // upward speed of 5 before the pause in phase 4.
                                if (shotsFired >= SURROUND_NUM_SHOTS)
                                {
                                    worm1.Velocity = new Vector2(0.1f, -5);
                                    worm1.Weight = 1;
                                    worm2.Velocity = new Vector2(-0.1f, -5);
                                    worm2.Weight = 1;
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
                            if (worm1.IsReady() && worm2.IsReady())
                            {
                                State = LavaWormControllerState.Idle;
                            }
                        }

                        worm1.ForceBodyRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));
                        worm2.ForceBodyRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));
                    }
                    break;
                case LavaWormControllerState.TwoWay:
                    {
                        desiredZoom = 0.48f;
                        // Phases: 0 roars and waits PAUSE_TIME_MANDATORY. 1 launches the worms
                        // toward each other across the arena. 2 waits. 3 fires paired shots until
                        // worm1 reaches x 224*64. 4 restores Weight 1 and returns to Idle.
                        if (attackPhase == 0)
                        {
                            // attackTimer is 0 only on the first update after the State setter
                            // cleared it, so the roar plays once per entry.
                            if (attackTimer == 0)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("wormsRoar");
                            }
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > PAUSE_TIME_MANDATORY)
                            {
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 1)
                        {
                            Vector2 nextPosition1;
                            Vector2 nextPosition2;

                            // One worm aims at row 29 and the other at row 35, and wormOnesTurn
                            // decides which. TwoWay never flips it, so the heights repeat until a
                            // launch helper flips it.
                            if (wormOnesTurn)
                            {
                                nextPosition1 = new Vector2(175 * 64, 29 * 64);
                                nextPosition2 = new Vector2(218 * 64, 35 * 64);
                            }
                            else
                            {
                                nextPosition1 = new Vector2(175 * 64, 35 * 64);
                                nextPosition2 = new Vector2(218 * 64, 29 * 64);
                            }

                            // Below Normal difficulty, worm1's target is moved to row 31.5. Above
                            // Easy, worm2 also launches and fires, so on Easy only worm1 takes
                            // part.
                            if (Game1.DifficultyLevel < DifficultyLevel.Normal)
                            {
                                nextPosition1 = new Vector2(175 * 64, 31.5f * 64);
                            }

                            Vector2 launchVel = new Vector2(12, -12);
                            Vector2 launchVel2 = new Vector2(-12, -12);

                            // Weight is lowered to 0.3 for the crossing and set back to 1 in phase
                            // 4.
                            worm1.Weight = 0.3f;
                            worm2.Weight = 0.3f;

                            worm1.Launch(nextPosition1, launchVel, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                            if (Game1.DifficultyLevel > DifficultyLevel.Easy)
                            {
                                worm2.Launch(nextPosition2, launchVel2, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                            }

                            rockSpray1.Center = worm1.Center;
                            rockSpray1.Direction = launchVel;
                            rockSpray1.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + 200);

                            if (Game1.DifficultyLevel > DifficultyLevel.Easy)
                            {
                                rockSpray2.Center = worm2.Center;
                                rockSpray2.Direction = launchVel2;
                                rockSpray2.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + 200);
                            }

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
                            // The end of the attack is tied to worm1's x only (224*64 = 14336).
                            // Until then both worms fire at speed 20 every TWOWAY_SHOT_ROF ms.
                            if (worm1.Center.X >= 224 * 64)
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
                                    if (Game1.DifficultyLevel > DifficultyLevel.Easy)
                                    {
                                        worm2.FireShot(20);
                                    }
                                    attackTimer = 0;
                                }
                            }
                        }
                        else if (attackPhase == 4)
                        {
                            worm1.Weight = 1;
                            worm2.Weight = 1;
                            State = LavaWormControllerState.Idle;
                        }

                        // In TwoWay the head is forced toward (0, -1) on every update, whatever
                        // phase is running.
                        worm1.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, -1)));
                        worm2.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, -1)));
                    }
                    break;
                case LavaWormControllerState.Die:
                    {
                        desiredZoom = 0.48f;
                        IJCHUDEngine.GetInstance().Persist();

                        worm1.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, -1)));
                        worm2.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, -1)));

                        // Follows the same phases as TwoWay with these differences: both worms
                        // always launch, only spray 2 depends on difficulty, phase 2 waits
                        // PAUSE_TIME_MANDATORY alone, and phase 3 fires no shots and ends once
                        // worm1 passes x 205*64 = 13120.
                        if (attackPhase == 0)
                        {
                            if (attackTimer == 0)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("wormsRoar");
                            }
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > PAUSE_TIME_MANDATORY)
                            {
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 1)
                        {
                            Vector2 nextPosition1;
                            Vector2 nextPosition2;

                            if (wormOnesTurn)
                            {
                                nextPosition1 = new Vector2(175 * 64, 29 * 64);
                                nextPosition2 = new Vector2(218 * 64, 35 * 64);
                            }
                            else
                            {
                                nextPosition1 = new Vector2(175 * 64, 35 * 64);
                                nextPosition2 = new Vector2(218 * 64, 29 * 64);
                            }

                            Vector2 launchVel = new Vector2(12, -12);
                            Vector2 launchVel2 = new Vector2(-12, -12);

                            worm1.Weight = 0.3f;
                            worm2.Weight = 0.3f;

                            worm1.Launch(nextPosition1, launchVel, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                            worm2.Launch(nextPosition2, launchVel2, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);

                            rockSpray1.Center = worm1.Center;
                            rockSpray1.Direction = launchVel;
                            rockSpray1.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + 200);

                            if (Game1.DifficultyLevel > DifficultyLevel.Easy)
                            {
                                rockSpray2.Center = worm2.Center;
                                rockSpray2.Direction = launchVel2;
                                rockSpray2.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + 200);
                            }

                            Game1.Camera.Shake(Vector2.Zero, 50, 0.98f);

                            attackPhase++;
                        }
                        else if (attackPhase == 2)
                        {
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > PAUSE_TIME_MANDATORY)
                            {
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 3)
                        {
                            if (worm1.Center.X >= 205 * 64)
                            {
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 4)
                        {
                            // Die notifies both worms and may unlock the achievement before
                            // base.Die runs; after that the boss engine is reset.
                            Die();
                            // This is done so the effect continues playing
                            Health = -99;
                            MIRIZOBossEngine.GetInstance().Reset();
                        }
                    }
                    break;
            }

            // Moves 10% of the remaining gap on each update, not per millisecond. Example: from
            // 0.6 toward 0.525 the first step gives 0.5925 and the next about 0.5857.
            currentZoom = MathHelper.Lerp(currentZoom, desiredZoom, 0.1f);
            Game1.Camera.Zoom = currentZoom;

            base.customUpdate(elapsedTimeMilliseconds);
        }

        /// <summary>
        /// Launches the worm whose turn it is from (X, 33*64) at velocity (0.1, -35), with x
        /// mirrored to -0.1 for worm2. It puts that worm in Idle first, points its body opposite
        /// its velocity, starts the matching spray at row 33, and then hands the turn to the other
        /// worm.
        /// </summary>
        private void launchWormStraightUpAtPosition(int X)
        {
            Vector2 nextPosition = new Vector2(X, 33 * 64);
            Vector2 launchVel = new Vector2(0.1f, -35.0f);

            if (wormOnesTurn)
            {
                if (worm1.State != LavaWormState.Idle)
                {
                    worm1.State = LavaWormState.Idle;
                }

                worm1.Launch(nextPosition, launchVel, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                worm1.ForceBodyRotation(Entity.Vector2ToDegrees_Special(-worm1.Velocity));

                rockSpray1.Center = new Vector2(worm1.Center.X, 33 * 64);
                rockSpray1.Direction = launchVel;
                // The spray runs for PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA +
                // PAUSE_TIME_MANDATORY, one more mandatory pause than the worm's own launch delay;
                // with the defaults that is 550 against 300.
                rockSpray1.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + PAUSE_TIME_MANDATORY);
            }
            else
            {
                if (worm2.State != LavaWormState.Idle)
                {
                    worm2.State = LavaWormState.Idle;
                }

                launchVel.X = launchVel.X * -1;
                worm2.Launch(nextPosition, launchVel, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                worm2.ForceBodyRotation(Entity.Vector2ToDegrees_Special(-worm2.Velocity));

                rockSpray2.Center = new Vector2(worm2.Center.X, 33 * 64);
                rockSpray2.Direction = launchVel;
                rockSpray2.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + PAUSE_TIME_MANDATORY);
            }

            wormOnesTurn = !wormOnesTurn;
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so the target row is 24..33 (y 1536..2112),
        /// horizontal speed is 10..19 and vertical speed is -25..-21. worm1 starts from column 175;
        /// worm2 starts from column 217 with its horizontal speed negated so that both head inward.
        /// </summary>
        private void launchWormRandomly()
        {
            Vector2 nextPosition = new Vector2(0, Game1.RandomNumber.Next(24, 34) * 64);
            Vector2 launchVel = new Vector2(Game1.RandomNumber.Next(10, 20), Game1.RandomNumber.Next(-25, -20));

            if (wormOnesTurn)
            {
                nextPosition.X = 175 * 64;
                worm1.Launch(nextPosition, launchVel, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                // Reads the velocity back from the worm after Launch, so the body faces opposite
                // whatever velocity the worm holds at that point.
                worm1.ForceBodyRotation(Entity.Vector2ToDegrees_Special(-worm1.Velocity));
                rockSpray1.Center = worm1.Center;
                rockSpray1.Direction = launchVel;
                rockSpray1.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + PAUSE_TIME_MANDATORY);
            }
            else
            {
                nextPosition.X = 217f * 64f;
                launchVel.X = launchVel.X * -1;
                worm2.Launch(nextPosition, launchVel, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                worm2.ForceBodyRotation(Entity.Vector2ToDegrees_Special(-worm2.Velocity));
                rockSpray2.Center = worm2.Center;
                rockSpray2.Direction = launchVel;
                rockSpray2.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + PAUSE_TIME_MANDATORY);
            }

            wormOnesTurn = !wormOnesTurn;
        }

        /// <summary>
        /// Draws nothing; the worms and sprays are separate entities.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
        }

        /// <summary>
        /// Health never drops below IDLE_NUMBER_OF_JUMPS - 2 (3) through damage. Example: at health
        /// 10, a hit of 8 sets health to 3 and returns; a hit of 4 passes through and leaves 6.
        /// Once at 3, every later hit is ignored, and the Idle check (&lt;= 5) moves on to Die.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if (Health - damageAmount <= IDLE_NUMBER_OF_JUMPS - 2)
            {
                Health = IDLE_NUMBER_OF_JUMPS - 2;
            }

            if (Health <= IDLE_NUMBER_OF_JUMPS - 2) return;

            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// Applies the same floor of 3 as TakeDamage before passing to the base version that keeps
        /// the boss vulnerable.
        /// </summary>
        public override void TakeDamage_RemainVulnerable(int damageAmount, bool causesFlinching)
        {
            if (Health - damageAmount <= IDLE_NUMBER_OF_JUMPS - 2)
            {
                Health = IDLE_NUMBER_OF_JUMPS - 2;
            }

            if (Health <= IDLE_NUMBER_OF_JUMPS - 2) return;

            base.TakeDamage_RemainVulnerable(damageAmount, causesFlinching);
        }

        /// <summary>
        /// Tells both worms that the controller has died before the base death runs. The
        /// achievement is unlocked only when the HUD style rank is 4 or higher at that moment.
        /// </summary>
        protected override void Die()
        {
            worm1.ControllerDied();
            worm2.ControllerDied();

            if (IJCHUDEngine.GetInstance().StyleRank >= 4)
            {
                MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Worms);
            }

            base.Die();
        }
    }
}
