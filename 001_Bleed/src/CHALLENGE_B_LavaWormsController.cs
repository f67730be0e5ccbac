/*
 * Runs an invisible, non-colliding boss that holds the shared health pool and steers two lava worm
 * heads through repeating attack patterns. AssignLavaWorms must be called before the first update,
 * because every state uses both worms. Each customUpdate runs one step of a timer-and-phase
 * machine. Idle throws the worms across the arena until its phase counter reaches a limit, then
 * picks Ground, TwoWay or Surround, and each of those sets State back to Idle when it ends. The
 * State setter clears the shared timer, phase and shot counters, so every state starts at phase 0,
 * and the camera zoom eases toward a per-state target after every update. When the controller dies
 * it notifies both heads before its own base death.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    /// <summary>
    /// Invisible boss: customDraw draws nothing, and Reset parks it at (-256, -256) with no contact
    /// damage, so it is reached only through damage forwarded to it.
    /// </summary>
    public class CHALLENGE_B_LavaWormsController : Boss
    {
        /// <summary>
        /// Members 1 to 3 are the attack states, and the Idle exit casts a random int in that range
        /// to this enum, so the order of the members matters.
        /// </summary>
        public enum LavaWormControllerState { Idle, Ground, TwoWay, Surround }       

        // -----------------------

        private PE_RockSpray rockSpray1;
        private PE_RockSpray rockSpray2;
        private PE_RockSpray rockSpray3;
        private PE_RockSpray rockSpray4;

        /// <summary>
        /// Horizontal launch bounds: random and Surround launches start from these, TwoWay ends
        /// when worm1 reaches MAX_X, and Ground clamps the player's X into this range.
        /// </summary>
        private int MIN_X = 1 * Game1.TileSize;
        private int MAX_X = 45 * Game1.TileSize; //21 + 24

        // Ground variables:
        private const int PAUSE_TIME_MANDATORY = 250;
        /// <summary>
        /// Idle keeps launching until attackPhase reaches this value.
        /// </summary>
        private const int IDLE_NUMBER_OF_JUMPS = 5;
        /// <summary>
        /// Used only as the delay of Surround phase 4, before it waits for both worms.
        /// </summary>
        private const int GROUND_TIME_BETWEEN_JUMPS = 500;

        // MIRIZO difficulty variables:
        private int PAUSE_TIME_EXTRA = 50;        
        /// <summary>
        /// These defaults last only until Reset, which the constructor calls. Reset overwrites
        /// every value here except TWOWAY_SHOT_ROF with values from the difficulty engine.
        /// </summary>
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

        // -----------------------

        private LavaWormControllerState state = LavaWormControllerState.Idle;
        /// <summary>
        /// Chooses which worm the next launch or Surround shot uses; both launch helpers flip it
        /// after each launch.
        /// </summary>
        private bool wormOnesTurn = true;

        // Zoom:
        private float currentZoom = 0.6f;
        /// <summary>
        /// Each state sets desiredZoom, and currentZoom is eased toward it at the end of every
        /// update.
        /// </summary>
        private float desiredZoom = 0.6f;

        // Attack logic:
        private int attackTimer = 0, attackPhase = 0;
        /// <summary>
        /// attackTimer adds up milliseconds, attackPhase steps through the stages of a state, and
        /// shotsFired counts launches or shots; the State setter zeroes all three.
        /// </summary>
        private int shotsFired = 0;
        /// <summary>
        /// The last attack state that was left (1 to 3), so Idle can avoid repeating it; the start
        /// value 0 lets any attack come first.
        /// </summary>
        private int lastBossState = 0;

        // Worm control references:
        private CHALLENGE_E_LavaWormsHead worm1;
        private CHALLENGE_E_LavaWormsHead worm2;

        /// <summary>
        /// Reset runs before the sprays exist, so all four sprays are made at the parked center and
        /// switched off until a pattern places and configures them.
        /// </summary>
        public CHALLENGE_B_LavaWormsController()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = Game1.TileSize;
            height = Game1.TileSize;

            Weight = 0; Invincible = false; Unflinching = true;

            Reset();

            rockSpray1 = EntityFactory.getInstance().makePE_LavaWormSpray(Center);
            rockSpray2 = EntityFactory.getInstance().makePE_LavaWormSpray(Center);
            rockSpray3 = EntityFactory.getInstance().makePE_LavaWormSpray(Center);
            rockSpray4 = EntityFactory.getInstance().makePE_LavaWormSpray(Center);

            rockSpray1.Alive = false; rockSpray2.Alive = false;             
            rockSpray3.Alive = false; rockSpray4.Alive = false;           

            moneyWorth = 125;

            currentZoom = 0.6f; desiredZoom = 0.6f;            
        }

        // -----------------------------------------------------------------------------------------------------

        public void AssignLavaWorms(CHALLENGE_E_LavaWormsHead worm1, CHALLENGE_E_LavaWormsHead worm2, bool wormOnesTurn)
        {
            // Must run before customUpdate. wormOnesTurn decides which worm the first launch uses.
            this.worm1 = worm1; this.worm2 = worm2; this.wormOnesTurn = wormOnesTurn;
        }

        /// <summary>
        /// Leaving an attack state stores it in lastBossState, and leaving Idle stores nothing, so
        /// the value always names the previous attack. Example: Ground to Idle stores 1, Idle to
        /// the next state keeps 1, and Idle rerolls until it gets 2 or 3.
        /// </summary>
        public LavaWormControllerState State 
        {
            get { return state; }
            set
            {
                if (state != LavaWormControllerState.Idle)
                    lastBossState = (int)state; // Idle is out of the range of possible boss state assignments

                attackTimer = 0; attackPhase = 0; shotsFired = 0;
                state = value;
            }
        }
     

        /// <summary>
        /// Besides health, reloads all difficulty-driven pattern tuning, so a reset picks up the
        /// current difficulty settings.
        /// </summary>
        public override void Reset()
        {
            DAMAGE = 0;

            Center = new Vector2(-256);

            // MIRIZO Difficulty Engine integration:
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
            // -------------------------------

            base.Reset();
        }

        /// <summary>
        /// Runs one step of the current state, then eases the zoom and calls the base update. A
        /// break inside a state only leaves the switch, so the zoom and base update still run on
        /// frames where a worm was not ready.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            switch(State)
            {
                #region Idle state
                case LavaWormControllerState.Idle:
                    {
                        IJCHUDEngine.GetInstance().Persist();

                        desiredZoom = 0.525f;

                        // Set rates of fire:
                        worm1.SetROF(IDLE_SHOT_ROF, IDLE_SHOT_SPEED);
                        worm2.SetROF(IDLE_SHOT_ROF, IDLE_SHOT_SPEED);

                        // Pick a random starting phase, then launch the worms into the air in a
                        // random way. After each launch, the phase counter is iterated. At the last
                        // phase, the next attack state is picked, and this timer/phase logic is reset.
                        if (attackPhase == 0)
                        {
                            // Next(1, 3) yields 1 or 2, so Idle performs 4 or 3 launches before
                            // reaching IDLE_NUMBER_OF_JUMPS.
                            attackPhase = RenneVel.Game1.RandomNumber.Next(1, 3);
                        }
                        
                        // Set worm 1:
                        if(worm1.State != LavaWormState.Fire)
                            worm1.State = LavaWormState.Fire;

                        // Set worm 2:
                        if (worm2.State != LavaWormState.Fire)
                            worm2.State = LavaWormState.Fire;

                        if(attackPhase < IDLE_NUMBER_OF_JUMPS)
                        {
                            attackTimer += elapsedTimeMilliseconds;
                            // The timer is not reset while the worm whose turn it is is still
                            // busy, so the launch happens on the first update after that worm
                            // becomes ready.
                            if (attackTimer > IDLE_TIME_BETWEEN_JUMPS)
                            {
                                // Don't do it if you can't        
                                if (wormOnesTurn && !worm1.IsReady()) break;
                                if (!wormOnesTurn && !worm2.IsReady()) break;
                                launchWormRandomly();

                                // Shake the game world:
                                Game1.Camera.Shake(Vector2.Zero, 25f, 0.98f);

                                attackPhase++;
                                attackTimer = 0;
                            }
                        }
                        else
                        {
                            // The state ends only when both worms are ready, so the last thrown
                            // worm finishes its flight before the next attack starts.
                            if(worm1.IsReady() && worm2.IsReady())
                            {
                                if(worm1.State != LavaWormState.Idle)
                                    worm1.State = LavaWormState.Idle;
                                if(worm2.State != LavaWormState.Idle)
                                    worm2.State = LavaWormState.Idle;

                                // Next(1, 4) gives 1 to 3, the three attack states. The loop
                                // rerolls until the value differs from the previous attack, and it
                                // can always finish because at least two values differ.
                                int nextState = lastBossState;
                                while (nextState == lastBossState)
                                    nextState = Game1.RandomNumber.Next(1, 4);
                                State = (LavaWormControllerState)nextState;
                            }
                        }

                        break;
                    }
                    #endregion

                #region Ground
                // Ground throws the worms straight up under the player, one after the other, and
                // brakes them high in the air.
                case LavaWormControllerState.Ground:
                    {                        
                        // Ground:
                        int radiansMultiplier = 0;
                        desiredZoom = 0.6f;

                        // Set rates of fire:
                        worm1.SetROF(GROUND_SHOT_ROF, GROUND_SHOT_SPEED);
                        worm2.SetROF(GROUND_SHOT_ROF, GROUND_SHOT_SPEED);

                        if (attackPhase == 0)
                        {
                            attackTimer += elapsedTimeMilliseconds;
                            // The wait between straight-up launches is 750 ms plus the difficulty
                            // pause.
                            if (attackTimer > 750 + PAUSE_TIME_EXTRA)
                            {
                                // Don't do it if you can't                                
                                if (wormOnesTurn && !worm1.IsReady()) break;
                                if (!wormOnesTurn && !worm2.IsReady()) break;

                                // Launch straight up at player's position
                                radiansMultiplier = (int)Game1.Player.Center.X;
                                // radiansMultiplier here holds the player's X clamped into [MIN_X,
                                // MAX_X]. For example, a player left of MIN_X gets a worm launched
                                // at MIN_X.
                                if (radiansMultiplier < MIN_X)
                                    radiansMultiplier = MIN_X;
                                if (radiansMultiplier > MAX_X)
                                    radiansMultiplier = MAX_X;

                                // Launch
                                launchWormStraightUpAtPosition(radiansMultiplier);

                                // Shake the game world:
                                Game1.Camera.Shake(Vector2.Zero, 45f, 0.98f);

                                shotsFired++;                                
                                attackTimer = 0;

                                // After GROUND_NUMBER_OF_JUMPS launches, which alternate between
                                // the worms, phase 1 waits for both worms and then returns to
                                // Idle.
                                if(shotsFired >= GROUND_NUMBER_OF_JUMPS)
                                {
                                    shotsFired = 0;
                                    attackPhase++; // Go to done state
                                }
                            }
                        }
                        else if (attackPhase == 1)
                        {
                            // If worms are done, go back to Idle state
                            if (worm1.IsReady() && worm2.IsReady())
                            {
                                State = LavaWormControllerState.Idle;                                
                            }
                        }

                        // On each frame, a worm above row 15 that is still rising switches to Fire
                        // and keeps 75% of its upward speed. An upward speed of -35 therefore
                        // drops to about -26.3, then -19.7.
                        Vector2 wormCenter = worm1.Center;
                        // Worm 1:
                        if (wormCenter.Y < (15 * Game1.TileSize) && worm1.Velocity.Y < 0)
                        {
                            if (worm1.State != LavaWormState.Fire)
                                worm1.State = LavaWormState.Fire;

                            worm1.Velocity = new Vector2(worm1.Velocity.X,
                                                          worm1.Velocity.Y * 0.75f);
                        }

                        wormCenter = worm2.Center;
                        // Worm 2:
                        if (wormCenter.Y < (15 * Game1.TileSize) && worm2.Velocity.Y < 0)
                        {
                            if (worm2.State != LavaWormState.Fire)
                                worm2.State = LavaWormState.Fire;

                            worm2.Velocity = new Vector2(worm2.Velocity.X,
                                                          worm2.Velocity.Y * 0.75f);
                        }

                        // While a worm still rises faster than 10, its head is turned toward (0,
                        // 1), and spray 3 or 4 follows its X along row 33.
                        if (worm1.Velocity.Y < -10)
                        {
                            worm1.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));

                            rockSpray3.Center = new Vector2(worm1.Center.X, 33 * Game1.TileSize);
                            rockSpray3.SetParameters(15, PAUSE_TIME_MANDATORY);
                        }

                        if (worm2.Velocity.Y < -10)
                        {
                            worm2.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0, 1)));

                            rockSpray4.Center = new Vector2(worm2.Center.X, 33 * Game1.TileSize);
                            rockSpray4.SetParameters(15, PAUSE_TIME_MANDATORY);
                        }

                        // Body rotation is forced on every frame of Ground, whatever phase is
                        // running.
                        worm1.ForceBodyRotation(Entity.Vector2ToDegrees_Special(new Vector2(0,1)));
                        worm2.ForceBodyRotation(Entity.Vector2ToDegrees_Special(new Vector2(0,1)));
                        
                        break;
                    }
                #endregion

                #region Surround
                // Surround lifts both worms to hover, sweeps them toward each other while they
                // fire in turn, then drops them.
                case LavaWormControllerState.Surround:
                    {
                        desiredZoom = 0.525f;
                        // This runs before the phase chain. During phase 4, sprays 3 and 4 follow
                        // both worms along row 33, pointing up.
                        if(attackPhase == 4)
                        {
                            rockSpray3.SetParameters(15, 50);
                            rockSpray3.Direction = new Vector2(0,-1);
                            rockSpray3.Center = new Vector2(worm1.Center.X, 33 * Game1.TileSize);

                            rockSpray4.SetParameters(15, 50);
                            rockSpray4.Direction = new Vector2(0,-1);
                            rockSpray4.Center = new Vector2(worm2.Center.X, 33 * Game1.TileSize);
                        }

                        // First, make them go up
                        if (attackPhase == 0)
                        {
                            // Both worms rise from row 24, five tiles inside the opposite launch
                            // bounds, with a tiny inward X speed, and sprays 1 and 2 are placed at
                            // their starting points.
                            worm1.Launch(new Vector2(MIN_X + 5 * Game1.TileSize, 24 * Game1.TileSize),
                                new Vector2(0.1f, -21.5f), PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                            rockSpray1.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + 150);
                            rockSpray1.Center = worm1.Center;
                            rockSpray1.Direction = new Vector2(0, -1);

                            worm2.Launch(new Vector2(MAX_X - 5 * Game1.TileSize, 24 * Game1.TileSize),
                                new Vector2(-0.1f, -21.5f), PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                            rockSpray2.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + 150);
                            rockSpray2.Center = worm2.Center;
                            rockSpray2.Direction = new Vector2(0, -1);
                            // Shake the game world:
                            Game1.Camera.Shake(Vector2.Zero, 30f, 0.99f);

                            attackPhase++;
                        }
                        // Wait until they are up, then kill their y-velocity, reducing
                        // gravity to 0, and allow them to glide in their x axis
                        else if(attackPhase == 1)
                        {
                            // Fires as soon as either worm starts falling (Y speed of 2 or more).
                            // Both worms launched from the same row with the same lift, so they
                            // are held at about the same height.
                            if(worm1.Velocity.Y >= 2 || worm2.Velocity.Y >= 2)
                            {
                                worm1.Velocity = new Vector2(0.1f, 0);
                                worm1.Weight = 0;

                                worm2.Velocity = new Vector2(-0.1f, 0);
                                worm2.Weight = 0;

                                attackPhase++;
                            }
                        }
                        // After a moment, increase x-velocity to the push speed in both directions
                        else if(attackPhase == 2)
                        {
                            attackTimer += elapsedTimeMilliseconds;
                            if(attackTimer > 10)
                            {
                                worm1.Velocity = new Vector2(SURROUND_PUSH_SPEED, 0);
                                worm2.Velocity = new Vector2(-SURROUND_PUSH_SPEED, 0);

                                // Setting the timer to 5000 rather than 0 makes phase 3 fire its
                                // first shot on the next update, unless SURROUND_SHOT_ROF is 5000
                                // or more.
                                attackTimer = 5000;
                                attackPhase++;
                            }
                        }
                        else if(attackPhase == 3)
                        {
                            attackTimer += elapsedTimeMilliseconds;
                            // Fire at the surround rate of fire
                            if(attackTimer > SURROUND_SHOT_ROF)
                            {
                                // Fire
                                if(wormOnesTurn)
                                {
                                    worm1.FireShot(SURROUND_SHOT_SPEED);
                                }
                                else
                                {
                                    worm2.FireShot(SURROUND_SHOT_SPEED);
                                }
                                // Shots alternate between the worms, so with 10 shots each worm
                                // fires 5.
                                wormOnesTurn = !wormOnesTurn;

                                shotsFired++;
                                attackTimer = 0;

                                // After enough shots, kill velocity, activate gravity again, and go to done state
                                if (shotsFired >= SURROUND_NUM_SHOTS)
                                {
                                    // A small upward kick with Weight back at 1 lets both worms
                                    // fall out of the hover.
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
                        else if(attackPhase == 4)
                        {
                            attackTimer += elapsedTimeMilliseconds;
                            if(attackTimer > GROUND_TIME_BETWEEN_JUMPS)
                            {
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }


                        // Wait until worms are done to go back to idle state
                        else if(attackPhase == 5)
                        {
                            // Returns to Idle only after both worms report ready.
                            if (worm1.IsReady() && worm2.IsReady())
                                State = LavaWormControllerState.Idle;
                        }

                        // As in Ground, body rotation is forced on every frame of this state.
                        worm1.ForceBodyRotation(Entity.Vector2ToDegrees_Special(new Vector2(0,1)));
                        worm2.ForceBodyRotation(Entity.Vector2ToDegrees_Special(new Vector2(0,1)));
                        break;
                    }
                #endregion

                #region TwoWay
                // TwoWay sends worm1 on a diagonal arc across the arena, firing as it goes, and
                // never waits for the worms to be ready.
                case LavaWormControllerState.TwoWay:
                {
                    desiredZoom = 0.48f;
                    
                    // 0. Wait before starting, t = 0.25s
                    if(attackPhase == 0)
                    {
                        // The roar plays on the first update of the state, while the timer is
                        // still 0.
                        if(attackTimer == 0)
                            MIRIZOAudioEngine.GetInstance().PlaySound("wormsRoar");

                        attackTimer += elapsedTimeMilliseconds;
                        if(attackTimer > PAUSE_TIME_MANDATORY)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    // 1. Launch worm 1 in a diagonal trajectory
                    else if(attackPhase == 1)
                    {
                        // Determine starting position based on turn
                        Vector2 startingPosition;
                        Vector2 launchVector;
                        // wormOnesTurn only chooses the starting row here (20 or 26), and below
                        // Hard the row is always 20. worm1 is the worm launched either way, and
                        // the turn is not flipped.
                        if (wormOnesTurn)
                        {
                            startingPosition = new Vector2(MIN_X, 20 * Game1.TileSize);
                        }
                        else
                        {
                            startingPosition = new Vector2(MIN_X, 26 * Game1.TileSize);
                        }

                        if (Game1.DifficultyLevel < DifficultyLevel.Hard)
                        {
                            startingPosition = new Vector2(MIN_X, 20 * Game1.TileSize);
                        }

                        launchVector = new Vector2(12, -12);

                        // Weight is lowered to 0.3 for both worms during the arc and set back to 1
                        // in phase 4.
                        worm1.Weight = 0.3f;
                        worm2.Weight = 0.3f;

                        worm1.Launch(startingPosition, launchVector, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                        rockSpray1.Center = worm1.Center;
                        rockSpray1.Direction = launchVector;
                        rockSpray1.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + 200);

                        // Shake the game world:
                        Game1.Camera.Shake(Vector2.Zero, 50f, 0.98f);

                        attackPhase++;
                    }
                    else if(attackPhase == 2)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if(attackTimer > PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    // 3. Fire shots at the two-way rate of fire, continue until you reach end, change to done mode
                    else if(attackPhase == 3)
                    {
                        // The pattern ends only when worm1's center reaches MAX_X. Until then
                        // worm1 fires every TWOWAY_SHOT_ROF ms, and above Normal difficulty worm2
                        // fires at the same moments.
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
                                // Fire!
                                worm1.FireShot(20);
                                if(Game1.DifficultyLevel > DifficultyLevel.Normal)
                                     worm2.FireShot(20);

                                attackTimer = 0;
                            }
                        }
                    }
                    // 4. Go to done mode
                    else if(attackPhase == 4)
                    {
                        worm1.Weight = 1f;
                        worm2.Weight = 1f;

                        State = LavaWormControllerState.Idle;
                    }

                    // Head rotation is forced toward (0, -1) on every frame of this state.
                    worm1.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0,-1)));
                    worm2.ForceHeadRotation(Entity.Vector2ToDegrees_Special(new Vector2(0,-1)));

                    break;
                }
                #endregion                
            }

            // Lerp zoom value and set in camera
            currentZoom = MathHelper.Lerp(currentZoom, desiredZoom, 0.1f);
            // The zoom moved 10% of the way to its target. Going from 0.6 toward 0.525, the first
            // update gives 0.5925 and the next about 0.586.
            Game1.Camera.Zoom = currentZoom;

            base.customUpdate(elapsedTimeMilliseconds);
        }
        
        /// <summary>
        /// Sets the worm whose turn it is back to Idle and launches it from row 24 at the given X,
        /// with upward speed 35 and a tiny sideways drift (positive for worm1, negative for worm2).
        /// Spray 1 or 2 is placed one row lower at row 25, and the turn is flipped.
        /// </summary>
        private void launchWormStraightUpAtPosition(int X)
        {
            Vector2 initialCenter = new Vector2(X, 24 * Game1.TileSize);
            Vector2 launchVector = new Vector2(0.1f, -35);
            if (wormOnesTurn)
            {
                if (worm1.State != LavaWormState.Idle)
                    worm1.State = LavaWormState.Idle;

                worm1.Launch(initialCenter, launchVector, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                // Body rotation comes from the reversed velocity that Launch left on the worm.
                worm1.ForceBodyRotation(Entity.Vector2ToDegrees_Special(-worm1.Velocity));

                rockSpray1.Center = new Vector2(worm1.Center.X, 25 * Game1.TileSize);
                rockSpray1.Direction = launchVector;
                // Passes 250 + PAUSE_TIME_EXTRA + 250, for example 550 with an extra of 50.
                rockSpray1.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + PAUSE_TIME_MANDATORY);
            }
            else
            {
                if (worm2.State != LavaWormState.Idle)
                    worm2.State = LavaWormState.Idle;

                launchVector.X = launchVector.X * -1;

                worm2.Launch(initialCenter, launchVector, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                worm2.ForceBodyRotation(Entity.Vector2ToDegrees_Special(-worm2.Velocity));

                rockSpray2.Center = new Vector2(worm2.Center.X, 25 * Game1.TileSize);
                rockSpray2.Direction = launchVector;
                rockSpray2.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + PAUSE_TIME_MANDATORY);
            }
            wormOnesTurn = !wormOnesTurn;
        }

        /// <summary>
        /// Launches worm1 from MIN_X heading right, or worm2 from MAX_X with the X speed mirrored,
        /// at a random height and speed. The matching spray is placed at the worm and pointed along
        /// its launch, and the turn is flipped.
        /// </summary>
        private void launchWormRandomly()
        {
            // Next(14, 24) gives rows 14 to 23, scaled by a literal 64 rather than Game1.TileSize.
            // For example, 18 gives Y 1152.
            Vector2 initialCenter = new Vector2(0, Game1.RandomNumber.Next(14, 24) * 64);
            // Gives an X speed of 10 to 19 and a Y speed of -25 to -21, since Next excludes its
            // upper bound.
            Vector2 launchVector = new Vector2(Game1.RandomNumber.Next(10, 20), Game1.RandomNumber.Next(-25, -20));
            

            if (wormOnesTurn)
            {
                initialCenter.X = MIN_X;

                worm1.Launch(initialCenter, launchVector, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                worm1.ForceBodyRotation(Entity.Vector2ToDegrees_Special(-worm1.Velocity));

                rockSpray1.Center = worm1.Center;
                rockSpray1.Direction = launchVector;
                rockSpray1.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + PAUSE_TIME_MANDATORY);
            }
            else
            {
                initialCenter.X = MAX_X;
                launchVector.X = launchVector.X * -1;

                worm2.Launch(initialCenter, launchVector, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA);
                worm2.ForceBodyRotation(Entity.Vector2ToDegrees_Special(-worm2.Velocity));

                rockSpray2.Center = worm2.Center;
                rockSpray2.Direction = launchVector;
                rockSpray2.SetParameters(15, PAUSE_TIME_MANDATORY + PAUSE_TIME_EXTRA + PAUSE_TIME_MANDATORY);
            }
            wormOnesTurn = !wormOnesTurn;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            return;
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
        /// Both heads are notified before the base death runs.
        /// </summary>
        protected override void Die()
        {
            // Kill the body
            worm1.ControllerDied();
            worm2.ControllerDied();

            base.Die();
        }
    }
}
