/*
 * Drives a flying boss through a loop of states. In Idle it zooms between random arena points in
 * series, firing at the player on most stops. After three series it launches one of three set
 * attacks, never the same one twice in a row, then returns to Idle: a falling and charging
 * shuttle, a bazooka volley, or repeated strafing passes. On each update customUpdate first runs
 * the state switch, which picks targets, phases and velocities; a shared zoom block then moves the
 * boss toward targetCenter in several steps and calls arrivedAtTargetPosition on arrival; finally
 * the tail keeps the hitboxes, animation timers and head frame in step for customDraw. Attack
 * progress lives in attackPhase, attackTimer, shotTimer and shotCounter, which the BossState
 * setter clears on every state change.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public partial class B_BunnyRockette : Boss
    {
        private Texture2D texture;
        /// <summary>
        /// The numeric values matter: Idle is 0 and the three attacks are 1 to 3. Idle draws the
        /// next attack from these values at random, and lastBossState stores them as an int.
        /// </summary>
        private enum RacerBossState { Idle, Shuttle, Bazooka, Rush };
        private RacerBossState bossState = RacerBossState.Idle; //boss state
        /// <summary>
        /// customDraw picks the sprite pose from this. The zoom block overrides it to Zoom on every
        /// update in which the boss is zooming.
        /// </summary>
        private enum RacerDrawType { Static, StaticWGun, Zoom, ZoomWGun, WindUp, Bazooka } //sprite draw state
        private SpriteEffects spriteEffects = SpriteEffects.None; //sprite image orientation
        private RacerDrawType drawType = RacerDrawType.Static; //sprite draw state

        /// <summary>
        /// These are defaults; for each of the four difficulty levels it handles, Reset overwrites
        /// every tuning value here. ZOOM_SPEED is both the velocity of each zoom step and the
        /// arrival tolerance.
        /// </summary>
        int ZOOM_SPEED = 25;
        /// <summary>
        /// The most base movement steps run per update while zooming. With time slowed to 0.8 or
        /// below, only one runs.
        /// </summary>
        int UPDATES_PER_ZOOM = 5;
        int PAUSE_AFTER_ZOOMS = 800; //pause duration after zoom, assigned to attackTimer
        int PAUSE_BETWEEN_ZOOMS = 40; //pause duration between zoom, assigned to attackTimer
        int shotTimer = 0; //default timer used to determine fire rate
        /// <summary>
        /// Reused per state: in Idle it counts the zooms left in a series, in Bazooka the rockets
        /// fired, and in Rush the strafing passes completed.
        /// </summary>
        int shotCounter = 0;
        int SHOTS_PER_ZOOM_MIN = 3;
        int SHOTS_PER_ZOOM_MAX = 6;
        int attackTimer = 0; //timer used to check attack state duration
        int attackPhase = 0; //phase of attack
        int RUSH_SPEED = 35; //during rush state
        int RUSH_SHOTS_PER_SEC = 5;
        /// <summary>
        /// Flame frame 0 to 2, advanced once rocketFlameTimer passes 31 ms.
        /// </summary>
        int rocketFlameY;
        int rocketFlameTimer;
        int smokeTimer;
        /// <summary>
        /// Holds the int value of the last non-Idle state, so Idle can avoid repeating an attack.
        /// </summary>
        int lastBossState = 0;
        private const int SAFE_DISTANCE = 650; //distance from player to target center.  If within this distance, ignore target pos.
        Vector2 targetCenter = new Vector2(67, 15) * Game1.TileSize; //center where boss will zoom to
        bool zooming = false; //determines whether to zoom along vector
        SpriteEffects shuttleSE = SpriteEffects.None; //boss shuttle image orientation
        /// <summary>
        /// hb_bodyT and hb_bodyB sit 80 px ahead of and behind the centre along the travel
        /// direction, so two boxes cover the long body. The shuttle helper boxes follow hb_shuttle.
        /// </summary>
        E_HitBox hb_bodyT;
        E_HitBox hb_bodyB;
        E_HitBox hb_shuttle;
        E_HitBox hb_shuttleHelperL;
        E_HitBox hb_shuttleHelperR;
        Vector2 shuttleOffset = Vector2.One;

        /// <summary>
        /// Arena bounds in world pixels. Random zoom targets and setNewTargetPosition stay inside
        /// them, while Rush passes start and end 1024 px beyond the sides.
        /// </summary>
        int ARENA_MIN_X = 50 * Game1.TileSize;
        int ARENA_MAX_X = 84 * Game1.TileSize;
        int ARENA_MIN_Y = 8 * Game1.TileSize;
        int ARENA_MAX_Y = 20 * Game1.TileSize;
        int ARENA_CENTER_X = 67 * Game1.TileSize;

        int animTimer;
        int animFrameX = 0;
        int headFrameX = 0;

        /// <summary>
        /// Reset replaces these health values for each handled difficulty. Reset runs before the
        /// texture load and does not use the texture.
        /// </summary>
        public B_BunnyRockette()
        {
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

            Health = 1200;
            MAX_HEALTH = 1200;
            moneyWorth = 125;

            Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Racer");
        }

        /// <summary>
        /// The direction of travel as a unit vector, or straight up (0, -1) when still. This keeps
        /// Normalize off a zero vector and stacks the body hitboxes vertically at rest.
        /// </summary>
        Vector2 normalizedVelocity
        {
            get
            {
                if (Velocity == Vector2.Zero)
                {
                    return new Vector2(0, -1);
                }
                Vector2 direction = Velocity;
                direction.Normalize();
                return direction;
            }
        }

        /// <summary>
        /// Applies the difficulty table, rebuilds all five hitboxes, parks the shuttle and places
        /// the boss on a random point. The BossState assignment clears the attack counters.
        /// findRandomTargetPosition sets zooming, and Center is then snapped onto the same point.
        /// </summary>
        public override void Reset()
        {

            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    Health = 800;
                    MAX_HEALTH = 800;
                    ZOOM_SPEED = 25;
                    UPDATES_PER_ZOOM = 3;
                    PAUSE_AFTER_ZOOMS = 900;
                    PAUSE_BETWEEN_ZOOMS = 80;
                    SHOTS_PER_ZOOM_MIN = 2;
                    SHOTS_PER_ZOOM_MAX = 4;
                    RUSH_SPEED = 22;
                    RUSH_SHOTS_PER_SEC = 3;
                    break;
                case DifficultyLevel.Normal:
                    Health = 1000;
                    MAX_HEALTH = 1000;
                    ZOOM_SPEED = 30;
                    UPDATES_PER_ZOOM = 3;
                    PAUSE_AFTER_ZOOMS = 700;
                    PAUSE_BETWEEN_ZOOMS = 60;
                    SHOTS_PER_ZOOM_MIN = 3;
                    SHOTS_PER_ZOOM_MAX = 5;
                    RUSH_SPEED = 25;
                    RUSH_SHOTS_PER_SEC = 4;
                    break;
                case DifficultyLevel.Hard:
                    Health = 1000;
                    MAX_HEALTH = 1000;
                    ZOOM_SPEED = 20;
                    UPDATES_PER_ZOOM = 5;
                    PAUSE_AFTER_ZOOMS = 500;
                    PAUSE_BETWEEN_ZOOMS = 40;
                    SHOTS_PER_ZOOM_MIN = 3;
                    SHOTS_PER_ZOOM_MAX = 5;
                    RUSH_SPEED = 30;
                    RUSH_SHOTS_PER_SEC = 5;
                    break;
                case DifficultyLevel.VeryHard:
                    Health = 1200;
                    MAX_HEALTH = 1200;
                    ZOOM_SPEED = 25;
                    UPDATES_PER_ZOOM = 5;
                    PAUSE_AFTER_ZOOMS = 300;
                    PAUSE_BETWEEN_ZOOMS = 40;
                    SHOTS_PER_ZOOM_MIN = 4;
                    SHOTS_PER_ZOOM_MAX = 6;
                    RUSH_SPEED = 34;
                    RUSH_SHOTS_PER_SEC = 6;
                    break;
            }

            hb_bodyT = EntityFactory.getInstance().makeE_HitBox(this, width, height);
            hb_bodyB = EntityFactory.getInstance().makeE_HitBox(this, width, height);
            hb_shuttle = EntityFactory.getInstance().makeE_HitBox(this, 320, 320, true);
            hb_shuttleHelperL = EntityFactory.getInstance().makeE_HitBox(this, 200, 240, true);
            hb_shuttleHelperR = EntityFactory.getInstance().makeE_HitBox(this, 200, 240, true);
            // Whenever the shuttle is not in use it is parked at y -500, above the arena.
            hb_shuttle.Center = new Vector2(ARENA_CENTER_X, -500);

            rocketFlameY = 0;
            rocketFlameTimer = 0;
            smokeTimer = 0;
            BossState = RacerBossState.Idle;
            zooming = false;

            findRandomTargetPosition();
            Center = targetCenter;
            shuttleOffset = Vector2.One;
            attackTimer = 5000;
            animTimer = 0;
            animFrameX = 0;

            base.Reset();
        }

        /// <summary>
        /// Every assignment, even to the same state, zeroes attackTimer, attackPhase, shotTimer and
        /// shotCounter, so each state starts at phase 0. Leaving a non-Idle state records it in
        /// lastBossState; leaving Idle records nothing, so Idle never counts as the last attack.
        /// </summary>
        RacerBossState BossState
        {
            get
            {
                return bossState;
            }
            set
            {
                if (bossState != RacerBossState.Idle)
                {
                    lastBossState = (int)bossState;
                }
                attackTimer = 0;
                attackPhase = 0;
                shotTimer = 0;
                shotCounter = 0;
                bossState = value;
            }
        }

        /// <summary>
        /// Mirror factor for offsets and directions tied to the shuttle. It is (-1, 1) when
        /// shuttleSE is FlipHorizontally, so an offset such as (-122, -27) swaps sides.
        /// </summary>
        Vector2 flipVector
        {
            get
            {
                if (shuttleSE == SpriteEffects.FlipHorizontally)
                {
                    return new Vector2(-1, 1);
                }
                return Vector2.One;
            }
        }

        /// <summary>
        /// Draws random arena points until one lies at least SAFE_DISTANCE from both the boss and
        /// the player. After 16 tries it gives up and keeps the last draw, even if that point is
        /// too close. If the current targetCenter already meets both distances, it is kept without
        /// any draw. zooming is set in every case.
        /// </summary>
        void findRandomTargetPosition()
        {
            int attempts = 0;
            while ((targetCenter - Center).Length() < SAFE_DISTANCE || (targetCenter - Game1.Player.Center).Length() < SAFE_DISTANCE)
            {
                targetCenter = new Vector2(Game1.RandomNumber.Next(ARENA_MIN_X, ARENA_MAX_X), Game1.RandomNumber.Next(ARENA_MIN_Y, ARENA_MAX_Y));
                attempts++;
                if (attempts >= 16)
                {
                    break;
                }
            }
            zooming = true;
        }

        /// <summary>
        /// Positions outside the arena are ignored without notice, leaving targetCenter and zooming
        /// unchanged. Positions inside start a zoom.
        /// </summary>
        void setNewTargetPosition(Vector2 newPosition)
        {
            if (newPosition.X > ARENA_MAX_X || newPosition.X < ARENA_MIN_X || newPosition.Y > ARENA_MAX_Y || newPosition.Y < ARENA_MIN_Y)
            {
                return;
            }
            targetCenter = newPosition;
            zooming = true;
        }

        /// <summary>
        /// Snaps exactly onto the target, which is what lets the attack states compare Center ==
        /// targetCenter. drawType is set before the shot so that gunTipPos reads the StaticWGun
        /// pivot. Only in Idle does arrival fire or set a pause. A positive shotCounter means more
        /// zooms remain in the series, so it fires one bullet and waits a random short pause; the
        /// last stop waits PAUSE_AFTER_ZOOMS instead.
        /// </summary>
        void arrivedAtTargetPosition()
        {
            Center = targetCenter;
            Velocity = Vector2.Zero;
            if (shotCounter > 0)
            {
                drawType = RacerDrawType.StaticWGun;
            }
            else
            {
                drawType = RacerDrawType.Static;
            }
            zooming = false;
            if (BossState == RacerBossState.Idle)
            {
                if (shotCounter > 0)
                {
                    EntityFactory.getInstance().makeEB_GunBullet(gunTipPos, NormalizedVectorFacingPlayer);
                    attackTimer = Game1.RandomNumber.Next(PAUSE_BETWEEN_ZOOMS / 2, PAUSE_BETWEEN_ZOOMS);
                }
                else
                {
                    attackTimer = PAUSE_AFTER_ZOOMS;
                }
            }
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, ParticleFactory.weaponParticleTexture, new Rectangle(0, 514, 66, 80), 5, 1.035f, 192, 12, Vector2ToRadians(Velocity), 0, new Vector2(33, 48), 1, 0, false, 0, Color.White);
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, ParticleFactory.weaponParticleTexture, new Rectangle(66, 514, 52, 52), 5, 1.09f, 160, 14, 0, 0, new Vector2(26, 26), 1, 0, false, 0, Color.White);
        }

        /// <summary>
        /// Order matters here. The state switch runs first, so any target it sets is chased by the
        /// zoom block in the same update. The hitboxes are placed after movement, so they match the
        /// position that gets drawn.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            switch (BossState)
            {
                // When the pause runs out and no zoom is in progress, a new target is chosen and
                // shotCounter drops by one. Dropping below zero starts a new series with a fresh
                // count and advances attackPhase. Example with a count of 3: stops 1 to 3 each
                // fire a bullet and pause briefly, stop 4 finds shotCounter at 0 and takes the
                // long pause, and the next decrement begins the next series.
                case RacerBossState.Idle:
                    hb_shuttle.Center = new Vector2(ARENA_CENTER_X, -500);
                    shuttleOffset = Vector2.Zero;
                    if (attackPhase <= 3)
                    {
                        attackTimer -= elapsedTimeMilliseconds;
                        if (attackTimer <= 0 && !zooming)  //attack state decider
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
                        // attackPhase reaches 4 when the fourth series starts, so three series
                        // complete before an attack. An attack other than lastBossState is drawn
                        // here. The boss is stopped and targetCenter is set to its own position,
                        // so the zoom the fourth series already began ends on this same update
                        // with a zero-length move. Because the state is no longer Idle, that
                        // arrival fires nothing.
                        int nextState = lastBossState;
                        while (nextState == lastBossState)
                        {
                            nextState = Game1.RandomNumber.Next(1, 4);
                        }
                        BossState = (RacerBossState)nextState;
                        Velocity = Vector2.Zero;
                        targetCenter = Center;
                    }
                    break;

                // The shuttle attack moves to the side away from the player, flies off the top,
                // drops the shuttle onto the floor, slides it across the arena and out, then drops
                // the boss back in. Each update pulls shuttleOffset halfway toward a random
                // offset, which makes the hull shake.
                case RacerBossState.Shuttle:
                    shuttleOffset = Vector2.Lerp(shuttleOffset, new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-25, 25)), 0.5f * Game1.TimeSpeed);
                    attackTimer += elapsedTimeMilliseconds;
                    {
                        // setNewTargetPosition is called on every update, but once arrival has
                        // snapped Center onto the target, the equality check moves on to phase 1.
                        // A player left of centre sends the boss to the right side at 81 tiles and
                        // mirrors the shuttle.
                        if (attackPhase == 0)
                        {
                            drawType = RacerDrawType.Zoom;
                            if (Game1.Player.Center.X < ARENA_CENTER_X)
                            {
                                setNewTargetPosition(new Vector2(81, 18) * Game1.TileSize);
                                shuttleSE = SpriteEffects.FlipHorizontally;
                            }
                            else
                            {
                                setNewTargetPosition(new Vector2(52, 18) * Game1.TileSize);
                                shuttleSE = SpriteEffects.None;
                            }
                            if (Center == targetCenter)
                            {
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 1)
                        {
                            drawType = RacerDrawType.WindUp;

                            // After a 250 ms wind-up the boss is launched upward with a Velocity.Y
                            // of -40.
                            if (attackTimer >= 250)
                            {
                                Velocity.Y = -40;
                                attackTimer = 0;
                                attackPhase++;
                            }

                        }
                        else if (attackPhase == 2)
                        {
                            drawType = RacerDrawType.Zoom;
                            // The shuttle is kept parked above the boss's X, so its drop in phase
                            // 3 starts in line with where the boss left.
                            hb_shuttle.Center = new Vector2(Center.X, -500);
                            // Once the whole body is more than 128 px above y 0, the boss is
                            // stopped and the shuttle starts falling at 60.
                            if (MaxY < -128)
                            {
                                Velocity = Vector2.Zero;
                                hb_shuttle.Velocity = new Vector2(0, 60);
                                attackTimer = 0;
                                attackPhase++;
                            }

                        }
                        else if (attackPhase == 3)
                        {
                            hb_shuttle.Move(hb_shuttle.Velocity);
                            // Impact happens when the shuttle's bottom passes 22 tiles. The
                            // shuttle rebounds upward at 8, throws eight debris particles (i runs
                            // from 0 to 7), shakes the camera and plays a sound.
                            if (hb_shuttle.MaxY > 22 * Game1.TileSize)
                            {
                                hb_shuttle.Velocity = new Vector2(0, -8);
                                shuttleOffset = new Vector2(2, 2);
                                for (int i = 0; i <= 7; i++)
                                {
                                    ParticleFactory.getInstance().MakeGenericParticle(new Vector2(hb_shuttle.Center.X + Game1.RandomNumber.Next(-320, 320), hb_shuttle.Center.Y + 160), GetRandomVector2(-20, 20) * Game1.RandomNumber.Next(15, 25), texture, new Rectangle(234 + Game1.RandomNumber.Next(0, 5) * 16, 40, 16, 16), Game1.RandomNumber.Next(8, 12), 1, 255, 3, 0, Game1.RandomNumber.Next(-5, 5), new Vector2(8, 8), 1, 1, false, 2.0f, Color.White);
                                }
                                Game1.Camera.Shake(Vector2.Zero, 50);
                                MIRIZOAudioEngine.GetInstance().PlaySound("destructible_3");
                                attackTimer = 0;
                                attackPhase++;
                            }
                            shuttleOffset = Vector2.Zero;

                        }
                        else if (attackPhase == 4)
                        {
                            {
                                // The damping is written as an acceleration so that it scales with
                                // Game1.TimeSpeed. At full speed it amounts to v *= 0.95, so the
                                // rebound of 8 falls below 4 after about 14 updates (8 x 0.95^14 ≈
                                // 3.9).
                                float acceleration = (hb_shuttle.Velocity.Y * 0.95f - hb_shuttle.Velocity.Y) * Game1.TimeSpeed;
                                hb_shuttle.Velocity.Y += acceleration;
                                hb_shuttle.Velocity.X = 0;
                                hb_shuttle.Move(hb_shuttle.Velocity);
                                if (hb_shuttle.Velocity.Length() < 4)
                                {
                                    hb_shuttle.Velocity = Vector2.Zero;
                                    attackTimer = 0;
                                    attackPhase++;
                                }
                            }
                        }
                        else if (attackPhase == 5)
                        {
                            // After a 50 ms pause the shuttle starts sliding at 8 toward the
                            // player's side: an unflipped shuttle sits on the left and moves
                            // right. On Hard and above, a random draw can also give it a small
                            // upward Y, which phase 6 grows into a climb.
                            if (attackTimer > 50)
                            {
                                if (shuttleSE == SpriteEffects.None)
                                {
                                    hb_shuttle.Velocity = new Vector2(8, 0);
                                }
                                else
                                {
                                    hb_shuttle.Velocity = new Vector2(-8, 0);
                                }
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
                            {
                                // At full time speed, X grows by 10% per update and is clamped to
                                // ±80. Once it passes 16 (8 updates from a start of 8, since 8 x
                                // 1.1^8 ≈ 17.1), Y grows by 25% per update, capped at -32. A zero
                                // Y stays zero, so the shuttle climbs only when phase 5 gave it a
                                // start.
                                float acceleration = (hb_shuttle.Velocity.X * 1.1f - hb_shuttle.Velocity.X) * Game1.TimeSpeed;
                                hb_shuttle.Velocity.X += acceleration;
                                if (hb_shuttle.Velocity.X < -80)
                                {
                                    hb_shuttle.Velocity.X = -80;
                                }
                                if (hb_shuttle.Velocity.X > 80)
                                {
                                    hb_shuttle.Velocity.X = 80;
                                }
                                if (Math.Abs(hb_shuttle.Velocity.X) > 16)
                                {
                                    acceleration = (hb_shuttle.Velocity.Y * 1.25f - hb_shuttle.Velocity.Y) * Game1.TimeSpeed;
                                    hb_shuttle.Velocity.Y += acceleration;
                                }
                                if (hb_shuttle.Velocity.Y < -32)
                                {
                                    hb_shuttle.Velocity.Y = -32;
                                }
                                hb_shuttle.Move(hb_shuttle.Velocity);
                                // Once the shuttle is wholly past 35 or 100 tiles it is parked
                                // again. The boss, still above the arena from phase 2, is sent
                                // down at 35.
                                if (hb_shuttle.MaxX < 35 * Game1.TileSize || hb_shuttle.MinX > 100 * Game1.TileSize)
                                {
                                    hb_shuttle.Center = new Vector2(ARENA_CENTER_X, -500);
                                    Velocity.Y = 35;
                                    attackTimer = 0;
                                    attackPhase++;
                                }
                            }
                        }
                        else if (attackPhase == 7)
                        {
                            drawType = RacerDrawType.WindUp;
                            // The boss falls until its centre passes ARENA_MIN_Y. Phase 8 then
                            // brakes it by 7.5% per update until its speed is 4 or less.
                            if (Center.Y > ARENA_MIN_Y)
                            {
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 8)
                        {

                            drawType = RacerDrawType.WindUp;
                            Velocity *= 0.925f;
                            if (Velocity.Length() <= 4)
                            {
                                Velocity = Vector2.Zero;
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 9)
                        {
                            drawType = RacerDrawType.Static;
                            // The boss holds still for over 500 ms. The state change then zeroes
                            // attackTimer, so Idle starts its next zoom series on its next update.
                            if (attackTimer > 500)
                            {
                                BossState = RacerBossState.Idle;
                            }
                        }
                        break;
                    }

                // The bazooka attack moves to the side away from the player at a height of 14
                // tiles, fires three rockets 250 ms apart, then rests for 1.5 s.
                case RacerBossState.Bazooka:
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackPhase == 0)
                        {
                            drawType = RacerDrawType.Zoom;
                            if (Game1.Player.Center.X < ARENA_CENTER_X)
                            {
                                setNewTargetPosition(new Vector2(81, 14) * Game1.TileSize);
                                shuttleSE = SpriteEffects.FlipHorizontally;
                            }
                            else
                            {
                                setNewTargetPosition(new Vector2(52, 14) * Game1.TileSize);
                                shuttleSE = SpriteEffects.None;
                            }
                            if (Center == targetCenter)
                            {
                                attackTimer = 0;
                                attackPhase++;
                                // Starting shotTimer at 500 makes the first rocket fire on the
                                // next update instead of 250 ms later.
                                shotTimer = 500;
                            }
                        }
                        else if (attackPhase == 1)
                        {
                            drawType = RacerDrawType.Bazooka;
                            shotTimer += elapsedTimeMilliseconds;
                            if (shotTimer >= 250)
                            {
                                // shotCounter picks the launch angle: (0, -1) rotated by 10, 19 or
                                // 36 degrees, which tilts it toward +X (10 degrees gives about
                                // (0.17, -0.98)). flipVector then mirrors it when the boss sits on
                                // the right. The fourth tick fires nothing and ends the volley.
                                switch (shotCounter)
                                {
                                    case 0:
                                        EntityFactory.getInstance().makeEB_RacerBazooka(Center + new Vector2(0, -120), flipVector * Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(10))));
                                        break;
                                    case 1:
                                        EntityFactory.getInstance().makeEB_RacerBazooka(Center + new Vector2(0, -120), flipVector * Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(19))));
                                        break;
                                    case 2:
                                        EntityFactory.getInstance().makeEB_RacerBazooka(Center + new Vector2(0, -120), flipVector * Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(36))));
                                        break;
                                    default:
                                        attackTimer = 0;
                                        attackPhase++;
                                        break;
                                }
                                shotTimer = 0;
                                shotCounter++;
                            }
                        }
                        // This is a plain if rather than else-if, but attackTimer was just reset,
                        // so the full 1.5 s rest is still waited out.
                        if (attackPhase == 2)
                        {
                            if (attackTimer >= 1500)
                            {
                                drawType = RacerDrawType.Static;
                                BossState = RacerBossState.Idle;
                            }
                        }
                        break;
                    }
                // The rush attack accelerates off the nearer side of the arena, makes three firing
                // passes across it at random heights, then glides back in from the side and stops.
                case RacerBossState.Rush:
                    IJCHUDEngine.GetInstance().Persist();
                    if (attackPhase == 0)
                    {
                        drawType = RacerDrawType.WindUp;
                        // Idle zeroed Velocity before switching here, so on the first update 0 is
                        // multiplied and the clamp supplies a start of 4. From there speed grows
                        // 10% per update, up to 25, away from the centre.
                        Velocity.X *= 1.1f;
                        if (Center.X > ARENA_CENTER_X)
                        {
                            if (Velocity.X < 4)
                            {
                                Velocity.X = 4;
                            }
                            if (Velocity.X > 25)
                            {
                                Velocity.X = 25;
                            }
                        }
                        else
                        {
                            if (Velocity.X > -4)
                            {
                                Velocity.X = -4;
                            }
                            if (Velocity.X < -25)
                            {
                                Velocity.X = -25;
                            }
                        }
                        // The boss leaves this phase once it is 1024 px past either arena edge.
                        if (Center.X > ARENA_MAX_X + 1024 || Center.X < ARENA_MIN_X - 1024)
                        {
                            Velocity = Vector2.Zero;
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 1)
                    {
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer >= 500)
                        {
                            // Each pass heads for 1024 px beyond the opposite edge, with a random
                            // end height up to 384 px past ARENA_MAX_Y. It starts from a fresh
                            // random height inside the arena, so passes usually run at a slant.
                            if (Center.X < ARENA_CENTER_X)
                            {
                                targetCenter.X = ARENA_MAX_X + 1024;
                            }
                            else
                            {
                                targetCenter.X = ARENA_MIN_X - 1024;
                            }
                            targetCenter.Y = Game1.RandomNumber.Next(ARENA_MIN_Y, ARENA_MAX_Y + 384);
                            Center = new Vector2(Center.X, Game1.RandomNumber.Next(ARENA_MIN_Y, ARENA_MAX_Y));
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        drawType = RacerDrawType.ZoomWGun;
                        Velocity = targetCenter - Center;
                        if (Velocity != Vector2.Zero)
                        {
                            Velocity.Normalize();
                        }
                        Velocity *= RUSH_SPEED;
                        shotTimer += elapsedTimeMilliseconds;
                        // The fire interval is 1000 / RUSH_SHOTS_PER_SEC in integer milliseconds:
                        // 333 on Easy (3 per second) and 166 on Very Hard (6).
                        if (shotTimer >= 1000 / RUSH_SHOTS_PER_SEC)
                        {
                            EntityFactory.getInstance().makeEB_GunBullet(gunTipPos, NormalizedVectorFacingPlayer);
                            shotTimer = 0;
                        }
                        // The arrival tolerance is twice RUSH_SPEED. shotCounter counts passes
                        // from 0: results 1 and 2 loop back to phase 1 for another pass, and the
                        // third pass ends the strafing.
                        if ((Center - targetCenter).Length() <= RUSH_SPEED * 2)
                        {
                            Center = targetCenter;
                            Velocity = Vector2.Zero;
                            attackTimer = 0;
                            shotCounter++;
                            if (shotCounter <= 2)
                            {
                                attackPhase = 1;
                            }
                            else
                            {
                                attackPhase = 3;
                            }
                        }
                    }
                    else if (attackPhase == 3)
                    {
                        Velocity = Vector2.Zero;
                        attackTimer += elapsedTimeMilliseconds;
                        if (attackTimer > 500)
                        {
                            // For re-entry, the boss is placed at a height of 15 tiles on its
                            // current side and sent toward the centre at 20.
                            if (Center.X < ARENA_CENTER_X)
                            {
                                Velocity.X = 20;
                            }
                            else
                            {
                                Velocity.X = -20;
                            }
                            Center = new Vector2(Center.X, 15 * Game1.TileSize);
                            attackTimer = 0;
                            attackPhase++;
                        }
                    }
                    else if (attackPhase == 4)
                    {
                        drawType = RacerDrawType.WindUp;
                        // Braking starts only once the boss is back inside the arena's X range, so
                        // it glides in before slowing by 7.5% per update.
                        if (Center.X > ARENA_MIN_X && Center.X < ARENA_MAX_X)
                        {
                            Velocity *= 0.925f;
                            if (Velocity.Length() <= 4)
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
                        // arrivedAtTargetPosition runs while the state is still Rush. It therefore
                        // sets the pose, clears zooming and spawns the landing particles, but
                        // fires nothing and sets no Idle pause. The BossState change after it
                        // zeroes the timers.
                        if (attackTimer > 800)
                        {
                            targetCenter = Center;
                            arrivedAtTargetPosition();
                            BossState = RacerBossState.Idle;
                        }
                    }
                    break;
            }

            // While zooming, the boss takes up to UPDATES_PER_ZOOM base steps per update at
            // ZOOM_SPEED toward targetCenter. After each step it checks whether it is within
            // ZOOM_SPEED of the target, and if so snaps there and stops. At TimeSpeed 0.8 or below
            // only one step runs and collisions stay on. Above that, collisions are off and
            // customDraw skips the body.
            if (zooming) //zoom effect
            {
                drawType = RacerDrawType.Zoom;

                if (Game1.TimeSpeed <= 0.8f)
                {
                    ignoreAllCollisions = false;
                }
                else
                {
                    ignoreAllCollisions = true;
                }

                Velocity = targetCenter - Center;
                // The guard keeps Normalize off a zero vector when the boss is already on the
                // target. That case counts as arrived after the first step.
                if (Velocity != Vector2.Zero)
                {
                    Velocity.Normalize();
                }
                Velocity *= ZOOM_SPEED;
                for (int i = 0; i < UPDATES_PER_ZOOM; i++)
                {
                    if (Game1.TimeSpeed <= 0.8f && i > 0)
                    {
                        break;
                    }
                    base.customUpdate(elapsedTimeMilliseconds);
                    if ((Center - targetCenter).Length() <= ZOOM_SPEED)
                    {
                        arrivedAtTargetPosition();
                        break;
                    }

                    // A trail particle spawns on every other step, one velocity length behind the
                    // boss.
                    if (i % 2 == 0)
                    {
                        ParticleFactory.getInstance().MakeGenericParticle(Center - Velocity, Vector2.Zero, ParticleFactory.weaponParticleTexture, new Rectangle(118, 514, 80, 80), 5, 1.04f, 80, 10, Vector2ToRadians(targetCenter - Center), 0, new Vector2(40, 40), 1, 0, false, 0, Color.White);
                    }
                }
            }
            else
            {
                // When not zooming, the base update runs twice per update. damageOffset changes
                // sign once per update, which customDraw uses to shake the hurt sprite.
                ignoreAllCollisions = false;
                base.customUpdate(elapsedTimeMilliseconds);
                base.customUpdate(elapsedTimeMilliseconds);
                damageOffset = -damageOffset;
            }

            // The helper boxes follow the shuttle at ±264 px across and 44 px down, which are
            // sprite offsets times 4.
            hb_shuttleHelperL.Center = hb_shuttle.Center + new Vector2(-66, 11) * 4;
            hb_shuttleHelperR.Center = hb_shuttle.Center + new Vector2(66, 11) * 4;

            hb_bodyT.Center = Center + normalizedVelocity * 80;
            hb_bodyB.Center = Center - normalizedVelocity * 80;

            // At normal time speed the body boxes are moved far away, matching the ignored
            // collisions and the hidden sprite.
            if (zooming && Game1.TimeSpeed > 0.8f)
            {
                hb_bodyT.Center = new Vector2(-9999, -9999);
                hb_bodyB.Center = new Vector2(-9999, -9999);
            }

            rocketFlameTimer += elapsedTimeMilliseconds;
            // The flame cycles 0, 1, 2. The timer resets to 0 instead of carrying the remainder,
            // so each frame lasts at least 32 ms of accumulated time.
            if (rocketFlameTimer > 31)
            {
                rocketFlameY++;
                if (rocketFlameY > 2)
                {
                    rocketFlameY = 0;
                }
                rocketFlameTimer = 0;
            }

            animTimer += elapsedTimeMilliseconds;
            // Body animation frame 0 to 2 for customDraw, advanced once more than 83 ms has built
            // up.
            if (animTimer > 83)
            {
                animFrameX++;
                if (animFrameX > 2)
                {
                    animFrameX = 0;
                }
                animTimer = 0;
            }

            smokeTimer += elapsedTimeMilliseconds;
            // Two exhaust smoke puffs spawn on the same 83 ms cadence. Each is jittered by about
            // ±100 px across and ±80 px vertically (offsets times 4), and drifts at -16 in X
            // mirrored by flipVector.
            if (smokeTimer > 83)
            {
                smokeTimer = 0;
                ParticleFactory.getInstance().MakeGenericParticle(hb_shuttle.Center + new Vector2(-108, 10) * 4 * flipVector + new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-20, 20)) * 4, new Vector2(-16, Game1.RandomNumber.Next(-3, 4)) * flipVector, texture, new Rectangle(0, 172, 32, 32), 4, 1, 192, 1, 0, 0, new Vector2(16, 16), 32, 5, true, 0, Color.White);
                ParticleFactory.getInstance().MakeGenericParticle(hb_shuttle.Center + new Vector2(-105, -30) * 4 * flipVector + new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-20, 20)) * 4, new Vector2(-16, Game1.RandomNumber.Next(-3, 4)) * flipVector, texture, new Rectangle(0, 172, 32, 32), 4, 1, 192, 1, 0, 0, new Vector2(16, 16), 32, 5, true, 0, Color.White);
            }

            //determines facing style
            if (Math.Abs(armRot_FacingPlayer) >= 2.2f)
            {
                // headFrameX from -2 to 2 picks one of five head cells in customDraw. A magnitude
                // of 2.2 or more gives 2, a magnitude of 0.8 or less gives -2, and the band
                // between splits by sign into -1 and 1.
                headFrameX = 2;
            }
            else if (Math.Abs(armRot_FacingPlayer) <= 0.8f)
            {
                headFrameX = -2;
            }
            else if (armRot_FacingPlayer < 0)
            {
                headFrameX = -1;
            }
            else
            {
                headFrameX = 1;
            }
        }

        /// <summary>
        /// Gib scale is Next(30, 55) / 10, so 3.0 and up in 0.1 steps. The particle starts 24 times
        /// the given velocity away from gibPos, and its speed is that velocity times a random 4 to
        /// 16.
        /// </summary>
        void makeBloodGib(Vector2 gibPos, Vector2 velocity)
        {
            float scale = Game1.RandomNumber.Next(30, 55) / 10.0f;
            ParticleFactory.getInstance().MakeGenericParticle(gibPos + velocity * 24, velocity * Game1.RandomNumber.Next(4, 16), texture, new Rectangle(234, 14 * 4, 12, 12), scale, 0.975f, 224, 6, 0, 0, new Vector2(6), 1, 0, false, 1, Color.White);
        }

        /// <summary>
        /// A stationary splat at a random rotation, drawn from a 60x60 cell.
        /// </summary>
        void makeBloodSplat(Vector2 splatPos, float initScale)
        {
            //initScale is scale of particle at its inception.
            ParticleFactory.getInstance().MakeGenericParticle(splatPos, Vector2.Zero, texture, new Rectangle(246, 14 * 4, 15 * 4, 15 * 4), initScale, 1.025f, 224, 12, Vector2ToRadians(GetRandom360Vector2()), 0, new Vector2(30), 1, 0, false, 0, Color.White);
        }

        /// <summary>
        /// Gibs spawn at most once while playedFxThisFrame is false, so several hits before that
        /// flag is cleared add only one burst of four. The shudder and the base damage apply on
        /// every hit.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if (playedFxThisFrame == false)
            {
                for (int i = 0; i < 4; i++)
                {
                    makeBloodGib(Center, GetRandom360Vector2());
                }
                playedFxThisFrame = true;
            }
            manualDamageShudder();
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// Spawns the outro entity at the boss's position and unlocks the achievement when
        /// StyleRank is 4 or more, before running the base death handling.
        /// </summary>
        protected override void Die()
        {
            EntityFactory.getInstance().makeWE_BunnyOutro(Center);
            if(IJCHUDEngine.GetInstance().StyleRank >= 4)
            {
                MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Bunny);
            }
            base.Die();
        }

        /// <summary>
        /// The last angle toward the player. It stops updating while the player is dying, so the
        /// head and gun freeze on their final aim.
        /// </summary>
        float storedArmRot = 0;

        float armRot_FacingPlayer
        {
            get
            {
                if (!Game1.Player.Dying)
                {
                    storedArmRot = Vector2ToRadians(Game1.Player.Center - Center);
                }
                return storedArmRot;
            }
        }

        /// <summary>
        /// The shoulder pivot is Center plus a sprite offset mirrored by facing. In ZoomWGun the
        /// offset is also rotated by the flight angle, so it stays on the rotated body. Every other
        /// pose returns Center.
        /// </summary>
        Vector2 armPivotPos
        {
            get
            {
                Vector2 returnPos = Vector2.Zero;
                switch (drawType)
                {
                    case RacerDrawType.StaticWGun:
                        if (spriteEffects == SpriteEffects.FlipHorizontally)
                        {
                            returnPos = new Vector2(7, -10) * 4;
                        }
                        else
                        {
                            returnPos = new Vector2(-7, -10) * 4;
                        }
                        break;
                    case RacerDrawType.ZoomWGun:
                        if (spriteEffects == SpriteEffects.FlipHorizontally)
                        {
                            returnPos = new Vector2(6, -10) * 4;
                        }
                        else
                        {
                            returnPos = new Vector2(-6, -10) * 4;
                        }
                        returnPos = Vector2.Transform(returnPos, Matrix.CreateRotationZ(Vector2ToRadians(Velocity)));
                        break;
                }
                return Center + returnPos;
            }
        }

        /// <summary>
        /// The head pivot follows the same rules, except that StaticWGun uses (0, -80) whatever the
        /// facing.
        /// </summary>
        Vector2 headPivotPos
        {
            get
            {
                Vector2 returnPos = Vector2.Zero;
                switch (drawType)
                {
                    case RacerDrawType.StaticWGun:
                        returnPos = new Vector2(0, -20) * 4;
                        break;
                    case RacerDrawType.ZoomWGun:
                        if (spriteEffects == SpriteEffects.FlipHorizontally)
                        {
                            returnPos = new Vector2(10, -20) * 4;
                        }
                        else
                        {
                            returnPos = new Vector2(-10, -20) * 4;
                        }
                        returnPos = Vector2.Transform(returnPos, Matrix.CreateRotationZ(Vector2ToRadians(Velocity)));
                        break;
                }
                return Center + returnPos;
            }
        }

        /// <summary>
        /// The bullet spawn point lies 96 px from the shoulder along (0, -1) turned by the angle to
        /// the player. Through armPivotPos it therefore depends on the current drawType.
        /// </summary>
        Vector2 gunTipPos
        {
            get
            {
                return armPivotPos + Vector2.Transform(new Vector2(0, -96), Matrix.CreateRotationZ(armRot_FacingPlayer));
            }
        }

    }
}
