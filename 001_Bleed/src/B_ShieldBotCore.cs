/*
 * A boss core runs a state machine that drives a separate shield entity it creates and keeps in
 * bShield. The states are Idle, Wheel, Barrage and Fling. Idle makes three to five hops between
 * random points, then picks an attack that differs from the last one. Each attack runs through
 * numbered phases in attackPhase, timed by attackTimer, and ends by setting State back to Idle.
 * Assigning State is the only reset of these shared counters, so every state treats phase 0 and
 * timer 0 as its entry point. After the state logic, each update turns the core toward the player,
 * runs the hurt shudder and the two-frame animation, and then calls the base update once or twice.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class B_ShieldBotCore : Boss
    {

        public enum ShieldBotCoreState
        {
            Idle, Wheel, Barrage, Fling
        }
        /// <summary>
        /// Bounds for random Idle target points. Random.Next excludes the upper bound, so X falls
        /// in 480..2399 and Y in 350..949.
        /// </summary>
        const int MIN_X = 480;
        const int MAX_X = 2400;
        const int MIN_Y = 350;
        const int MAX_Y = 950;

        /// <summary>
        /// attackTimer and attackPhase are reused by every state with different meanings. Some
        /// phases count the timer up, others count it down, and Idle uses attackPhase as a hop
        /// counter.
        /// </summary>
        ShieldBotCoreState state = ShieldBotCoreState.Idle;
        Texture2D texture, pTexture;
        float rotation = 0;
        E_ShieldBotShield bShield;
        Vector2 targetPos;
        int animTimer;
        int frameY = 0, attackTimer = 0, attackPhase = 0;
        /// <summary>
        /// When true, the base update runs twice in one customUpdate, doubling the distance moved
        /// per frame. Only Wheel phase 3 sets it.
        /// </summary>
        bool extraUpdate = false;
        /// <summary>
        /// Holds the int value of the last non-Idle state, so Idle can avoid picking the same
        /// attack twice in a row. It is 0 (Idle) at start, so the first pick may be any of the
        /// three attacks.
        /// </summary>
        int lastBossState = 0;
        /// <summary>
        /// shudderAmount is the pixel offset added to the draw position, and it flips sign on each
        /// update while shudderTimer runs.
        /// </summary>
        int shudderTimer = 0, shudderAmount = 0;
        int MOVE_SPEED = 35;
        Vector2 targetVel = Vector2.Zero, flingTarget = Vector2.Zero;
        bool WHEEL_SECOND_ATTACK = true;
        int WHEEL_ROF = 200;
        int IDLE_TIME = 1500;
        int FLING_SPEED = 25;
        int FLING_WARNING = 500;
        int FLING_PAUSE = 500;

        public B_ShieldBotCore()
            : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;

            width = 136;
            height = 136;

            Weight = 0;
            Knockback = 25;
            Invincible = false;
            Unflinching = true;

            Velocity.X = 0;
            Velocity.Y = 0;

            moneyWorth = 125;

            // Reset runs before the textures load and before the shield exists. It only reads
            // difficulty values and the current Center to pick the first target.
            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/ShieldBot");
            pTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");

            // The shield is a separate entity that the core repositions and switches between
            // states from customUpdate.
            bShield = EntityFactory.getInstance().makeE_ShieldBotShield(Center);
        }
        public override void Reset()
        {
            //Entity
            Health = MIRIZODifficultyEngine.GetInstance().GetShieldBotHealth();
            MAX_HEALTH = MIRIZODifficultyEngine.GetInstance().GetShieldBotHealth();
            DAMAGE = MIRIZODifficultyEngine.GetInstance().GetShieldBotDamage();

            //Difficulty Options
            MOVE_SPEED = MIRIZODifficultyEngine.GetInstance().GetShieldBotMoveSpeed();
            WHEEL_SECOND_ATTACK = MIRIZODifficultyEngine.GetInstance().GetShieldBotWheelSecondAttack();
            WHEEL_ROF = MIRIZODifficultyEngine.GetInstance().GetShieldBotWheelROF();
            IDLE_TIME = MIRIZODifficultyEngine.GetInstance().GetShieldBotIdleTime();
            FLING_SPEED = MIRIZODifficultyEngine.GetInstance().GetShieldBotFlingSpeed();
            FLING_WARNING = MIRIZODifficultyEngine.GetInstance().GetShieldBotFlingWarning();
            FLING_PAUSE = MIRIZODifficultyEngine.GetInstance().GetShieldBotFlingPause();

            getNewTargetPos();
            base.Reset();
        }

        public ShieldBotCoreState State
        {
            get { return state; }
            // Every transition clears attackTimer, attackPhase and extraUpdate, because each
            // state's first phase expects them at zero. Setting Idle from inside an attack saves
            // that attack as lastBossState. Leaving Idle does not overwrite it.
            set
            {
                if(state != ShieldBotCoreState.Idle)
                    lastBossState = (int)state;

                attackTimer = 0;
                attackPhase = 0;
                extraUpdate = false;
                state = value;
            }
        }

        /// <summary>
        /// Picks a new target by rejection sampling. It draws random points in the bounds until one
        /// lies strictly between 250 and 1000 pixels from the current Center.
        /// </summary>
        void getNewTargetPos()
        {
            float dist = 0;
            while(!(dist > 250 && dist < 1000))
            {
                targetPos = new Vector2((float)Game1.RandomNumber.Next(MIN_X, MAX_X), (float)Game1.RandomNumber.Next(MIN_Y, MAX_Y));
                dist = (targetPos - Center).Length();
            }
        }
        
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            switch (State)
            {
                // Idle moves toward targetPos, brakes near it and pauses, then picks a new target.
                // It does this attackPhase times before starting an attack.
                case ShieldBotCoreState.Idle:
                    bShield.Center = Center;
                    if (bShield.State != ShieldBotShieldState.Defend)
                        bShield.State = ShieldBotShieldState.Defend;

                    // attackPhase is 0 on entry because of the State setter, so this runs once per
                    // Idle visit. It flashes and sets the hop count to 3, 4 or 5.
                    if(attackPhase <= 0)
                    {
                        ParticleFactory.getInstance().MakeP_sBotReallyBigFlash(Center, texture);
                        attackPhase = Game1.RandomNumber.Next(3, 6);
                    }

                    Weight = 0;
                        
                    // Far from the target, velocity eases 5% of the way toward full speed on each
                    // update. For example, from rest with MOVE_SPEED 35 heading right, the first
                    // update gives velocity (1.75, 0).
                    if((targetPos - Center).Length() > 256)
                    {
                        targetVel = (targetPos - Center);
                        targetVel.Normalize();
                        targetVel *= MOVE_SPEED;

                        Velocity = Vector2.Lerp(Velocity, targetVel, 0.05f);
                    }
                    else
                    {
                        // Within 256 pixels of the target, velocity shrinks by 10% per update at
                        // EntityTimeSpeed 1, and the shrink scales with time speed. Below 1 it
                        // stops, and a pause begins: IDLE_TIME on the last hop, 100 ms on the
                        // others.
                        if(attackTimer <= 0)
                        {
                            Vector2 delta = Velocity * 0.9f - Velocity;
                            delta *= EntityTimeSpeed;
                            Velocity += delta;

                            if(Velocity.Length() < 1)
                            {
                                Velocity = Vector2.Zero;
                                if(attackPhase <= 1)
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
                            // During a pause the core stays still. When the pause ends, a new
                            // target is chosen and one hop is used up. When the hops run out, an
                            // attack is picked.
                            Velocity = Vector2.Zero;
                            attackTimer -= elapsedTimeMilliseconds;
                            if(attackTimer <= 0)
                            {
                                getNewTargetPos();
                                attackTimer = 0;
                                attackPhase--;

                                if(attackPhase <= 0)
                                {
                                    // Random.Next(1, 4) yields 1 to 3, which are Wheel, Barrage
                                    // and Fling. The loop redraws until the pick differs from
                                    // lastBossState.
                                    int choice = lastBossState;
                                    while(choice == lastBossState)
                                        choice = Game1.RandomNumber.Next(1, 4);

                                    State = (ShieldBotCoreState)choice;
                                }
                            }
                        }
                    }

                    break;

                // Wheel: the core spins up, drops to the ground line at Y 1184, rolls toward the
                // player to a side wall, and jumps across with an optional missile pass. It then
                // slows down and returns to Idle.
                case ShieldBotCoreState.Wheel:
                    bShield.Center = Center;
                    if (bShield.State != ShieldBotShieldState.Spin)
                    {
                        bShield.State = ShieldBotShieldState.Spin;
                    }

                    // Phase 0 holds the core still while the shield's spin ramps up by 1 per
                    // update, capped at 25. The sounds play only on the first update, while
                    // attackTimer is still 0. After more than 500 ms it moves on.
                    if (attackPhase == 0)
                    {
                        Weight = 0;
                        Velocity = Vector2.Zero;
                        if(attackTimer == 0)
                            bShield.SpinSpeed = 0;
                        bShield.SpinSpeed += 1;
                        if (bShield.SpinSpeed > 25)
                            bShield.SpinSpeed = 25;
                        if (attackTimer <= 0)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotNoise1");
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotRev");
                        }
                        attackTimer += elapsedTimeMilliseconds;
                        if(attackTimer > 500)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 1)
                    {
                        bShield.SpinSpeed = 25;
                        Weight = 5;
                        if (Center.Y > 1184)
                        {
                            Center = new Vector2(Center.X , 1184);
                            Velocity.Y = -30;
                            attackPhase++;
                            Game1.Camera.Shake(Vector2.Zero, 30);
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotHitGround");
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        Weight = 5;
                        if (Center.Y > 1184)
                        {
                            Center = new Vector2(Center.X , 1184);
                            if(Game1.Player.Center.X < Center.X)
                            {
                                Velocity.X = -20;
                                bShield.RotateClockwise = false;
                            }
                            else
                            {
                                Velocity.X = 20;
                                bShield.RotateClockwise = true;
                            }
                            Game1.Camera.Shake(Vector2.Zero, 15);
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotHitGround");
                            Velocity.Y = -10;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 3)
                    {
                        Weight = 2.5f;
                        extraUpdate = true;
                        if (Center.Y > 1184)
                        {
                            Game1.Camera.Shake(Vector2.Zero, 15);
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotHitGround");
                            Center = new Vector2(Center.X, 1184);
                            Velocity.Y = -10;
                        }
                        if(Center.X > 2464 || Center.X < 416)
                        {
                            if (Center.X > 2464)
                                Center = new Vector2(2464, Center.Y);
                            else
                                Center = new Vector2(416, Center.Y);
                            Velocity.X = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 4)
                    {
                        // Phase 4 rises at a fixed 35 per update until it is above Y 896. It then
                        // launches horizontally toward the arena's middle: rightward if X is below
                        // 1400, otherwise leftward. The spin direction flips. WHEEL_SECOND_ATTACK
                        // decides whether the missile pass (phases 5 and 6) runs or is skipped to
                        // phase 7.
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

                            attackTimer = WHEEL_ROF;
                            if(WHEEL_SECOND_ATTACK)
                            {
                                attackPhase++;
                            }
                            else
                            {
                                attackPhase = 7;
                            }
                        }
                    }
                    else if (attackPhase == 5)
                    {
                        // Phase 5 falls and bounces across the arena and fires a missile at random
                        // intervals. With WHEEL_ROF 200, each interval is 150 to 249 ms. Reaching
                        // a wall leads to phase 6.
                        Weight = 5f;
                        attackTimer -= elapsedTimeMilliseconds;
                        if(attackTimer <= 0)
                        {
                            bShield.FireMissile(0);
                            attackTimer = Game1.RandomNumber.Next(WHEEL_ROF - 50, WHEEL_ROF + 50);
                        }
                        if (Center.Y > 1184)
                        {
                            Game1.Camera.Shake(Vector2.Zero, 15);
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotHitGround");
                            Center = new Vector2(Center.X, 1184);
                            Velocity.Y = -10;
                        }
                        if (Center.X > 2464 || Center.X < 416)
                        {
                            if (Center.X > 2464)
                                Center = new Vector2(2464, Center.Y);
                            else
                                Center = new Vector2(416, Center.Y);
                            Velocity.X = 0;
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 6)
                    {
                        // Phase 6 is the same climb as phase 4, but it always continues to phase
                        // 7.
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

                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 7)
                    {
                        // Phase 7 lets Weight slow the upward launch until vertical speed is above
                        // -4, close to the top of the arc.
                        Weight = 5;
                        if (Velocity.Y > -4)
                        {
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 8)
                    {
                        // Phase 8 turns off Weight, cuts velocity by 5% per update and winds the
                        // spin down. Under speed 3 it returns to Idle.
                        Weight = 0;

                        Velocity *= 0.95f;

                        bShield.SpinSpeed -= 1;
                        if (bShield.SpinSpeed < 0)
                            bShield.SpinSpeed = 0;

                        if (Velocity.Length() < 3)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotNoise4");
                            State = ShieldBotCoreState.Idle;
                            Velocity = Vector2.Zero;
                        }
                    }
                    break;

                // Barrage hands control to the shield. For the first 150 ms it puts the shield in
                // Barrage state, once. After that it waits until the shield's own logic sets it
                // back to Defend, so the shield decides how long the barrage lasts.
                case ShieldBotCoreState.Barrage:
                    bShield.Center = Center;
                    attackTimer += elapsedTimeMilliseconds;
                    if(attackTimer < 150)
                    {
                        if (bShield.State != ShieldBotShieldState.Barrage)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotNoise2");
                            bShield.State = ShieldBotShieldState.Barrage;
                        }
                    }
                    else if(bShield.State == ShieldBotShieldState.Defend)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("sBotNoise4");
                        State = ShieldBotCoreState.Idle;
                    }

                    break;

                case ShieldBotCoreState.Fling:
                    // Fling phase 0 spins the shield up to 30 over about 1 s. It also clears
                    // flingTarget, which phase 1 then treats as "not yet aimed".
                    if(attackPhase == 0)
                    {
                        bShield.Center = Center;
                        flingTarget = Vector2.Zero;
                        if (bShield.State != ShieldBotShieldState.Spin)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotNoise3");
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotRev");
                            bShield.State = ShieldBotShieldState.Spin; 
                        }
                        if (attackTimer <= 0)
                            bShield.SpinSpeed = 0;
                        bShield.SpinSpeed += 1;
                        if (bShield.SpinSpeed >= 30)
                            bShield.SpinSpeed = 30;
                        attackTimer += elapsedTimeMilliseconds;
                        if(attackTimer > 1000)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if(attackPhase == 1)
                    {
                        bShield.Center = Center;
                        // The direction to the player is taken once, when flingTarget is still
                        // zero, so the aim does not follow the player while the shield spins.
                        if (flingTarget == Vector2.Zero)
                        {
                            flingTarget = Game1.Player.Center - Center;
                            flingTarget.Normalize();
                        }

                        // The shield's facing is (0, -1) rotated by its Rotation in degrees. A dot
                        // product of at least 0.85 means it points within about 32 degrees of the
                        // aim. It then snaps exactly onto the aim and stops spinning.
                        Vector2 shieldDir = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(bShield.Rotation)));
                        shieldDir.Normalize();

                        if(Vector2.Dot(flingTarget, shieldDir) >= 0.85f)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotStop");
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotStop");
                            bShield.Rotation = Vector2ToDegrees_Special(flingTarget);
                            bShield.SpinSpeed = 0;
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        bShield.Center = Center;

                        attackTimer += elapsedTimeMilliseconds;
                        // After FLING_WARNING ms, the shield is thrown at FLING_SPEED toward the
                        // player's current position. That position is clamped to X 400..2500 and Y
                        // 350..1150.
                        if(attackTimer >= FLING_WARNING)
                        {
                            //Let's fling that sucker.
                            flingTarget = Game1.Player.Center;
                            if (flingTarget.X < 400)
                                flingTarget.X = 400;
                            if (flingTarget.X > 2500)
                                flingTarget.X = 2500;
                            if (flingTarget.Y < 350)
                                flingTarget.Y = 350;
                            if (flingTarget.Y > 1150)
                                flingTarget.Y = 1150;

                            attackTimer = 0;
                            attackPhase++;

                            bShield.Velocity = flingTarget - Center;
                            bShield.Velocity.Normalize();
                            bShield.Velocity *= FLING_SPEED;
                            bShield.SpinSpeed = 15;
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotFling");

                        }
                    }
                    else if (attackPhase == 3)
                    {
                        // While flung, the core calls the shield's customUpdate itself. From this
                        // phase on the core no longer sets bShield.Center, so the shield travels
                        // on its own.
                        bShield.customUpdate(elapsedTimeMilliseconds);
                        attackTimer += elapsedTimeMilliseconds;
                        if(attackTimer > 350)
                        {
                            if (bShield.State != ShieldBotShieldState.Fling)
                                bShield.State = ShieldBotShieldState.Fling;
                        }
                        // Within 192 pixels of the target, the shield's velocity shrinks by 25%
                        // per update at time speed 1. Below 0.25 it stops, and its spin doubles,
                        // for example from 15 to 30.
                        if((bShield.Center - flingTarget).Length() <= 192)
                        {
                            Vector2 delta = bShield.Velocity * 0.75f - bShield.Velocity;
                            delta *= EntityTimeSpeed;
                            bShield.Velocity += delta;

                            if(bShield.Velocity.Length() < 0.25f)
                            {
                                bShield.SpinSpeed *= 2;
                                bShield.Velocity = Vector2.Zero;
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                    }
                    else if (attackPhase == 4)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if(attackTimer > 750) //Finish FlingpoTing
                        {
                            // attackTimer switches from counting up to counting down here. Phase 5
                            // spends FLING_PAUSE only after the spin has fully wound down.
                            attackTimer = FLING_PAUSE; //this is for the snap attack
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 5)
                    {
                        if (bShield.State != ShieldBotShieldState.Spin)
                        {
                            bShield.State = ShieldBotShieldState.Spin;
                        }
                        bShield.SpinSpeed -= 1;
                        if (bShield.SpinSpeed <= 0)
                        {
                            bShield.SpinSpeed = 0;
                            attackTimer -= elapsedTimeMilliseconds;
                            if (attackTimer <= 0)
                            {
                                // The core dashes at speed 25 from its current spot toward where
                                // the shield rests.
                                Velocity = bShield.Center - Center;
                                Velocity.Normalize();
                                Velocity *= 25;
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                    }
                    else if (attackPhase == 6)
                    {
                        // Within 224 pixels of the shield, the core brakes by 10% per update.
                        // Under speed 5 it snaps onto the shield's center, which makes the two
                        // line up again for Idle.
                        if((Center - bShield.Center).Length() <= 224)
                        {
                            Vector2 delta = Velocity * 0.9f - Velocity;
                            delta *= EntityTimeSpeed;
                            Velocity += delta;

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
                default:
                    // Any value outside the four states falls back to Idle, which also resets the
                    // counters.
                    State = ShieldBotCoreState.Idle;
                    break;
            }

            // The core always faces the player in radians, whatever its state. The outro and the
            // draw call use this angle too.
            rotation = Vector2ToRadians(Game1.Player.Center - Center);

            // While shudderTimer runs, the offset alternates between 8 and -8 on each update,
            // starting from 8. Once the timer has run out, the offset returns to 0.
            if(shudderTimer > 0)
            {
                shudderTimer -= elapsedTimeMilliseconds;
                if (shudderAmount == 0)
                    shudderAmount = 8;
                else
                    shudderAmount *= -1;
            }
            else if (shudderTimer <= 0)
            {
                shudderTimer = 0;
                shudderAmount = 0;
            }

            animTimer += elapsedTimeMilliseconds;
            // The sprite alternates rows every 333 ms. Each switch to row 1 emits a flash 32
            // pixels ahead along the facing.
            if(animTimer > 333)
            {
                animTimer = 0;
                if(frameY == 0)
                {
                    frameY = 1;
                    Vector2 offSet = Vector2.Transform(new Vector2(0, -32), Matrix.CreateRotationZ(rotation));
                    ParticleFactory.getInstance().MakeP_sBotBigFlash(Center + offSet, texture);
                }
                else
                    frameY = 0;
            }

            // The base update applies Velocity and Weight, so every velocity set above takes
            // effect here.
            base.customUpdate(elapsedTimeMilliseconds);

            if (extraUpdate)
                base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void Die()
        {
            // The guard keeps a second Die call from replaying the outro, achievement and shield
            // teardown.
            if (!Alive)
                return;

            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
            EntityFactory.getInstance().makeWE_ShieldBot_Outro(Center, rotation, bShield.Rotation);

            // The achievement unlocks only when the HUD's style rank is at least S_Plus at the
            // moment of death.
            if(IJCHUDEngine.GetInstance().StyleRank >= StyleRank.S_Plus)
                MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_White);

            bShield.CoreDied();
            base.Die();
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            Vector2 dir;
            // Three particles burst 32 pixels out in random directions, at speed 5 to 9.
            for (int i = 0; i < 3; i++)
            {
                dir = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + dir * 32, dir * Game1.RandomNumber.Next(5, 10), pTexture, new Rectangle(34, 347, 20, 20),
                    2f, 1f, 192, 1, Vector2ToRadians(dir), 0, new Vector2(10), 8, 2, true, 0, Color.White);
            }

            // Hurt sounds play and the 250 ms shudder restarts only when at most 75 ms of the
            // previous shudder remain. Hits in the first 175 ms of a shudder still deal damage but
            // do not extend it.
            if(shudderTimer <= 75)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("sBotHurtA");
                MIRIZOAudioEngine.GetInstance().PlaySound("sBotHurtB");
                shudderTimer = 250;
            }

            base.TakeDamage(damageAmount, causesFlinching);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws a 50 by 50 source frame at scale 4, so it appears 200 pixels across, centered
            // on origin 25. The shudder offset moves it diagonally.
            spriteBatch.Draw(texture, Center + (Vector2.One * shudderAmount), new Rectangle(90, 50 * frameY, 50, 50), Color.White, rotation, new Vector2(25), 4f, SpriteEffects.None, 0);
        }
    }
}
