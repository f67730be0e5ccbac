/*
 * Runs a flying boss that repositions by dashing between random arena points, often firing at the
 * player on arrival, and after enough dash runs launches one of three scripted attacks: a shuttle
 * slam, a bazooka volley or a multi-pass rush. customUpdate drives a state machine in which
 * BossState picks the attack and attackPhase and attackTimer step through it; the BossState setter
 * clears those counters, so every state starts at phase 0. Idle, Shuttle and Bazooka request
 * movement by setting targetCenter and zooming, and the shared zoom block then steers there and
 * calls arrivedAtTargetPosition. Reset applies difficulty tuning and creates the hit boxes that
 * each update repositions, and customDraw picks sprites from the drawType the update left behind.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    /// <summary>
    /// The racer and its shuttle move independently: the racer through Center and Velocity, the
    /// shuttle through hb_shuttle, which is mostly parked 500 px above y = 0 over the arena center.
    /// </summary>
    public class B_Robo_BunnyRockette : Boss
    {
        /// <summary>
        /// The numeric values matter: states are cast to and from int, and the attack picker draws
        /// 1 to 3, so Shuttle, Bazooka and Rush must stay at 1, 2 and 3 with Idle at 0.
        /// </summary>
        private enum RacerBossState
        {
            Idle,
            Shuttle,
            Bazooka,
            Rush
        }

        /// <summary>
        /// Changed only through the BossState property, so that every transition clears the attack
        /// counters.
        /// </summary>
        private RacerBossState bossState = RacerBossState.Idle;

        /// <summary>
        /// Default zoom tuning; each of the four difficulty cases in Reset overwrites all of these.
        /// ZOOM_SPEED is both the per-sub-step speed and the arrival distance.
        /// </summary>
        private int ZOOM_SPEED = 25;
        /// <summary>
        /// Number of base.customUpdate calls per frame while zooming at normal time speed; at
        /// TimeSpeed 0.8 or less only one runs.
        /// </summary>
        private int UPDATES_PER_ZOOM = 5;
        /// <summary>
        /// Idle wait in milliseconds after a run's last dash, when no shots are left.
        /// </summary>
        private int PAUSE_AFTER_ZOOMS = 800;
        /// <summary>
        /// Upper bound for the short random Idle wait between shooting dashes; the wait is drawn
        /// from half this value up to one less than it, so 80 gives 40 to 79 ms.
        /// </summary>
        private int PAUSE_BETWEEN_ZOOMS = 40;
        /// <summary>
        /// Random.Next excludes its upper bound, so a run rolls MIN to MAX - 1 shots; Normal's 2
        /// and 4 give 2 or 3.
        /// </summary>
        private int SHOTS_PER_ZOOM_MIN = 3;
        private int SHOTS_PER_ZOOM_MAX = 6;
        /// <summary>
        /// Speed of every energy ball fired at the player, both in Idle and during Rush passes.
        /// </summary>
        private int SHOT_SPEED = 12;

        /// <summary>
        /// Constant speed of each Rush pass; a pass also ends once it is within twice this distance
        /// of its target.
        /// </summary>
        private int RUSH_SPEED = 35;
        /// <summary>
        /// The shot interval is 1000 / RUSH_SHOTS_PER_SEC with integer division, so 4 gives 250 ms
        /// and 3 gives 333 ms.
        /// </summary>
        private int RUSH_SHOTS_PER_SEC = 5;

        /// <summary>
        /// Sheet holding the racer, shuttle, flame and smoke frames; it is loaded in the
        /// constructor after Reset, which does not read it.
        /// </summary>
        private Texture2D texture;

        /// <summary>
        /// True while the zoom block steers the racer to targetCenter; findRandomTargetPosition and
        /// setNewTargetPosition set it, and only arrival clears it.
        /// </summary>
        private bool zooming = false;
        /// <summary>
        /// Zoom destination in world pixels. Arrival snaps Center onto it exactly, which is what
        /// lets the attack phases test Center == targetCenter.
        /// </summary>
        private Vector2 targetCenter = new Vector2(67f, 15f) * Game1.TileSize;

        /// <summary>
        /// Minimum distance in pixels between a random zoom target and both the racer and the
        /// player; Rush phase 5 also uses it as an 800 ms wait.
        /// </summary>
        private const int SAFE_DISTANCE = 800;

        /// <summary>
        /// Arena bounds in world pixels, built from tile coordinates. Random targets use them with
        /// an exclusive upper bound, while setNewTargetPosition accepts points lying exactly on
        /// them.
        /// </summary>
        private int ARENA_MIN_X = 7 * Game1.TileSize;
        private int ARENA_MAX_X = 37 * Game1.TileSize;
        private int ARENA_MIN_Y = 6 * Game1.TileSize;
        private int ARENA_MAX_Y = 20 * Game1.TileSize;
        /// <summary>
        /// Midline used to decide which side the player or racer is on; the shuttle hit box also
        /// parks at this X.
        /// </summary>
        private int ARENA_CENTER_X = 23 * Game1.TileSize;
        private int ARENA_CENTER_Y = 12 * Game1.TileSize;

        /// <summary>
        /// Millisecond accumulator for timed shots in Bazooka and Rush.
        /// </summary>
        private int shotTimer = 0;
        /// <summary>
        /// Its meaning depends on the state: shots left in the current Idle run, the volley index
        /// in Bazooka, or the number of finished passes in Rush.
        /// </summary>
        private int shotCounter = 0;

        /// <summary>
        /// Counts down in Idle and up during attacks, in milliseconds.
        /// </summary>
        private int attackTimer = 0;
        /// <summary>
        /// In Idle it counts dash runs from 0 to 4, and 4 triggers an attack; in each attack it
        /// indexes the current step.
        /// </summary>
        private int attackPhase = 0;

        /// <summary>
        /// Flame frame 0 to 2, which selects source X 0, 100 or 200 for both shuttle flames.
        /// </summary>
        private int rocketFlameY;
        private int rocketFlameTimer;
        private int smokeTimer;

        /// <summary>
        /// Racer body hit boxes, placed 80 px ahead of and behind Center along the direction of
        /// travel on each update.
        /// </summary>
        E_HitBox hb_bodyT;
        E_HitBox hb_bodyB;

        /// <summary>
        /// The shuttle hit box's Center is also where the shuttle sprite is drawn; the two helpers
        /// follow it at fixed offsets.
        /// </summary>
        E_HitBox hb_shuttle;
        E_HitBox hb_shuttleHelperL;
        E_HitBox hb_shuttleHelperR;

        /// <summary>
        /// Accumulator that advances animFrameX through 0, 1 and 2 once more than 83 ms has built
        /// up.
        /// </summary>
        private int animTimer;

        /// <summary>
        /// Racer facing. customDraw uses it, and the arm and head pivot offsets mirror their X with
        /// it.
        /// </summary>
        private SpriteEffects spriteEffects = SpriteEffects.None;

        /// <summary>
        /// Set by the state machine and the zoom block on each update, and read by customDraw and
        /// the pivot properties; only StaticWGun and ZoomWGun draw a separate head and arm.
        /// </summary>
        private enum RacerDrawType
        {
            Static,
            StaticWGun,
            Zoom,
            ZoomWGun,
            WindUp,
            Bazooka
        }

        private RacerDrawType drawType = RacerDrawType.Static;

        private int animFrameX = 0;

        /// <summary>
        /// Head column from -2 to 2, which gives source X 96 + 32 * headFrameX, from 32 to 160.
        /// customUpdate sets it from the angle to the player: a magnitude of 2.2 or more gives 2,
        /// 0.8 or less gives -2, and anything else gives -1 or 1 by sign, so -1.5 gives -1.
        /// </summary>
        private int headFrameX = 0;

        /// <summary>
        /// Mirrors the shuttle and marks its side: FlipHorizontally when the racer heads to the
        /// right edge, None when it heads to the left edge.
        /// </summary>
        private SpriteEffects shuttleSE = SpriteEffects.None;
        /// <summary>
        /// Random jitter added to the shuttle body's draw position during the Shuttle attack; Idle
        /// zeroes it.
        /// </summary>
        private Vector2 shuttleOffset = Vector2.One;

        /// <summary>
        /// Mirrors the X of offsets and directions with shuttleSE, so flames, smoke and bazooka aim
        /// flip together with the shuttle; (10, 5) becomes (-10, 5) when flipped.
        /// </summary>
        private Vector2 flipVector
        {
            get
            {
                if (shuttleSE == SpriteEffects.FlipHorizontally)
                    return new Vector2(-1f, 1f);
                else
                    return Vector2.One;
            }
        }

        /// <summary>
        /// Unit travel direction. When stopped it returns straight up, so the two body hit boxes
        /// stack 80 px above and below Center instead of collapsing onto it.
        /// </summary>
        private Vector2 normalizedVelocity
        {
            get
            {
                if (Velocity == Vector2.Zero)
                    return new Vector2(0f, -1f);

                Vector2 v = Velocity;
                v.Normalize();
                return v;
            }
        }

        /// <summary>
        /// Every assignment, even to the same state, zeroes attackTimer, attackPhase, shotTimer and
        /// shotCounter. Callers that need other starting values must set them after assigning, as
        /// Reset does.
        /// </summary>
        private RacerBossState BossState
        {
            get
            {
                return bossState;
            }

            set
            {
                // The state being left is recorded unless it is Idle, so lastBossState keeps the
                // last attack. If it could become Idle, the picker, which draws only 1 to 3, could
                // repeat the attack just used.
                if (bossState != RacerBossState.Idle)
                    lastBossState = (int)bossState;
                
                attackTimer = 0;
                attackPhase = 0;

                shotTimer = 0;
                shotCounter = 0;

                bossState = value;
            }
        }

        /// <summary>
        /// Starts as Idle, so the first attack may be any of the three.
        /// </summary>
        private int lastBossState = (int)RacerBossState.Idle;

        /// <summary>
        /// Reset runs before the texture load and sets health, tuning and hit boxes, so the Health
        /// values assigned just above are replaced by the difficulty's values.
        /// </summary>
        public B_Robo_BunnyRockette() : base()
        {
            // The racer passes through tiles and entities; its body areas are tracked by the
            // E_HitBox objects that are repositioned on every update.
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 80;
            height = 80;

            Weight = 0f;
            Knockback = 50;
            Invincible = false;
            Unflinching = true;
            alwaysUpdate = true;
            drawOnTop = true;

            Health = 350;
            MAX_HEALTH = 350;
            moneyWorth = 32;

            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_Racer");
        }

        /// <summary>
        /// Rerolls the target until it is at least SAFE_DISTANCE from both the racer and the
        /// player, giving up after 16 rolls and keeping the last roll. The current target is
        /// checked first, so a target that already qualifies is kept without a roll; after an
        /// arrival the target equals Center, the distance is 0, and at least one roll is made.
        /// </summary>
        private void findRandomTargetPosition()
        {
            int tries = 0;

            while ((targetCenter - Center).Length() < SAFE_DISTANCE || (targetCenter - Game1.Player.Center).Length() < SAFE_DISTANCE)
            {
                targetCenter = new Vector2(Game1.RandomNumber.Next(ARENA_MIN_X, ARENA_MAX_X),
                Game1.RandomNumber.Next(ARENA_MIN_Y, ARENA_MAX_Y));

                tries++;

                if (tries >= 16)
                    break;
            }

            // Set even when every roll failed, so a dash always starts.
            zooming = true;
        }

        /// <summary>
        /// A target outside the arena is ignored and no zoom starts. Shuttle and Bazooka call this
        /// with edge points on every frame of phase 0, which re-arms the zoom until arrival.
        /// </summary>
        private void setNewTargetPosition(Vector2 newPosition)
        {
            if (newPosition.X > ARENA_MAX_X
                || newPosition.X < ARENA_MIN_X
                || newPosition.Y > ARENA_MAX_Y
                || newPosition.Y < ARENA_MIN_Y)
                return;

            targetCenter = newPosition;
            zooming = true;
        }

        /// <summary>
        /// Ends a zoom by snapping exactly onto the target, stopping, and choosing a standing pose.
        /// Only in Idle does it also schedule the next dash and possibly shoot; the attack states
        /// rely on their own Center == targetCenter checks.
        /// </summary>
        private void arrivedAtTargetPosition()
        {
            Center = targetCenter;
            Velocity = Vector2.Zero;

            // drawType is set before the shot below, so gunTipPos is computed from the StaticWGun
            // arm pivot.
            if (shotCounter > 0)
                drawType = RacerDrawType.StaticWGun;
            else
                drawType = RacerDrawType.Static;

            zooming = false;

            if (BossState == RacerBossState.Idle)
            {
                // A remaining shot means a short pause before the next dash. The run's last dash,
                // with shotCounter 0, fires nothing and waits PAUSE_AFTER_ZOOMS instead.
                if (shotCounter > 0)
                {
                    EntityFactory.getInstance().makeEB_RoboEnergyBall(gunTipPos, NormalizedVectorFacingPlayer, SHOT_SPEED);
                    attackTimer = Game1.RandomNumber.Next(PAUSE_BETWEEN_ZOOMS/2, PAUSE_BETWEEN_ZOOMS);
                }
                else
                {
                    attackTimer = PAUSE_AFTER_ZOOMS;
                }
            }

            //arrival particles
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, ParticleFactory.weaponParticleTexture,
                new Rectangle(0, 514, 66, 80), 5f, 1.035f, 192, 12, Vector2ToRadians(Velocity), 0f, new Vector2(33f, 48f));

            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, ParticleFactory.weaponParticleTexture,
                new Rectangle(66, 514, 52, 52), 5f, 1.09f, 160, 14, 0f, 0f, new Vector2(26f, 26f));
        }

        /// <summary>
        /// Applies difficulty tuning, builds new hit boxes and restarts in Idle; the constructor
        /// calls it.
        /// </summary>
        public override void Reset()
        {
            //set difficulty settings
            switch (Game1.DifficultyLevel)
            {
                // Each case sets Health and MAX_HEALTH together, so the boss starts at full health
                // for that difficulty.
                case DifficultyLevel.Easy:
                    Health = 300;
                    MAX_HEALTH = Health;
                    ZOOM_SPEED = 20;
                    UPDATES_PER_ZOOM = 3;
                    PAUSE_AFTER_ZOOMS = 1250;
                    PAUSE_BETWEEN_ZOOMS = 80;
                    SHOTS_PER_ZOOM_MIN = 2;
                    SHOTS_PER_ZOOM_MAX = 4;
                    RUSH_SPEED = 20;
                    RUSH_SHOTS_PER_SEC = 3;
                    break;
                case DifficultyLevel.Normal:
                    Health = 350;
                    MAX_HEALTH = Health;
                    ZOOM_SPEED = 25;
                    UPDATES_PER_ZOOM = 3;
                    PAUSE_AFTER_ZOOMS = 1100;
                    PAUSE_BETWEEN_ZOOMS = 80;
                    SHOTS_PER_ZOOM_MIN = 2;
                    SHOTS_PER_ZOOM_MAX = 4;
                    RUSH_SPEED = 25;
                    RUSH_SHOTS_PER_SEC = 4;
                    break;
                case DifficultyLevel.Hard:
                    Health = 400;
                    MAX_HEALTH = Health;
                    ZOOM_SPEED = 30;
                    UPDATES_PER_ZOOM = 3;
                    PAUSE_AFTER_ZOOMS = 1000;
                    PAUSE_BETWEEN_ZOOMS = 70;
                    SHOTS_PER_ZOOM_MIN = 3;
                    SHOTS_PER_ZOOM_MAX = 5;
                    RUSH_SPEED = 25;
                    RUSH_SHOTS_PER_SEC = 4;
                    break;
                case DifficultyLevel.VeryHard:
                    Health = 450;
                    MAX_HEALTH = Health;
                    ZOOM_SPEED = 35;
                    UPDATES_PER_ZOOM = 3;
                    PAUSE_AFTER_ZOOMS = 900;
                    PAUSE_BETWEEN_ZOOMS = 60;
                    SHOTS_PER_ZOOM_MIN = 3;
                    SHOTS_PER_ZOOM_MAX = 6;
                    RUSH_SPEED = 30;
                    RUSH_SHOTS_PER_SEC = 5;
                    break;
            }

            // New hit boxes are made through the factory on every call, with this boss passed as
            // the owner.
            hb_bodyT = EntityFactory.getInstance().makeE_HitBox(this, 80, 80);
            hb_bodyB = EntityFactory.getInstance().makeE_HitBox(this, 80, 80);

            hb_shuttle = EntityFactory.getInstance().makeE_HitBox(this, 320, 320, true);
            hb_shuttleHelperL = EntityFactory.getInstance().makeE_HitBox(this, 200, 240, true);
            hb_shuttleHelperR = EntityFactory.getInstance().makeE_HitBox(this, 200, 240, true);
            // Parks the shuttle 500 px above y = 0 over the arena center until the Shuttle attack
            // moves it.
            hb_shuttle.Center = new Vector2(ARENA_CENTER_X, -500f);

            rocketFlameY = 0;
            rocketFlameTimer = 0;
            smokeTimer = 0;

            // Assigned before the timers below, because the setter zeroes them.
            BossState = RacerBossState.Idle;

            zooming = false;
            shuttleOffset = Vector2.One;

            // Overrides the setter's zeros. After 1200 ms the first dash rolls a run and raises
            // attackPhase from 3 to 4, so the first attack begins right after that dash starts.
            attackTimer = 1200;
            attackPhase = 3;

            animTimer = 0;
            animFrameX = 0;

            base.Reset();
        }

        /// <summary>
        /// Runs once per frame in this order: the state machine, then the zoom or normal movement
        /// step, then hit box placement, animation timers, smoke and the head frame. The order
        /// matters because the zoom block overrides the drawType and Velocity the states set.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //boss state FSM
            switch (BossState)
            {
                case RacerBossState.Idle:
                    // Idle keeps the shuttle parked above the arena and its jitter cleared on
                    // every frame.
                    hb_shuttle.Center = new Vector2(ARENA_CENTER_X, -500f);
                    shuttleOffset = Vector2.Zero;
                    
                    // Phases 0 to 3 are dash runs. For a roll of 2: the rolling dash arrives with
                    // shotCounter 2 and shoots; the next dash leaves 1 and shoots; the next leaves
                    // 0 and waits PAUSE_AFTER_ZOOMS; the next drops to -1, rolls again and
                    // advances attackPhase.
                    if (attackPhase <= 3)
                    {
                        attackTimer -= elapsedTimeMilliseconds;

                        // A new dash starts only after the pause has run out and the previous dash
                        // has arrived.
                        if (attackTimer <= 0 && !zooming)
                        {
                            findRandomTargetPosition();
                            shotCounter--;

                            if (shotCounter < 0)
                            {
                                shotCounter = Game1.RandomNumber.Next(SHOTS_PER_ZOOM_MIN, SHOTS_PER_ZOOM_MAX);
                                attackPhase++;
                            }
                        }
                    }
                    else if (attackPhase == 4)
                    {
                        // Starting equal to lastBossState forces at least one draw. Random.Next(1,
                        // 4) yields 1 to 3, and the loop repeats until the pick differs from the
                        // last attack.
                        int chosenAttack = lastBossState;

                        while (chosenAttack == lastBossState)
                            chosenAttack = Game1.RandomNumber.Next(1, 4);

                        BossState = (RacerBossState)chosenAttack;
                        // Zeroing Velocity and setting the target to Center ends any dash in
                        // progress. Later this frame the zoom block finds zero distance and calls
                        // arrivedAtTargetPosition, which in the new state only snaps and sets a
                        // pose.
                        Velocity = Vector2.Zero;
                        targetCenter = Center;
                    }
                    break;

                case RacerBossState.Shuttle:
                    // Each frame the jitter moves halfway toward a new random offset of -25 to 24
                    // px on each axis, scaled by TimeSpeed.
                    shuttleOffset = Vector2.Lerp(shuttleOffset, new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-25, 25)), 0.5f * Game1.TimeSpeed);
                    attackTimer += elapsedTimeMilliseconds;

                    // The racer dashes to the edge away from the player at row 18, and the shuttle
                    // is mirrored to match. Both are decided again on every frame until arrival,
                    // so a player crossing the midline redirects the dash.
                    if (attackPhase == 0)
                    {
                        //decide the shutle's position depending on player position
                        drawType = RacerDrawType.Zoom;

                        if (Game1.Player.Center.X < ARENA_CENTER_X)
                        {
                            setNewTargetPosition(new Vector2(ARENA_MAX_X, 18 * Game1.TileSize));
                            shuttleSE = SpriteEffects.FlipHorizontally;
                        }
                        else
                        {
                            setNewTargetPosition(new Vector2(ARENA_MIN_X, 18 * Game1.TileSize));
                            shuttleSE = SpriteEffects.None;
                        }

                        // The exact comparison works because arrivedAtTargetPosition snaps Center
                        // onto targetCenter.
                        if (Center == targetCenter)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 1)
                    {
                        //shuttle winds up before flying upwards
                        drawType = RacerDrawType.WindUp;

                        // After a 250 ms wind-up the racer launches straight up at 40.
                        if (attackTimer >= 250)
                        {
                            Velocity.Y = -40f;
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        //shuttle flies up till it's no longer visible
                        drawType = RacerDrawType.Zoom;
                        // Keeps the shuttle hidden above the screen while following the racer's X.
                        hb_shuttle.Center = new Vector2(Center.X, -500f);

                        // Once the racer's bottom is 128 px above y = 0, the racer stops and the
                        // shuttle is given a downward velocity of 40 from its parked height.
                        if (MaxY < -128f)
                        {
                            Velocity = Vector2.Zero;
                            hb_shuttle.Velocity = new Vector2(0f, 40f);
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 3)
                    {
                        //shuttle flies down till it hits the ground
                        hb_shuttle.Move(hb_shuttle.Velocity);

                        // When the shuttle's bottom passes row 22 it rebounds upward at 8, with a
                        // camera shake and an impact sound.
                        if (hb_shuttle.MaxY > 22 * Game1.TileSize)
                        {
                            hb_shuttle.Velocity = new Vector2(0f, -8f);
                            shuttleOffset = new Vector2(2f);
                            Game1.Camera.Shake(Vector2.Zero, 50f);
                            MIRIZOAudioEngine.GetInstance().PlaySound("destructible_3");

                            attackTimer = 0;
                            attackPhase++;
                        }

                        shuttleOffset = Vector2.Zero;
                    }
                    else if (attackPhase == 4)
                    {
                        //shuttle hits the ground and then pops up a little bit before falling down again
                        hb_shuttle.Velocity.Y = MathHelper.Lerp(hb_shuttle.Velocity.Y, hb_shuttle.Velocity.Y * 0.95f, Game1.TimeSpeed);
                        // The Lerp above scales vertical speed by 1 - 0.05 * TimeSpeed each frame.
                        // At TimeSpeed 1 the rebound of -8 drops below magnitude 4 after 14 frames
                        // (0.95^14 ≈ 0.49), and the shuttle then stops wherever it has risen to.
                        hb_shuttle.Velocity.X = 0f;

                        hb_shuttle.Move(hb_shuttle.Velocity);

                        if (hb_shuttle.Velocity.Length() < 4f)
                        {
                            hb_shuttle.Velocity = Vector2.Zero;
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 5)
                    {
                        //shuttle moves horizontally for a bit before flying up and diving towards the other side of the arena
                        if (attackTimer > 50)
                        {
                            // After a 50 ms pause the shuttle slides across the arena at 8:
                            // rightward when unflipped, since it landed at the left edge, and
                            // leftward when flipped.
                            if (shuttleSE == SpriteEffects.None)
                                hb_shuttle.Velocity = new Vector2(8f, 0f);
                            else
                                hb_shuttle.Velocity = new Vector2(-8f, 0f);

                            // On Hard and above, half of the time a slight upward speed is added.
                            // Phase 6 multiplies it into a climb, while a zero Y stays zero and
                            // the shuttle flies level.
                            if (Game1.DifficultyLevel >= DifficultyLevel.Hard && Game1.RandomNumber.Next(0, 2) == 0)
                            {
                                hb_shuttle.Velocity.Y = -0.25f;
                            }

                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 6)
                    {
                        // At TimeSpeed 1, horizontal speed grows by 10% per frame, capped at 80
                        // either way. From 8 it passes 16 after 8 frames; from then on vertical
                        // speed grows by 25% per frame up to -32, so -0.25 reaches the cap after
                        // about 22 frames.
                        hb_shuttle.Velocity.X = MathHelper.Lerp(hb_shuttle.Velocity.X, hb_shuttle.Velocity.X * 1.1f, Game1.TimeSpeed);

                        if (hb_shuttle.Velocity.X < -80f)
                            hb_shuttle.Velocity.X = -80f;

                        if (hb_shuttle.Velocity.X > 80f)
                            hb_shuttle.Velocity.X = 80f;

                        if (Math.Abs(hb_shuttle.Velocity.X) > 16f)
                            hb_shuttle.Velocity.Y = MathHelper.Lerp(hb_shuttle.Velocity.Y, hb_shuttle.Velocity.Y * 1.25f, Game1.TimeSpeed);

                        if (hb_shuttle.Velocity.Y < -32f)
                            hb_shuttle.Velocity.Y = -32f;

                        hb_shuttle.Move(hb_shuttle.Velocity);

                        // Once the shuttle is 16 tiles past either arena edge, it is parked above
                        // again. The racer, still stopped above the screen, starts dropping at 35.
                        if (hb_shuttle.MaxX < ARENA_MIN_X - 16 * Game1.TileSize
                            || hb_shuttle.MinX > ARENA_MAX_X + 16 * Game1.TileSize)
                        {
                            hb_shuttle.Center = new Vector2(ARENA_CENTER_X, -500f);
                            Velocity.Y = 35f;

                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 7)
                    {
                        //shuttle winds up for a bit before trying to stop
                        drawType = RacerDrawType.WindUp;

                        // Holds the WindUp pose while falling, until Center.Y passes ARENA_MIN_Y.
                        if (Center.Y > ARENA_MIN_Y)
                        {
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 8)
                    {
                        //shuttle slides for a bit before eventually going back to normal
                        drawType = RacerDrawType.WindUp;
                        // Speed shrinks to 92.5% each frame, regardless of TimeSpeed; from 35 it
                        // reaches 4 or less after 28 frames.
                        Velocity *= 0.925f;

                        if (Velocity.Length() <= 4f)
                        {
                            Velocity = Vector2.Zero;
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 9)
                    {
                        drawType = RacerDrawType.Static;
                        
                        // Half-second pause before returning to Idle, which restarts the dash runs
                        // from phase 0.
                        if (attackTimer > 500)
                        {
                            BossState = RacerBossState.Idle;
                        }
                    }
                    break;

                case RacerBossState.Bazooka:
                    attackTimer += elapsedTimeMilliseconds;
                    
                    if (attackPhase == 0)
                    {
                        drawType = RacerDrawType.Zoom;

                        // Same edge choice as the Shuttle attack, but at row 14.
                        if (Game1.Player.Center.X < ARENA_CENTER_X)
                        {
                            setNewTargetPosition(new Vector2(ARENA_MAX_X, 14 * Game1.TileSize));
                            shuttleSE = SpriteEffects.FlipHorizontally;
                        }
                        else
                        {
                            setNewTargetPosition(new Vector2(ARENA_MIN_X, 14 * Game1.TileSize));
                            shuttleSE = SpriteEffects.None;
                        }

                        if (Center == targetCenter)
                        {
                            attackTimer = 0;
                            attackPhase++;
                            // Preloading 500 ms makes the first rocket fire on the next frame
                            // instead of after a 250 ms wait.
                            shotTimer = 500;
                        }
                    }
                    else if (attackPhase == 1)
                    {
                        drawType = RacerDrawType.Bazooka;
                        shotTimer += elapsedTimeMilliseconds;

                        // Every 250 ms one rocket launches 120 px above Center, aimed upward and
                        // tilted 10, then 19, then 36 degrees. Rotating (0, -1) by θ gives (sin θ,
                        // -cos θ), so unflipped rockets lean right, away from the left edge the
                        // racer stands at; flipVector mirrors them when the racer stands at the
                        // right edge.
                        if (shotTimer >= 250)
                        {
                            switch (shotCounter)
                            {
                                //three volleys of bazooka rockets
                                case 0:
                                    EntityFactory.getInstance().makeEB_Robo_RacerBazooka(Center + new Vector2(0f, -120f),
                                    flipVector * Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(10f))));
                                break;

                                case 1:
                                    EntityFactory.getInstance().makeEB_Robo_RacerBazooka(Center + new Vector2(0f, -120f),
                                    flipVector * Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(19f))));
                                break;

                                case 2:
                                    EntityFactory.getInstance().makeEB_Robo_RacerBazooka(Center + new Vector2(0f, -120f),
                                    flipVector * Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(36f))));
                                break;

                                // The fourth tick fires nothing and moves on; shotCounter still
                                // increments, but phase 2 does not read it.
                                default:
                                    attackTimer = 0;
                                    attackPhase++;
                                    break;
                            }

                            shotTimer = 0;
                            shotCounter++;
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        // 1.5 s after the last rocket, the racer returns to Idle.
                        if (attackTimer >= 1500)
                        {
                            drawType = RacerDrawType.Static;
                            BossState = RacerBossState.Idle;
                        }
                    }
                    break;

                case RacerBossState.Rush:
                    // Phase 0 has no timer; the racer runs off whichever side it is nearer to.
                    if (attackPhase == 0)
                    {
                        drawType = RacerDrawType.WindUp;

                        //accelerate horizontally first
                        Velocity.X *= 1.1f;

                        // Velocity is zero after the switch from Idle, so the clamp kicks it to 4
                        // away from the midline. Growth of 10% per frame then reaches the 25 cap
                        // after about 20 frames.
                        if (Center.X > ARENA_CENTER_X)
                        {
                            if (Velocity.X < 4f)
                                Velocity.X = 4f;

                            if (Velocity.X > 25f)
                                Velocity.X = 25f;
                        }
                        else
                        {
                            if (Velocity.X > -4f)
                                Velocity.X = -4f;

                            if (Velocity.X < -25f)
                                Velocity.X = -25f;
                        }

                        //reached horizontal outbound
                        if (Center.X > ARENA_MAX_X + 1024 || Center.X < ARENA_MIN_X - 1024)
                        {
                            // Stops 1024 px outside the arena.
                            Velocity = Vector2.Zero;
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 1)
                    {
                        //keep standing still for a bit
                        attackTimer += elapsedTimeMilliseconds;

                        // After 500 ms off-screen, the next pass is aimed at a point 1024 px
                        // beyond the opposite edge.
                        if (attackTimer >= 500)
                        {
                            //choose new target position on the opposite side of the arena
                            if (Center.X < ARENA_CENTER_X)
                            {
                                targetCenter.X = ARENA_MAX_X + 1024;
                            }
                            else
                            {
                                targetCenter.X = ARENA_MIN_X - 1024;
                            }

                            // The start and end of a pass get separate random heights in the
                            // arena's upper half, so passes are usually diagonal; the start
                            // height's upper bound is also shifted by -80 to 79 px.
                            targetCenter.Y = Game1.RandomNumber.Next(ARENA_MIN_Y, ARENA_CENTER_Y);
                            Center = new Vector2(Center.X, Game1.RandomNumber.Next(ARENA_MIN_Y, ARENA_CENTER_Y + Game1.RandomNumber.Next(-80, 80)));

                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        drawType = RacerDrawType.ZoomWGun;

                        //do the zoom move from left to right
                        Velocity = targetCenter - Center;

                        if (Velocity != Vector2.Zero)
                            Velocity.Normalize();

                        // The direction is recomputed every frame, so each pass is a straight line
                        // at RUSH_SPEED.
                        Velocity *= RUSH_SPEED;

                        shotTimer += elapsedTimeMilliseconds;

                        if (shotTimer >= 1000/RUSH_SHOTS_PER_SEC)
                        {
                            // The gun-pose pivot and the current aim toward the player place and
                            // direct each shot.
                            EntityFactory.getInstance().makeEB_RoboEnergyBall(gunTipPos, NormalizedVectorFacingPlayer, SHOT_SPEED);
                            shotTimer = 0;
                        }

                        // Within 2 * RUSH_SPEED of the end, the racer snaps there. shotCounter
                        // counts passes, so phase 1 repeats until the third pass ends, and then
                        // phase 3 follows.
                        if ((Center - targetCenter).Length() <= RUSH_SPEED*2)
                        {
                            Center = targetCenter;
                            Velocity = Vector2.Zero;
                            attackTimer = 0;
                            shotCounter++;

                            if (shotCounter <= 2)
                                attackPhase = 1;
                            else
                                attackPhase = 3;
                        }
                    }
                    else if (attackPhase == 3)
                    {
                        // Waits 500 ms off-screen, then re-enters at row 15 heading toward the
                        // arena at 20.
                        Velocity = Vector2.Zero;
                        attackTimer += elapsedTimeMilliseconds;

                        if (attackTimer > 500)
                        {
                            //make it jump sideways
                            if (Center.X < ARENA_CENTER_X)
                                Velocity.X = 20f;
                            else
                                Velocity.X = -20f;

                            //make sure Y position is fine
                            Center = new Vector2(Center.X, 15 * Game1.TileSize);
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 4)
                    {
                        //draw sideways jump
                        drawType = RacerDrawType.WindUp;

                        //horizontal stop
                        if (Center.X > ARENA_MIN_X && Center.X < ARENA_MAX_X)
                        {
                            // Deceleration starts only once Center is inside the arena's X bounds;
                            // from 20 at 92.5% per frame the racer stops after 21 frames.
                            Velocity *= 0.925f;

                            if (Velocity.Length() <= 4f)
                            {
                                Velocity = Vector2.Zero;
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                    }
                    else if (attackPhase == 5)
                    {
                        drawType = RacerDrawType.Static;
                        attackTimer += elapsedTimeMilliseconds;

                        //take a breather for a bit
                        if (attackTimer > SAFE_DISTANCE)
                        {
                            // Setting the target to Center lets arrivedAtTargetPosition reuse its
                            // stop, pose and particles. The state is still Rush, so it fires
                            // nothing, and shotCounter 3 selects the StaticWGun pose.
                            targetCenter = Center;
                            arrivedAtTargetPosition();
                            // Idle then starts with attackTimer 0, so a new dash run begins on the
                            // next frame.
                            BossState = RacerBossState.Idle;
                        }
                    }
                    break;
            }

            //flight timer
            if (zooming)
            {
                // During a dash the zoom pose replaces whatever pose the state chose. Above
                // TimeSpeed 0.8 collisions are ignored, the racer is not drawn, and its body hit
                // boxes are moved away; in slow time it stays hittable.
                drawType = RacerDrawType.Zoom;

                //become invincible if going too fast
                if (Game1.TimeSpeed <= 0.8f)
                    ignoreAllCollisions = false;
                else
                    ignoreAllCollisions = true;

                // Velocity is reset on every frame to point at the target at ZOOM_SPEED, replacing
                // any velocity a state set.
                Velocity = targetCenter - Center;

                if (Velocity != Vector2.Zero)
                    Velocity.Normalize();

                Velocity *= ZOOM_SPEED;

                // On Normal this runs three sub-steps at speed 25 per frame; in slow time the
                // break below leaves only one.
                for (int ii = 0; ii < UPDATES_PER_ZOOM; ii++)
                {
                    //don't move too much per frame
                    if (Game1.TimeSpeed <= 0.8f && ii > 0)
                        break;

                    base.customUpdate(elapsedTimeMilliseconds);

                    // Every step is a full ZOOM_SPEED long, so without this one-step tolerance the
                    // last step would overshoot the target.
                    if ((Center - targetCenter).Length() <= ZOOM_SPEED)
                    {
                        arrivedAtTargetPosition();
                        break;
                    }

                    // Trail particles appear on sub-steps 0 and 2, one step behind the racer and
                    // rotated toward the target.
                    if (ii % 2 == 0)
                        ParticleFactory.getInstance().MakeGenericParticle(Center - Velocity, Vector2.Zero, ParticleFactory.weaponParticleTexture,
                            new Rectangle(118, 514, 80, 80), 5f, 1.04f, 80, 10, Vector2ToRadians(targetCenter - Center), 0f, new Vector2(40f, 40f));
                }
            }
            else
            {
                ignoreAllCollisions = false;
                // Outside a dash, base.customUpdate runs twice per frame.
                base.customUpdate(elapsedTimeMilliseconds);
                base.customUpdate(elapsedTimeMilliseconds);
                // damageOffset flips sign every frame, which shakes the sprites drawn with it back
                // and forth.
                damageOffset = -damageOffset;
            }

            //set the shuttle's helpers position
            hb_shuttleHelperL.Center = hb_shuttle.Center + new Vector2(-66f, 11f) * 4f;
            hb_shuttleHelperR.Center = hb_shuttle.Center + new Vector2(66f, 11f) * 4f;

            //set body parts to be where they need to be
            hb_bodyT.Center = Center + normalizedVelocity * 80;
            hb_bodyB.Center = Center - normalizedVelocity * 80;

            if (zooming && Game1.TimeSpeed > 0.8f)
            {
                // Moving the body boxes far off the map keeps the invisible, fast-dashing racer
                // out of reach.
                hb_bodyT.Center = new Vector2(-9999f);
                hb_bodyB.Center = new Vector2(-9999f);
            }

            //flame timer
            rocketFlameTimer += elapsedTimeMilliseconds;

            // Each flame frame lasts at least 32 ms before wrapping back from 2 to 0.
            if (rocketFlameTimer > 31)
            {
                rocketFlameY++;

                if (rocketFlameY > 2)
                    rocketFlameY = 0;

                rocketFlameTimer = 0;
            }

            //anim timer
            animTimer += elapsedTimeMilliseconds;

            // Each body frame lasts at least 84 ms, cycling 0, 1, 2.
            if (animTimer > 83)
            {
                animFrameX++;

                if (animFrameX > 2)
                    animFrameX = 0;

                animTimer = 0;
            }

            //smoke timer
            smokeTimer += elapsedTimeMilliseconds;

            // Every 84 ms or more, two smoke puffs leave the shuttle's rear exhausts. Their
            // offsets and drift are mirrored by flipVector and randomized by up to about 100 px
            // horizontally and 80 px vertically.
            if (smokeTimer > 83)
            {
                smokeTimer = 0;

                ParticleFactory.getInstance().MakeGenericParticle(hb_shuttle.Center + new Vector2(-108f, 10f) * 4f * flipVector
                    + new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-20, 20)) * 4f, new Vector2(-16f, Game1.RandomNumber.Next(-3, 4)) * flipVector,
                    texture, new Rectangle(0, 172, 32, 32), 4f, 1f, 192, 1, 0f, 0f, new Vector2(16f, 16f), 32, 5, true);

                ParticleFactory.getInstance().MakeGenericParticle(hb_shuttle.Center + new Vector2(-105f, -30f) * 4f * flipVector
                    + new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-20, 20)) * 4f, new Vector2(-16f, Game1.RandomNumber.Next(-3, 4)) * flipVector,
                    texture, new Rectangle(0, 172, 32, 32), 4f, 1f, 192, 1, 0f, 0f, new Vector2(16f, 16f), 32, 5, true);
            }

            //set the head frame
            if (Math.Abs(armRot_FacingPlayer) >= 2.2f)
                headFrameX = 2;
            else if (Math.Abs(armRot_FacingPlayer) <= 0.8f)
                headFrameX = -2;
            else if (armRot_FacingPlayer < 0f)
                headFrameX = -1;
            else
                headFrameX = 1;
        }

        /// <summary>
        /// Spawns sparks along random directions, 128 to 191 px from Center and moving outward at
        /// 12 to 23, each using one of five 20 px cells starting at X 372.
        /// </summary>
        private void makeSparks(int numberOfSparks)
        {
            Vector2 randomSparkVec = Vector2.Zero;

            for (int x = 0; x < numberOfSparks; x++)
            {
                randomSparkVec = Entity.GetRandom360Vector2();

                ParticleFactory.getInstance().MakeGenericParticle(Center + randomSparkVec * Game1.RandomNumber.Next(128, 192),
                randomSparkVec * Game1.RandomNumber.Next(12, 24), game.CurrentLevel.EntityTexture, new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 173, 20, 20), 5f, 1f, 255, 18,
                Vector2ToRadians(randomSparkVec), 0f, new Vector2(10f, 10f));
            }
        }

        /// <summary>
        /// Same random-direction pattern at a fixed 128 px, with speed 14 to 19, spin taken from
        /// the direction's X, and a fixed tint.
        /// </summary>
        private void makeScraps(int numberOfScraps)
        {
            Vector2 randomScrapVec = Vector2.Zero;

            for (int x = 0; x < numberOfScraps; x++)
            {
                randomScrapVec = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + randomScrapVec * 128f,
                randomScrapVec * Game1.RandomNumber.Next(14, 20), game.CurrentLevel.EntityTexture, new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 133, 20, 20),
                Game1.RandomNumber.Next(5, 10), 1f, 255, 2, Vector2ToRadians(randomScrapVec), randomScrapVec.X * 4f, new Vector2(10f, 10f), 1, 0, false, 1f, new Color(147, 92, 171));
            }
        }

        /// <summary>
        /// Smoke puffs start 96 px out and drift slowly outward at 4.
        /// </summary>
        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 randomSmokeVec = Vector2.Zero;

            for (int x = 0; x < numberOfSmoke; x++)
            {
                randomSmokeVec = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + randomSmokeVec * 96f,
                randomSmokeVec * 4f, game.CurrentLevel.EntityTexture, new Rectangle(226, 331, 32, 32),
                4f, 1f, 255, 1, 0f, 0f, new Vector2(16f, 16f), 16, 5, true);
            }
        }

        /// <summary>
        /// One explosion sprite centered on the racer.
        /// </summary>
        private void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero,
            game.CurrentLevel.EntityTexture, new Rectangle(240, 285, 34, 34),
            12f, 1.01f, 255, 1, 0f, 0f, new Vector2(17f, 17f), 14, 1, true);
        }

        /// <summary>
        /// Plays one of two hurt sounds on every hit, but spawns sparks only when no effect has run
        /// this frame, then shudders before the base damage handling.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            //Choose sfx to play
            if (Game1.GetRandomBool())
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");

            //spawn some sparks
            if (!playedFxThisFrame)
                makeSparks(3);

            manualDamageShudder();
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// The effects run at most once per frame and set playedFxThisFrame, so TakeDamage skips
        /// its sparks in the same frame. One of three explosion sounds follows, drawn from 0 to 2,
        /// and base.Die runs last.
        /// </summary>
        protected override void Die()
        {
            if (!playedFxThisFrame)
            {
                makeExplosion();
                makeSmoke(3);
                makeSparks(6);
                makeScraps(8);

                playedFxThisFrame = true;
            }

            //BOOM!
            int soundToPlay = Game1.RandomNumber.Next(0, 3);

            if (soundToPlay == 0)
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode1");
            else if (soundToPlay == 1)
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode2");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode3");

            //now that the stuff is set up, kill it
            base.Die();
        }

        /// <summary>
        /// Last angle toward the player; it is kept while the player is dying, so the head and arm
        /// stop turning.
        /// </summary>
        private float storedArmRot = 0f;

        private float armRot_FacingPlayer
        {
            get
            {
                if (!Game1.Player.Dying)
                    storedArmRot = Vector2ToRadians(Game1.Player.Center - Center);

                return storedArmRot;
            }
        }

        /// <summary>
        /// Shoulder position, using sprite-pixel offsets times the draw scale of 4. ZoomWGun
        /// rotates the offset by the travel angle so the shoulder stays on the tilted body; poses
        /// without a gun return Center.
        /// </summary>
        private Vector2 armPivotPos
        {
            get
            {
                Vector2 pivotPos = Vector2.Zero;

                switch (drawType)
                {
                    case RacerDrawType.StaticWGun:
                        if (spriteEffects == SpriteEffects.FlipHorizontally)
                            pivotPos = new Vector2(7f, -10f) * 4f;
                        else
                            pivotPos = new Vector2(-7f, -10f) * 4f;

                        break;

                    case RacerDrawType.ZoomWGun:
                        if (spriteEffects == SpriteEffects.FlipHorizontally)
                            pivotPos = new Vector2(6f, -10f) * 4f;
                        else
                            pivotPos = new Vector2(-6f, -10f) * 4f;

                        pivotPos = Vector2.Transform(pivotPos, Matrix.CreateRotationZ(Vector2ToRadians(Velocity)));
                        break;
                }

                return Center + pivotPos;
            }
        }

        /// <summary>
        /// Head position, built the same way as armPivotPos; the StaticWGun head offset is not
        /// mirrored with the facing.
        /// </summary>
        private Vector2 headPivotPos
        {
            get
            {
                Vector2 headPos = Vector2.Zero;

                switch (drawType)
                {
                    case RacerDrawType.StaticWGun:
                        headPos = new Vector2(0f, -20f) * 4f;
                        break;

                    case RacerDrawType.ZoomWGun:
                        if (spriteEffects == SpriteEffects.FlipHorizontally)
                            headPos = new Vector2(10f, -20f) * 4f;
                        else
                            headPos = new Vector2(-10f, -20f) * 4f;

                        headPos = Vector2.Transform(headPos, Matrix.CreateRotationZ(Vector2ToRadians(Velocity)));
                        break;
                }

                return Center + headPos;
            }
        }

        /// <summary>
        /// A point 96 px (24 sprite pixels times 4) from the shoulder along the arm, found by
        /// rotating (0, -1) by the aim angle to match the arm sprite drawn around origin (8, 28).
        /// </summary>
        private Vector2 gunTipPos
        {
            get
            {
                return armPivotPos + Vector2.Transform(new Vector2(0f, -96f), Matrix.CreateRotationZ(armRot_FacingPlayer));
            }
        }

        /// <summary>
        /// The shuttle is drawn first, both flames and then its body, so the racer always appears
        /// in front of it.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            //draw shuttle
            spriteBatch.Draw(texture, hb_shuttle.Center + new Vector2(-122f, -27f) * 4f * flipVector, new Rectangle(rocketFlameY * 100, 116, 100, 56), Color.White,
            0f, new Vector2(50f, 28f), 4f, shuttleSE, 0f);
            spriteBatch.Draw(texture, hb_shuttle.Center + new Vector2(-136f, 9f) * 4f * flipVector, new Rectangle(rocketFlameY * 100, 116, 100, 56), Color.White,
            0f, new Vector2(50f, 28f), 4f, shuttleSE, 0f);
            spriteBatch.Draw(texture, hb_shuttle.Center + shuttleOffset, new Rectangle(0, 0, 216, 116), Color.White,
            0f, new Vector2(110f, 58f), 4f, shuttleSE, 0f);

            // During a fast dash only the shuttle is drawn; the trail particles stand in for the
            // racer.
            if (ignoreAllCollisions)
                return;

            //draw racer
            switch (drawType)
            {
                // Facing changes only when the player is wholly left or right of the racer's
                // bounds; otherwise the previous facing is kept.
                case RacerDrawType.Bazooka:
                    //checking direction
                    if (Game1.Player.Center.X < MinX)
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    else if (Game1.Player.Center.X > MaxX)
                        spriteEffects = SpriteEffects.None;

                    spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(300 + animFrameX * 66, 326, 66, 70), Color.White,
                    0f, new Vector2(33f, 39f), 4f, spriteEffects, 0f);
                    break;

                case RacerDrawType.Static:
                    //checking direction
                    if (Game1.Player.Center.X < MinX)
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    else if (Game1.Player.Center.X > MaxX)
                        spriteEffects = SpriteEffects.None;

                    // Damaged frames come from a separate row and are shaken by damageOffset; the
                    // normal row is drawn still.
                    if (DamageTimer > 0)
                        spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(300 + animFrameX * 66, 256, 66, 70), Color.White,
                        0f, new Vector2(33f, 39f), 4f, spriteEffects, 0f);
                    else
                        spriteBatch.Draw(texture, Center, new Rectangle(300 + animFrameX * 66, 186, 66, 70), Color.White,
                        0f, new Vector2(33f, 39f), 4f, spriteEffects, 0f);
                    break;

                case RacerDrawType.StaticWGun:
                    //checking direction
                    if (Game1.Player.Center.X < MinX)
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    else if (Game1.Player.Center.X > MaxX)
                        spriteEffects = SpriteEffects.None;

                    //draw the body
                    spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(300 + animFrameX * 66, 116, 66, 70), Color.White,
                    0f, new Vector2(33f, 39f), 4f, spriteEffects, 0f);

                    //draw the head
                    if (DamageTimer > 0)
                        spriteBatch.Draw(texture, headPivotPos + new Vector2(damageOffset), new Rectangle(96 + (32 * headFrameX), 236, 32, 32), Color.White,
                        armRot_FacingPlayer, new Vector2(16f, 16f), 4f, SpriteEffects.FlipHorizontally, 0f);
                    else
                        spriteBatch.Draw(texture, headPivotPos + new Vector2(damageOffset), new Rectangle(96 + (32 * headFrameX), 204, 32, 32), Color.White,
                        armRot_FacingPlayer, new Vector2(16f, 16f), 4f, SpriteEffects.FlipHorizontally, 0f);

                    //draw the arm
                    spriteBatch.Draw(texture, armPivotPos + new Vector2(damageOffset), new Rectangle(218, 84, 16, 32), Color.White,
                    armRot_FacingPlayer, new Vector2(8f, 28f), 4f, spriteEffects, 0f);
                    break;

                // Facing follows the horizontal travel direction, and the sprite rotates to the
                // travel angle.
                case RacerDrawType.Zoom:
                    //checking direction
                    if (Velocity.X < 0f)
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    else
                        spriteEffects = SpriteEffects.None;

                    if (DamageTimer > 0)
                        spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(134, 334, 46, 66), Color.White,
                        Vector2ToRadians(Velocity), new Vector2(23f, 33f), 4f, spriteEffects, 0f);
                    else
                        spriteBatch.Draw(texture, Center, new Rectangle(134, 268, 46, 66), Color.White,
                        Vector2ToRadians(Velocity), new Vector2(23f, 33f), 4f, spriteEffects, 0f);
                    break;

                // The body is drawn first, then the head and arm at their rotated pivots, so they
                // sit on the tilted body.
                case RacerDrawType.ZoomWGun:
                    //checking direction
                    if (Velocity.X < 0f)
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    else
                        spriteEffects = SpriteEffects.None;

                    //draw the body
                    spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(32, 268, 28, 62), Color.White,
                    Vector2ToRadians(Velocity), new Vector2(14f, 31f), 4f, spriteEffects, 0f);

                    //draw the head
                    if (DamageTimer > 0)
                        spriteBatch.Draw(texture, headPivotPos + new Vector2(damageOffset), new Rectangle(96 + (32 * headFrameX), 236, 32, 32), Color.White,
                        armRot_FacingPlayer, new Vector2(16f, 16f), 4f, SpriteEffects.FlipHorizontally, 0f);
                    else
                        spriteBatch.Draw(texture, headPivotPos + new Vector2(damageOffset), new Rectangle(96 + (32 * headFrameX), 204, 32, 32), Color.White,
                        armRot_FacingPlayer, new Vector2(16f, 16f), 4f, SpriteEffects.FlipHorizontally, 0f);

                    //draw the arm
                    spriteBatch.Draw(texture, armPivotPos + new Vector2(damageOffset), new Rectangle(218, 84, 16, 32), Color.White,
                    armRot_FacingPlayer, new Vector2(8f, 28f), 4f, spriteEffects, 0f);
                    break;

                // Wind-up uses the same player-based facing rule and damage row switch as Static.
                case RacerDrawType.WindUp:
                    //checking direction
                    if (Game1.Player.Center.X < MinX)
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    else if (Game1.Player.Center.X > MaxX)
                        spriteEffects = SpriteEffects.None;

                    if (DamageTimer > 0)
                        spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(88, 334, 44, 66), Color.White,
                        0f, new Vector2(23f, 33f), 4f, spriteEffects, 0f);
                    else
                        spriteBatch.Draw(texture, Center, new Rectangle(88, 268, 44, 66), Color.White,
                        0f, new Vector2(23f, 33f), 4f, spriteEffects, 0f);
                    break;
            }
        }
    }
}
