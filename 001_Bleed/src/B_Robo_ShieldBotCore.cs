/*
 * Runs a boss core that hovers between random points and then performs one of three attacks,
 * steering its companion shield entity throughout. The constructor builds the shield through the
 * entity factory. Each customUpdate mostly pins the shield to the core's center and sets its
 * state, then advances a per-state phase machine driven by the shared attackTimer and attackPhase
 * fields. Setting State zeroes those fields and remembers the last attack, so Idle never picks the
 * same attack twice running. Afterwards it aims the sprite at the player, runs the shudder and
 * blink timers, and calls the base update once, or twice when extraUpdate is set.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class B_Robo_ShieldBotCore : Boss
    {
        /// <summary>
        /// Idle is 0 and the three attacks are 1 to 3. Idle picks an attack by drawing a random int
        /// from 1 to 3 and casting it, so this order matters.
        /// </summary>
        public enum ShieldBotCoreState
        {
            Idle, Wheel, Barrage, Fling
        };

        private Texture2D texture;
        private Texture2D pTexture;
        /// <summary>
        /// Companion shield created in the constructor; every state here moves it, switches its
        /// state or sets its spin.
        /// </summary>
        private E_Robo_ShieldBotShield bShield;
        /// <summary>
        /// Radians toward the player, recomputed each frame and used both for drawing and for the
        /// blink flash offset.
        /// </summary>
        private float rotation = 0;

        private ShieldBotCoreState state = ShieldBotCoreState.Idle;
        /// <summary>
        /// Counts up to the 333 ms interval that toggles frameY between the two sprite rows.
        /// </summary>
        private int animTimer;
        private int frameY = 0;

        /// <summary>
        /// Milliseconds of shudder left after a hit; shudderAmount is the offset that flips sign
        /// each frame while it runs.
        /// </summary>
        private int shudderTimer = 0;
        private int shudderAmount = 0;

        /// <summary>
        /// Point the core flies to while idle. It is chosen by getNewTargetPos and kept across an
        /// attack, so the core heads there when it returns to Idle.
        /// </summary>
        private Vector2 targetPos;
        /// <summary>
        /// attackTimer counts milliseconds up or down depending on the phase. attackPhase is the
        /// step index inside an attack, but in Idle it is the number of hover moves left before the
        /// next attack.
        /// </summary>
        private int attackTimer = 0;
        private int attackPhase = 0;
        /// <summary>
        /// When true, the base update runs twice per frame; only Wheel phase 3 sets it.
        /// </summary>
        private bool extraUpdate = false;

        /// <summary>
        /// Holds the last attack state as an int so Idle can avoid repeating it; it is 0 until the
        /// first attack ends.
        /// </summary>
        int lastBossState = 0;

        /// <summary>
        /// Box, given in tiles and converted to world units, inside which random hover targets are
        /// drawn. The MAX values are exclusive because Random.Next excludes its upper bound.
        /// </summary>
        int MIN_X = 5 * Game1.TileSize;
        int MAX_X = 47 * Game1.TileSize;

        int MIN_Y = 4 * Game1.TileSize;
        int MAX_Y = 16 * Game1.TileSize;

        /// <summary>
        /// MOVE_SPEED and the wheel and fling values below are replaced per difficulty in Reset;
        /// these initializers remain in effect only when the difficulty level is outside 0 to 3.
        /// </summary>
        int MOVE_SPEED = 35;

        Vector2 targetVel = Vector2.Zero;

        /// <summary>
        /// Holds a unit direction to the player during Fling phase 1, then the clamped aim point in
        /// world coordinates from phase 2 on. Vector2.Zero marks it as not yet set.
        /// </summary>
        Vector2 flingTarget = Vector2.Zero;

        bool WHEEL_SECOND_ATTACK = true;
		/// <summary>
		/// Milliseconds between missiles in the second Wheel sweep; the actual gap is randomized by
		/// up to 50 ms either side.
		/// </summary>
		int WHEEL_ROF = 200;
        /// <summary>
        /// Pause after the last hover move before an attack starts; Reset overwrites it with a
        /// value from the difficulty engine.
        /// </summary>
        int IDLE_TIME = 1500;

        /// <summary>
        /// Shield launch speed, then the wait in ms between aiming and launch, then the wait in ms
        /// after the shield's spin winds down before the core follows it.
        /// </summary>
        int FLING_SPEED = 25;
        int FLING_WARNING = 500;
        int FLING_PAUSE = 500;

        public B_Robo_ShieldBotCore()
            : base()
        {
            this.collidesWithEntities = false;
            this.collidesWithTiles = true;

            // The hitbox is 136 square, smaller than the 200 unit sprite drawn at 4x scale from a
            // 50 pixel cell.
            width = 136;
            height = 136;

            // Weight 0 keeps the core floating; only the Wheel phases raise it, to drop the core
            // to the floor line.
            Weight = 0;
            Knockback = 25;
            Invincible = false; // regular enemies are by default not invincible...
            Unflinching = true;
            Velocity.X = 0;
            Velocity.Y = 0;

            moneyWorth = 32;

            // Reset
            Reset();

            // Load texture
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_ShieldBot");
            pTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");

            // The shield entity is created once here and kept for the core's lifetime; Die
            // notifies it through CoreDied.
            bShield = EntityFactory.getInstance().makeE_Robo_ShieldBotShield(Center);
        }

        public override void Reset()
        {
            // The idle pause comes from the difficulty engine, while the rest of the tuning is
            // switched on the difficulty level below.
            IDLE_TIME = MIRIZODifficultyEngine.GetInstance().GetShieldBotIdleTime();

            // Health rises, and the missile gap and fling pause shrink, with each level; only
            // level 3 enables the second Wheel sweep with missiles. An unlisted level keeps
            // whatever values were set before.
            switch ((int)Game1.DifficultyLevel)
            {
                case 0:
                    Health = 350;
                    MAX_HEALTH = Health;
                    DAMAGE = 10;
                    MOVE_SPEED = 15;
					WHEEL_ROF = 900;
                    FLING_WARNING = 800;
                    FLING_SPEED = 13;
					FLING_PAUSE = 250;
					WHEEL_SECOND_ATTACK = false;
                    break;
                case 1:
                    Health = 400;
                    MAX_HEALTH = Health;
                    DAMAGE = 10;
                    MOVE_SPEED = 19;
					WHEEL_ROF = 800;
                    FLING_WARNING = 700;
                    FLING_SPEED = 15;
					FLING_PAUSE = 200;
					WHEEL_SECOND_ATTACK = false;
                    break;
                case 2:
                    Health = 450;
                    MAX_HEALTH = Health;
                    DAMAGE = 12;
                    MOVE_SPEED = 23;
					WHEEL_ROF = 700;
                    FLING_WARNING = 600;
                    FLING_SPEED = 17;
					FLING_PAUSE = 150;
					WHEEL_SECOND_ATTACK = false;
                    break;
                case 3:
                    Health = 500;
                    MAX_HEALTH = Health;
                    DAMAGE = 12;
                    MOVE_SPEED = 27;
					WHEEL_ROF = 650;
                    FLING_WARNING = 600;
                    FLING_SPEED = 18;
					FLING_PAUSE = 100;
					WHEEL_SECOND_ATTACK = true;
                    break;
                default:
                    break;
            }

            // Starting with targetPos at Center and a 1000 ms timer makes the first Idle frame
            // skip travel and wait one second before drawing a real target.
            targetPos = Center;
            attackTimer = 1000;

            base.Reset();
        }

        public ShieldBotCoreState State
        {
            set
            {
                // The old state is read before it is overwritten, so lastBossState records the
                // attack being left; going from Idle into an attack leaves it unchanged.
                if ((int)state != (int)ShieldBotCoreState.Idle)
                {
                    lastBossState = (int)state;
                }

                // Every transition restarts the shared timer and phase and turns off the double
                // update, so each state begins at phase 0 and Idle re-rolls its move count.
                attackTimer = 0;
                attackPhase = 0;
                extraUpdate = false;

                state = value;
            }
            get
            {
                return state;
            }
        }

        /// <summary>
        /// Picks a random point in the hover box whose distance from the core is strictly between
        /// 250 and 1000. dif starts at 0, so at least one point is always drawn, and the loop
        /// repeats until a point qualifies.
        /// </summary>
        void getNewTargetPos()
        {
            float dif = 0;
            while (dif <= 250 || dif >= 1000)
            {
                targetPos = new Vector2(Game1.RandomNumber.Next(MIN_X, MAX_X), Game1.RandomNumber.Next(MIN_Y, MAX_Y));
                dif = (targetPos - Center).Length();
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            switch ((int)State)
            {
                case (int)ShieldBotCoreState.Idle:
                    {
                        // Idle keeps the shield on the core in its Defend state.
                        bShield.Center = Center;
                        if (bShield.State != ShieldBotShieldState.Defend)
                        {
                            bShield.State = ShieldBotShieldState.Defend;
                        }

                        // attackPhase is 0 right after any State change, so this runs once per
                        // Idle visit: it makes a big flash and sets a count of 3 to 5 hover moves
                        // (Random.Next excludes 6).
                        if (attackPhase <= 0)
                        {
                            ParticleFactory.getInstance().MakeP_sBotReallyBigFlash(Center, texture);
                            attackPhase = Game1.RandomNumber.Next(3, 6);
                        }

                        Weight = 0;

                        Vector2 dif = targetPos - Center;
                        // Beyond 256 units the core steers. Each frame its velocity moves 5% of
                        // the way toward MOVE_SPEED in the target's direction, so it speeds up and
                        // turns smoothly instead of snapping.
                        if (dif.Length() > 256)
                        {
                            targetVel = targetPos - Center;
                            targetVel.Normalize();
                            targetVel *= MOVE_SPEED;

                            Velocity = Vector2.Lerp(Velocity, targetVel, 0.05f);
                        }
                        else
                        {
                            // Within range and with no pause running, the core brakes by 10% per
                            // frame, scaled by EntityTimeSpeed. At speed 23 and EntityTimeSpeed 1
                            // it takes 30 frames to fall under 1.
                            if (attackTimer <= 0)
                            {
                                Vector2 vDif = (Velocity * 0.9f) - Velocity;
                                vDif *= EntityTimeSpeed;

                                Velocity += vDif;

                                if (Velocity.Length() < 1)
                                {
                                    Velocity = Vector2.Zero;

                                    // Once the core stops, each move except the last is followed
                                    // by a 100 ms pause, and the last by IDLE_TIME. With a count
                                    // of 3 the sequence is: move, 100 ms, move, 100 ms, move,
                                    // IDLE_TIME, then the attack.
                                    if (attackPhase <= 1)
                                    {
                                        attackTimer = IDLE_TIME;
                                    }
                                    else
                                    {
                                        attackTimer = 100;
                                    }
                                }
                            }
                            else
                            {
                                // While a pause counts down, the core is held in place.
                                Velocity = Vector2.Zero;

                                attackTimer -= elapsedTimeMilliseconds;
                                if (attackTimer <= 0)
                                {
                                    // A fresh target is drawn on every expiry, including the one
                                    // that starts an attack; that target is where the core flies
                                    // after the attack.
                                    getNewTargetPos();
                                    attackTimer = 0;
                                    attackPhase--;

                                    if (attackPhase <= 0)
                                    {
                                        // Rolls 1 to 3 until the result differs from the last
                                        // attack. bState starts equal to lastBossState, so the
                                        // loop always draws at least once.
                                        int bState = lastBossState;
                                        while (bState == lastBossState)
                                        {
                                            bState = Game1.RandomNumber.Next(1, 4);
                                        }

                                        State = (ShieldBotCoreState)bState;
                                    }
                                }
                            }
                        }
                        break;
                    }

                // Wheel spins up in place, drops and bounces on the floor line, then rolls to a
                // side wall and rises. It crosses back at the climb's top line, optionally makes a
                // second floor sweep firing missiles, and finally coasts to a stop. The floor
                // (1184), walls (416 and 2880), top line (896) and midpoint (1400) are fixed world
                // coordinates.
                case (int)ShieldBotCoreState.Wheel:
                    {
                        bShield.Center = Center;
                        if (bShield.State != ShieldBotShieldState.Spin)
                        {
                            bShield.State = ShieldBotShieldState.Spin;
                        }
                        
                        if (attackPhase == 0)
                        {
                            Weight = 0;
                            Velocity = Vector2.Zero;
                            // attackTimer is 0 only on the first frame after State was set, so the
                            // spin restarts from 0 there; it then rises by 1 per frame up to 25.
                            if (attackTimer == 0)
                            {
                                bShield.SpinSpeed = 0;
                            }

                            bShield.SpinSpeed += 1;
                            if (bShield.SpinSpeed > 25)
                            {
                                bShield.SpinSpeed = 25;
                            }

                            // The start sounds play only on that same first frame.
                            if (attackTimer <= 0)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotNoise1");
                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotRev");
                            }

                            attackTimer += elapsedTimeMilliseconds;
                            // After just over 500 ms of spin-up, the core starts falling.
                            if (attackTimer > 500)
                            {
                                attackTimer = 0;
                                attackPhase += 1;
                            }
                        }
                        else if (attackPhase == 1)
                        {
                            bShield.SpinSpeed = 25;
                            // Phase 0 left the velocity at zero, so Weight 5 is what carries the
                            // core down to the floor line.
                            Weight = 5;
                            if (Center.Y > 1184)
                            {
                                // On first contact the core is clamped to the floor line and
                                // bounced up at 30, with a large camera shake.
                                Center = new Vector2(Center.X, 1184);
                                Velocity.Y = -30;

                                attackPhase += 1;

                                Game1.Camera.Shake(Vector2.Zero, 30);
                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotHitGround");
                            }
                        }
                        else if (attackPhase == 2)
                        {
                            Weight = 5;
                            if (Center.Y > 1184)
                            {
                                Center = new Vector2(Center.X, 1184);
                                // On the second landing the core picks a horizontal direction
                                // toward the player at speed 20 and sets the shield's spin
                                // direction to match the roll.
                                if (Game1.Player.Center.X < Center.X)
                                {
                                    // go to the left
                                    Velocity.X = -20;

                                    bShield.RotateClockwise = false;
                                }
                                else
                                {
                                    // go to the right
                                    Velocity.X = 20;

                                    bShield.RotateClockwise = true;
                                }

                                // common...
                                Game1.Camera.Shake(Vector2.Zero, 15);
                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotHitGround");
                                Velocity.Y = -10;
                                
                                attackPhase += 1;
                            }
                        }
                        else if (attackPhase == 3)
                        {
                            // Lighter weight and a double base update per frame make the roll
                            // faster; each floor touch resets a 10 unit hop and shakes the camera.
                            Weight = 2.5f;
                            extraUpdate = true;

                            if (Center.Y > 1184)
                            {
                                Game1.Camera.Shake(Vector2.Zero, 15);
                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotHitGround");
                                Center = new Vector2(Center.X, 1184);
                                Velocity.Y = -10;
                            }

                            // Reaching either wall clamps the core there and stops its horizontal
                            // motion.
                            if (Center.X > 2880 || Center.X < 416)
                            {
                                if (Center.X > 2880)
                                {
                                    Center = new Vector2(2880, Center.Y);
                                }
                                else
                                {
                                    Center = new Vector2(416, Center.Y);
                                }
                                Velocity.X = 0;
                                attackPhase += 1;
                            }                            
                        }
                        else if(attackPhase == 4)
                        {
                            Weight = 0;
                            extraUpdate = false;

                            // Vertical speed is forced to -35 every frame until the core passes
                            // above 896, where it is clamped.
                            Velocity.Y = -35;
                            if (Center.Y < 896)
                            {
                                Center = new Vector2(Center.X, 896);

                                // From there the core heads toward the other side, moving right at
                                // 30 if it is left of 1400 and left otherwise, with the shield's
                                // spin reversed.
                                if (Center.X < 1400)
                                {
                                    Velocity.X = 30;
                                }
                                else
                                {
                                    Velocity.X = -30;
                                }

                                bShield.RotateClockwise = !bShield.RotateClockwise;

								// Primes the first missile delay. Without the second sweep, the
								// core jumps to phase 7, skipping the missile sweep and the second
								// climb.
								attackTimer = WHEEL_ROF;
                                
                                if (WHEEL_SECOND_ATTACK)
                                {
                                    attackPhase += 1;
                                }
                                else
                                {
                                    attackPhase = 7;
                                }
                            }
                        }
                        else if (attackPhase == 5)
                        {
                            // In the second sweep, Weight 5 lets the core fall back from the top
                            // line while it travels, and it fires a missile through the shield
                            // each time the timer expires.
                            Weight = 5;
                            attackTimer -= elapsedTimeMilliseconds;
                            if (attackTimer <= 0)
                            {
                                bShield.FireMissile(0);
								// The next gap is WHEEL_ROF plus or minus 50, with the upper bound
								// excluded; at 650 that gives 600 to 699 ms.
								attackTimer = Game1.RandomNumber.Next(WHEEL_ROF-50, WHEEL_ROF+50);
                            }

                            if (Center.Y > 1184)
                            {
                                Game1.Camera.Shake(Vector2.Zero, 15);
                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotHitGround");
                                Center = new Vector2(Center.X, 1184);
                                Velocity.Y = -10;
                            }

                            // At a wall the core stops horizontally and climbs again in phase 6,
                            // which mirrors phase 4.
                            if (Center.X > 2880 || Center.X < 416)
                            {
                                if (Center.X > 2880)
                                {
                                    Center = new Vector2(2880, Center.Y);
                                }
                                else
                                {
                                    Center = new Vector2(416, Center.Y);
                                }
                                Velocity.X = 0;

                                attackTimer = 0;
                                attackPhase += 1;
                            }
                        }
                        else if (attackPhase == 6)
                        {
                            Weight = 0;
                            extraUpdate = false;

                            Velocity.Y = -35;
                            if (Center.Y < 896)
                            {
                                Center = new Vector2(Center.X, 896);

                                if (Center.X < 1400)
                                {
                                    Velocity.X = 30;
                                }
                                else
                                {
                                    Velocity.X = -30;
                                }

                                bShield.RotateClockwise = !bShield.RotateClockwise;
                                
                                attackPhase += 1;
                            }
                        }
                        else if (attackPhase == 7)
                        {

                            // Weight 5 acts on the -35 climb velocity until it has slowed to above
                            // -4, so the core arcs near its peak before coasting.
                            Weight = 5;

                            if (Velocity.Y > -4)
                            {
                                attackPhase += 1;
                            }

                        }
                        else if (attackPhase == 8)
                        {
                            // The core floats again: all velocity decays by 5% per frame, and the
                            // shield's spin drops by 1 per frame, floored at 0.
                            Weight = 0;
                            Velocity *= 0.95f;

                            bShield.SpinSpeed -= 1;
                            if (bShield.SpinSpeed < 0)
                            {
                                bShield.SpinSpeed = 0;
                            }

                            // Below speed 3 the core returns to Idle. Velocity is zeroed after the
                            // State change, because the State setter does not touch it.
                            if (Velocity.Length() < 3)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotNoise4");

                                State = ShieldBotCoreState.Idle;
                                Velocity = Vector2.Zero;
                            }
                        }

                        break;
                    }

                // Barrage leaves the core where Idle stopped it and lets the shield run its own
                // Barrage state.
                case (int)ShieldBotCoreState.Barrage:
                    {
                        bShield.Center = Center;

                        attackTimer += elapsedTimeMilliseconds;
                        // During the first 150 ms the shield is switched to Barrage once, with a
                        // sound.
                        if (attackTimer < 150)
                        {
                            if (bShield.State != ShieldBotShieldState.Barrage)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotNoise2");
                                bShield.State = ShieldBotShieldState.Barrage;
                            }
                        }
                        else
                        {
                            // After that, the attack ends once the shield's state is back to
                            // Defend; the core only watches for that change.
                            if (bShield.State == ShieldBotShieldState.Defend)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotNoise4");
                                State = ShieldBotCoreState.Idle;
                            }
                        }

                        break;
                    }

                // Fling spins the shield up and stops it facing the player. It then throws the
                // shield at the player's position, waits, and flies the core to where the shield
                // landed to rejoin it.
                case (int)ShieldBotCoreState.Fling:
                    {
                        if (attackPhase == 0)
                        {
                            bShield.Center = Center;
                            // Clearing flingTarget on each frame of phase 0 lets phase 1 detect
                            // its own first frame.
                            flingTarget = Vector2.Zero;

                            if (bShield.State != ShieldBotShieldState.Spin)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotNoise3");
                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotRev");
                                bShield.State = ShieldBotShieldState.Spin;
                            }

                            // This uses the same first-frame spin restart as Wheel, but the spin
                            // rises to 30 and the spin-up lasts just over 1000 ms.
                            if (attackTimer <= 0)
                            {
                                bShield.SpinSpeed = 0;
                            }

                            bShield.SpinSpeed += 1;
                            if (bShield.SpinSpeed >= 30)
                            {
                                bShield.SpinSpeed = 30;
                            }

                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > 1000)
                            {
                                attackTimer = 0;
                                attackPhase += 1;
                            }                            
                        }
                        else if (attackPhase == 1)
                        {
                            bShield.Center = Center;
                            // The unit direction from the core to the player is captured once, on
                            // the first frame of phase 1, so later player movement does not change
                            // where the shield stops.
                            if (flingTarget == Vector2.Zero)
                            {
                                flingTarget = Game1.Player.Center - Center;
                                flingTarget.Normalize();
                            }

                            // The shield's facing is the up vector (0, -1) rotated by the shield's
                            // Rotation in degrees.
                            Vector2 sDir = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(bShield.Rotation)));
                            sDir.Normalize();

                            float dif = Vector2.Dot(flingTarget, sDir);
                            // Both vectors are unit length, so the dot product is the cosine of
                            // the angle between them; 0.85 means within about 32 degrees of the
                            // player direction.
                            if (dif >= 0.85f)
                            {
                                // stop

                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotStop");
                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotStop");

                                // The shield's rotation is snapped exactly onto the captured
                                // direction, so it points straight along it while the warning
                                // runs.
                                bShield.Rotation = Entity.Vector2ToDegrees_Special(flingTarget);
                                bShield.SpinSpeed = 0;
                                attackTimer = 0;

                                attackPhase += 1;
                            }
                        }
                        else if (attackPhase == 2)
                        {
                            bShield.Center = Center;
                            attackTimer += elapsedTimeMilliseconds;
                            // After FLING_WARNING ms, flingTarget is reused to hold the player's
                            // current position, kept within X 400 to 2500 and Y 350 to 1150.
                            if (attackTimer >= FLING_WARNING)
                            {
                                flingTarget = Game1.Player.Center;

                                if (flingTarget.X < 400)
                                {
                                    flingTarget.X = 400;
                                }
                                if (flingTarget.X > 2500)
                                {
                                    flingTarget.X = 2500;
                                }
                                if (flingTarget.Y < 350)
                                {
                                    flingTarget.Y = 350;
                                }
                                if (flingTarget.Y > 1150)
                                {
                                    flingTarget.Y = 1150;
                                }

                                attackTimer = 0;
                                attackPhase += 1;

                                // The shield is launched from the core toward that point at
                                // FLING_SPEED, with a spin of 15.
                                bShield.Velocity = flingTarget - Center;
                                bShield.Velocity.Normalize();
                                bShield.Velocity *= FLING_SPEED;
                                bShield.SpinSpeed = 15;

                                MIRIZOAudioEngine.GetInstance().PlaySound("sBotFling");
                            }
                        }
                        else if (attackPhase == 3)
                        {
                            // In flight the core calls the shield's update itself each frame and
                            // no longer pins the shield to its center.
                            bShield.customUpdate(elapsedTimeMilliseconds);

                            attackTimer += elapsedTimeMilliseconds;
                            // After 350 ms the shield switches to its Fling state, once.
                            if (attackTimer > 350 && bShield.State != ShieldBotShieldState.Fling)
                            {
                                bShield.State = ShieldBotShieldState.Fling;
                            }


                            // Within 192 units of the aim point the shield brakes by 25% per
                            // frame, scaled by EntityTimeSpeed. From speed 17 at EntityTimeSpeed
                            // 1, it drops below 0.25 after 15 frames.
                            if ((bShield.Center - flingTarget).Length() <= 192)
                            {
                                Vector2 vDif = (bShield.Velocity * 0.75f) - bShield.Velocity;
                                vDif *= EntityTimeSpeed;

                                bShield.Velocity += vDif;

                                if (bShield.Velocity.Length() < 0.25f)
                                {
                                    // When the shield stops, its spin speed is doubled.
                                    bShield.SpinSpeed *= 2;
                                    bShield.Velocity = Vector2.Zero;

                                    attackTimer = 0;
                                    attackPhase += 1;
                                }
                            }
                        }
                        else if (attackPhase == 4)
                        {
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > 750)
                            {
                                // After a 750 ms rest, the timer is reloaded with FLING_PAUSE for
                                // phase 5 to count down.
                                attackTimer = FLING_PAUSE;
                                attackPhase += 1;
                            }
                        }
                        else if (attackPhase == 5)
                        {
                            if (bShield.State != ShieldBotShieldState.Spin)
                            {
                                bShield.State = ShieldBotShieldState.Spin;
                            }

                            bShield.SpinSpeed -= 1;
                            // Spin falls by 1 per frame, and the FLING_PAUSE countdown runs only
                            // once it reaches 0. Then the core flies at speed 25 toward where the
                            // shield sits.
                            if (bShield.SpinSpeed <= 0)
                            {
                                bShield.SpinSpeed = 0;

                                attackTimer -= elapsedTimeMilliseconds;
                                if (attackTimer <= 0)
                                {
                                    Velocity = bShield.Center - Center;
                                    Velocity.Normalize();
                                    Velocity *= 25;


                                    attackTimer = 0;
                                    attackPhase += 1;
                                }
                            }
                        }
                        else if (attackPhase == 6)
                        {
                            // Within 224 units of the shield the core brakes by 10% per frame.
                            // Below speed 5 it snaps onto the shield's center, so the shield
                            // reattaches in Idle without a jump.
                            if ((Center - bShield.Center).Length() <= 224)
                            {
                                Vector2 vDif = (Velocity * 0.9f) - Velocity;
                                vDif *= EntityTimeSpeed;

                                Velocity += vDif;


                                if (Velocity.Length() < 5)
                                {
                                    Center = bShield.Center;
                                    Velocity = Vector2.Zero;

                                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotNoise4");
                                    State = ShieldBotCoreState.Idle;
                                }
                            }
                        }
                        break;
                    }

                // Any unknown state value falls back to Idle.
                default:
                    {
                        State = ShieldBotCoreState.Idle;
                        break;
                    }

            }

            // Aims the sprite at the player every frame, in every state.
            rotation = Entity.Vector2ToRadians(Game1.Player.Center - Center);

            if (shudderTimer > 0)
            {
                shudderTimer -= elapsedTimeMilliseconds;

                // While the timer runs, the offset alternates between 8 and -8 each frame; when
                // the timer expires, both are zeroed.
                if (shudderAmount == 0)
                {
                    shudderAmount = 8;
                }
                else
                {
                    shudderAmount *= -1;
                }
            }
            else if (shudderTimer <= 0)
            {
                shudderTimer = 0;
                shudderAmount = 0;
            }

            animTimer += elapsedTimeMilliseconds;
            // Every 333 ms the sprite row toggles, and each switch to row 1 spawns a flash 32
            // units from the center along the rotated up axis.
            if (animTimer > 333)
            {
                animTimer = 0;
                if (frameY == 0)
                {
                    frameY = 1;

                    Vector2 pos = Vector2.Transform(new Vector2(0, -32), Matrix.CreateRotationZ(rotation));
                    ParticleFactory.getInstance().MakeP_sBotBigFlash(Center + pos, texture);
                }
                else
                {
                    frameY = 0;
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);

            // A second base update during Wheel phase 3 doubles how far the core moves per frame.
            if (extraUpdate)
            {
                base.customUpdate(elapsedTimeMilliseconds);
            }
        }


        #region Death Effect Methods
        /// <summary>
        /// Spawns sparks in random directions, starting 128 to 191 units out and flying outward at
        /// 12 to 23. Each spark takes one of five 20 pixel cells from a row of the level's entity
        /// texture.
        /// </summary>
        protected void makeSparks(int numberOfSparks)
        {
            Vector2 dir = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i++)
            {
                dir = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dir * (float)Game1.RandomNumber.Next(128, 192)), dir * ((float)Game1.RandomNumber.Next(12, 24)), game.CurrentLevel.EntityTexture, new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 173, 20, 20), // spark
                    5f, 1f, 255, 18, Vector2ToRadians(dir), 0f, new Vector2(10f, 10f), 1, 0, false, 0f, Color.White);
            }
        }

        /// <summary>
        /// Follows the same pattern as makeSparks for scrap pieces: they start 128 units out, move
        /// at 14 to 19, and are tinted.
        /// </summary>
        protected void makeScraps(int numberOfScraps)
        {
            Vector2 dir = Vector2.Zero;
            for (int i = 0; i < numberOfScraps; i++)
            {
                dir = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dir * 128), dir * ((float)Game1.RandomNumber.Next(14, 20)), game.CurrentLevel.EntityTexture, new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 133, 20, 20), // scrap
                    Game1.RandomNumber.Next(5, 10), 1f, 255, 2, Vector2ToRadians(dir), dir.X * 4, new Vector2(10f, 10f), 1, 0, false, 1f, new Color(141, 125, 114));
            }
        }

        /// <summary>
        /// Spawns slow smoke puffs 96 units out, in random directions.
        /// </summary>
        protected void makeSmoke(int numberOfSmoke)
        {
            Vector2 dir = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i++)
            {
                dir = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dir * 96), dir * 4, game.CurrentLevel.EntityTexture, new Rectangle(226, 331, 32, 32), // smoke
                    4f, 1f, 255, 1, 0f, 0f, new Vector2(16f, 16f), 16, 5, true, 0f, Color.White);
            }
        }

        /// <summary>
        /// Spawns a single explosion particle at the core's center.
        /// </summary>
        protected void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, game.CurrentLevel.EntityTexture, new Rectangle(240, 285, 34, 34), // internal explosion
                        12f, 1.01f, 255, 1, 0f, 0f, new Vector2(17f, 17f), 14, 1, true, 0f, Color.White);
        }
        #endregion
        #region Do Effect, Regular Logic

        protected override void Die()
        {
            // The Alive check makes repeated Die calls after death do nothing.
            if (!Alive)
                return;

            // Plays one of three explosion sounds at random.
            int sound = Game1.RandomNumber.Next(0, 3);
            if (sound == 0)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode1");
            }
            else if (sound == 1)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode2");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode3");
            }

            // The playedFxThisFrame flag limits the death burst to once per frame.
            if (!(playedFxThisFrame))
            {
                makeExplosion();
                makeSmoke(3);
                makeSparks(5);
                makeScraps(4);
                playedFxThisFrame = true;
            }

            // Notifies the shield before the core itself dies.
            bShield.CoreDied();

            base.Die();
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // do flinching sound
            if (Game1.GetRandomBool())
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");
            }

            // Hit sparks are skipped when effects have already played this frame.
            if (!(playedFxThisFrame))
            {
                makeSparks(3);
            }

            // A hit restarts the 250 ms shudder and the hurt sounds only when 75 ms or less
            // remain, so repeated hits during the first 175 ms do not restart it.
            if (shudderTimer <= 75)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("sBotHurtA");
                MIRIZOAudioEngine.GetInstance().PlaySound("sBotHurtB");

                shudderTimer = 250;
            }

            base.TakeDamage(damageAmount, causesFlinching);
        }

        #endregion

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws the 50 pixel cell at column 90 and row frameY, centered on its middle, rotated
            // toward the player and scaled 4x. The shudder offset shifts both X and Y, so the
            // jitter is diagonal.
            spriteBatch.Draw(texture, Center + new Vector2(shudderAmount), new Rectangle(90, 50 * frameY, 50, 50), Color.White, rotation, new Vector2(25), 4, SpriteEffects.None, 0);
        }
    }
}
