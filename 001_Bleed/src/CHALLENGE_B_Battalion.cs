/*
 * Runs a boss that switches between a roaming swarm of small blobs and one of four large attack
 * forms, each with its own sprite row, colour, hitboxes and projectile pattern. customUpdate steps
 * a phase machine for the current state using attackTimer (milliseconds in the current phase) and
 * attackPhase. Each attack grows Scale from near zero to MAX_SCALE, plays its pattern, then
 * shrinks and hands back to Idle, which moves the boss and picks a different attack. Scale also
 * cross-fades the big sprite against the blob swarm. After the state logic, every update eases the
 * colour, runs the base update one or more times, rebuilds both hitboxes and moves the blobs.
 * Reset must run before the first update, because it applies the difficulty tuning and creates the
 * blobs and hitboxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel {
    /// <summary>
    /// The big form is drawn from the shared texture one 128x128 cell at a time. The small blobs
    /// are LittleBlobInfo instances that steer toward points around this boss's Center.
    /// </summary>
    public class CHALLENGE_B_Battalion : Boss {
        /// <summary>
        /// Static, so every instance shares it, and so does LittleBlobInfo.Draw. The constructor
        /// loads it after Reset, so each new boss loads it again.
        /// </summary>
        private static Texture2D texture;

        /// <summary>
        /// The hitboxes are rebuilt for the current form on every update, and otherwise parked at
        /// (-999, -999) so they hit nothing.
        /// </summary>
        private E_HitBox hitbox_Small;
        private E_HitBox hitbox_Large;

        /// <summary>
        /// The number of blobs Reset creates.
        /// </summary>
        private const int IDLE_SWARM_DENSITY = 32;

        /// <summary>
        /// The upper clamp for Scale and the value each charge-up phase waits for; it is also the
        /// divisor in both alpha properties.
        /// </summary>
        private const float MAX_SCALE = 5f;
        private float scale = MAX_SCALE;
        /// <summary>
        /// The order matters: Idle is 0, and the four attacks are 1 to 4, which is the range the
        /// Idle phase draws with Next(1, 5).
        /// </summary>
        private enum ArmyBossState { Idle, Bomb, Missile, Dolphin, Fist }
        private ArmyBossState bossState = ArmyBossState.Idle;
        /// <summary>
        /// Every assignment clears the timers, the phase and updateTwice, even when the value is
        /// the same. The old state is stored in lastBossState unless it was Idle, so lastBossState
        /// always holds the last attack. Scale drops to its floor only when the state actually
        /// changes.
        /// </summary>
        private ArmyBossState BossState {
            get { return bossState; }
            set {
                if (bossState != 0) { lastBossState = (int)bossState; }
                attackTimer = 0;
                attackPhase = 0;
                shotTimer = 0;
                updateTwice = false;
                if (bossState != value) {
                    Scale = 0;
                }
                bossState = value;
            }
        }
        /// <summary>
        /// Clamped to the range 0.001 to MAX_SCALE. Setting 0 stores 0.001 and setting 5.4 stores
        /// 5, so the big sprite never reaches a scale of exactly zero.
        /// </summary>
        private float Scale {
            get { return scale; }
            set { scale = value; if (scale <= 0) { scale = 0.001f; } if (scale >= MAX_SCALE) { scale = MAX_SCALE; } }
        }
        /// <summary>
        /// Rises linearly with Scale: 2.5 gives 127, and MAX_SCALE gives 255.
        /// </summary>
        private byte bigFormAlpha { get { return (byte)((Scale / MAX_SCALE) * 255); } }
        /// <summary>
        /// The complement of bigFormAlpha. At Scale 2.5 it is |127.5 - 255| = 127. At the 0.001
        /// floor it is about 254, so the blobs are fully shown while the big form is hidden.
        /// </summary>
        private byte littleBlobAlpha { get { return (byte)Math.Abs(((Scale / MAX_SCALE) * 255) - 255); } }
        /// <summary>
        /// Multiplies every hitbox size and offset; at MAX_SCALE it is 1.25.
        /// </summary>
        private float proportionHelper { get { return Scale / 4; } }

        private int fxTimer = 0;
        private int animTimer = 0;

        /// <summary>
        /// The arena bounds are in pixels, as tile counts times Game1.TileSize: columns 4 to 42 and
        /// rows 4 to 21.
        /// </summary>
        private int ARENA_MIN_X = (4 * Game1.TileSize);
        private int ARENA_MAX_X = (42 * Game1.TileSize);
        private int ARENA_MIN_Y = (4 * Game1.TileSize);
        private int ARENA_MAX_Y = (21 * Game1.TileSize);
        /// <summary>
        /// The midpoints use integer division on pixel values. For the X range this is (38 tiles /
        /// 2) + 4 = tile 23.
        /// </summary>
        protected int ARENA_CENTER_X { get { return ((ARENA_MAX_X - ARENA_MIN_X) / 2) + ARENA_MIN_X; } }
        protected int ARENA_CENTER_Y { get { return ((ARENA_MAX_Y - ARENA_MIN_Y) / 2) + ARENA_MIN_Y; } }

        /// <summary>
        /// The working colour, with RGB components on a 0 to 255 scale. It eases toward targetColor
        /// each update, and finalColour truncates it to bytes for drawing and for projectile tint.
        /// </summary>
        private Vector3 color;
        private Vector3 targetColor;
        private Color finalColour { get { return new Color((byte)color.X, (byte)color.Y, (byte)color.Z); } }

        /// <summary>
        /// The sprite-sheet column of the big form. Each state sets or animates it, and customDraw
        /// picks the row.
        /// </summary>
        private int frameX = 0;
        /// <summary>
        /// Used two ways. Dolphin treats it as a rising shake strength passed to the camera. Fist
        /// treats it as a sign-flipping offset added to the draw position.
        /// </summary>
        private float cameraShake = 0;
        /// <summary>
        /// Reused per state. Idle stores the jump destination. Missile stores the unit direction to
        /// the player, which also sets the sprite rotation and the small hitbox angle. Fist stores
        /// the wind-up and recovery points.
        /// </summary>
        private Vector2 targetPos = Vector2.Zero;
        /// <summary>
        /// Holds only the missile exhaust projectiles, so their lifetimes can be shortened when the
        /// chase ends.
        /// </summary>
        private List<E_BattalionProjectile> projectileList = new List<E_BattalionProjectile>();
        private List<LittleBlobInfo> blobList = new List<LittleBlobInfo>();
        /// <summary>
        /// The Fist facing. It is chosen once in Fist phase 0 and decides which of the two punch
        /// sequences runs.
        /// </summary>
        private SpriteEffects spriteEffects = SpriteEffects.None;

        /// <summary>
        /// These are defaults only; Reset overwrites every one of them from the difficulty table.
        /// Values compared with attackTimer or shotTimer are in milliseconds.
        /// </summary>
        private float EXPLOSION_DENSITY = 16;
        private int MISSILE_SPEED = 20;
        private int MISSILE_FIRE_EVERY_MILSEC = 12 * 16;
        private int MISSILE_EXHAUST_DURATION = 50 * 80;
        private int MISSILE_CHASE_DURATION = 50 * 100;
        private float DOLPHIN_SPLASH_DENSITY = 8;
        private int DOLPHIN_WAIT_TIME = 800;
        private int FIST_WARNING = 50 * 15;
        private float FIST_IMPACT_DENSITY = 8;

        /// <summary>
        /// The RGB target colours, one per state.
        /// </summary>
        private Vector3 COLOR_IDLE = new Vector3(127, 122, 192);
        private Vector3 COLOR_DOLPHIN = new Vector3(96, 161, 85);
        private Vector3 COLOR_BOMB = new Vector3(211, 212, 128);
        private Vector3 COLOR_MISSILE = new Vector3(222, 90, 230);
        private Vector3 COLOR_FIST = new Vector3(195, 83, 71);

        /// <summary>
        /// Used twice per Idle cycle: as the wait before the jump, and as the hold before the next
        /// attack starts.
        /// </summary>
        private int IDLE_TIME = 500;

        /// <summary>
        /// Starts at 0 (Idle), so the first attack pick is unrestricted.
        /// </summary>
        private int lastBossState = 0;
        /// <summary>
        /// When true, customUpdate calls the base update more than once this frame, which
        /// multiplies whatever movement the base update applies.
        /// </summary>
        private bool updateTwice = false;

        /// <summary>
        /// Health and MAX_HEALTH set here are overwritten by Reset from the difficulty level.
        /// </summary>
        public CHALLENGE_B_Battalion() {
            collidesWithEntities = false;
            collidesWithTiles = false;
            width = 128; height = 128;
            Weight = 0f; Knockback = 50;
            Invincible = false;
            Unflinching = true;
            alwaysUpdate = true;
            ignoreAllCollisions = true;

            Health = 1200; MAX_HEALTH = 1200;
            moneyWorth = 125;
            Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Army");
        }
        /// <summary>
        /// Applies per-difficulty tuning and then rebuilds all per-fight state. A difficulty value
        /// not listed in the switch leaves the previous tuning in place.
        /// </summary>
        public override void Reset() {
            switch (Game1.DifficultyLevel) {
                case DifficultyLevel.Easy:
                    Health = 1200; MAX_HEALTH = 1200;
                    IDLE_TIME = 400;
                    MISSILE_SPEED = 15;
                    MISSILE_FIRE_EVERY_MILSEC = 20 * 16;
                    MISSILE_EXHAUST_DURATION = 20 * 60;
                    MISSILE_CHASE_DURATION = 20 * 160;
                    DOLPHIN_SPLASH_DENSITY = 3;
                    DOLPHIN_WAIT_TIME = 1100;
                    FIST_WARNING = 50 * 15;
                    FIST_IMPACT_DENSITY = 4;
                    EXPLOSION_DENSITY = 12;
                    break;
                case DifficultyLevel.Normal:
                    Health = 1300; MAX_HEALTH = 1300;
                    IDLE_TIME = 300;
                    MISSILE_SPEED = 16;
                    MISSILE_FIRE_EVERY_MILSEC = 18 * 16;
                    MISSILE_EXHAUST_DURATION = 20 * 80;
                    MISSILE_CHASE_DURATION = 20 * 160;
                    DOLPHIN_SPLASH_DENSITY = 4;
                    DOLPHIN_WAIT_TIME = 1000;
                    FIST_WARNING = 30 * 20;
                    FIST_IMPACT_DENSITY = 6;
                    EXPLOSION_DENSITY = 16;
                    break;
                case DifficultyLevel.Hard:
                    Health = 1400; MAX_HEALTH = 1400;
                    IDLE_TIME = 200;
                    MISSILE_SPEED = 20;
                    MISSILE_FIRE_EVERY_MILSEC = 16 * 16;
                    MISSILE_EXHAUST_DURATION = 20 * 125;
                    MISSILE_CHASE_DURATION = 20 * 200;
                    DOLPHIN_SPLASH_DENSITY = 6;
                    DOLPHIN_WAIT_TIME = 750;
                    FIST_WARNING = 20 * 20;
                    FIST_IMPACT_DENSITY = 8;
                    EXPLOSION_DENSITY = 22;
                    break;
                case DifficultyLevel.VeryHard:
                    Health = 1500; MAX_HEALTH = 1500;
                    IDLE_TIME = 100;
                    MISSILE_SPEED = 24;
                    MISSILE_FIRE_EVERY_MILSEC = 12 * 16;
                    MISSILE_EXHAUST_DURATION = 20 * 200;
                    MISSILE_CHASE_DURATION = 20 * 200;
                    DOLPHIN_SPLASH_DENSITY = 8;
                    DOLPHIN_WAIT_TIME = 500;
                    FIST_WARNING = 10 * 20;
                    FIST_IMPACT_DENSITY = 10;
                    EXPLOSION_DENSITY = 28;
                    break;
            }

            // The blobs are recreated rather than reused, each starting on the boss Center with a
            // random angle, speed and tint variance.
            blobList.Clear();
            for (int i = 0; i < IDLE_SWARM_DENSITY; i++) {
                blobList.Add(new LittleBlobInfo(this));
            }
            // Every Reset requests fresh hitboxes from the factory, and both start parked off the
            // arena.
            hitbox_Small = EntityFactory.getInstance().makeE_HitBox(this, 50, 50);
            hitbox_Small.Center = new Vector2(-999);
            hitbox_Large = EntityFactory.getInstance().makeE_HitBox(this, 50, 50);
            hitbox_Large.Center = new Vector2(-999);


            targetColor = COLOR_IDLE;
            color = COLOR_IDLE;
            cameraShake = 0f;
            targetPos = Vector2.Zero;
            animTimer = 0;
            frameX = 0;
            fxTimer = 0;
            projectileList.Clear();
            // The base reset runs last, after this class has restored its own fields.
            base.Reset();
        }

        /// <summary>
        /// Counts up to MISSILE_FIRE_EVERY_MILSEC during the missile chase. A negative value, as
        /// set by PlaceBlobs, also stops the Idle phase 0 transformation effects.
        /// </summary>
        int shotTimer = 0;
        /// <summary>
        /// Milliseconds spent in the current phase; it is zeroed on every phase change and by the
        /// BossState setter.
        /// </summary>
        int attackTimer = 0;
        /// <summary>
        /// The step within the current state's sequence. Fist uses 0 to 9 for one facing and 12 to
        /// 19 for the other.
        /// </summary>
        int attackPhase = 0;
        /// <summary>
        /// Scatters every blob up to 512 px to either side of Center and 200 to 799 px below the
        /// arena floor, so they swarm in from below. The timer starts at -1500, so Idle phase 0
        /// waits 1500 + IDLE_TIME ms before its first jump, for example 1800 ms on Normal. It has
        /// to be called while already in Idle, because assigning BossState would zero these values
        /// again.
        /// </summary>
        public void PlaceBlobs() {
            foreach (var blob in blobList) {
                blob._position = new Vector2(Center.X + Game1.RandomNumber.Next(-32 * 16, 32 * 16), ARENA_MAX_Y + Game1.RandomNumber.Next(2 * 100, 8 * 100));
            }
            attackTimer = (-1500);
            shotTimer = -1;
            // The colour starts at this teal and then eases toward COLOR_IDLE through the lerp at
            // the end of customUpdate.
            color = new Vector3(50, 184, 163);
        }


        /// <summary>
        /// A single swarm blob. It steers its velocity toward a target point chosen by an angle
        /// around the parent's Center. A negative angle targets the Center itself, 0 to 359 targets
        /// a circle of DISTANCE_FROM_PARENT_CENTER, and 360 or more targets a 640 px circle.
        /// </summary>
        public class LittleBlobInfo {
            private int frameX;
            private int animTimer;
            private CHALLENGE_B_Battalion _parent;

            public Vector2 _position = Vector2.Zero;
            private Vector2 _velocity = Vector2.Zero;
            private int _targetPosition_inDegrees = 0;
            private float _lerpSpeed = 1f;
            /// <summary>
            /// _lerpSpeed is drawn from Next(25, 100) * 0.001, so each blob steers at a fixed rate
            /// between 0.025 and 0.099.
            /// </summary>
            private int LERP_SPEED_MIN = 25;
            private int LERP_SPEED_MAX = 100;
            /// <summary>
            /// A per-blob offset of -10 to 10 on each colour channel, added at draw time so the
            /// swarm is not a single flat colour.
            /// </summary>
            private Vector3 _variance = Vector3.Zero;

            /// <summary>
            /// MOVE_SPEED is both the top speed in pixels per update and the arrival distance that
            /// triggers a new target angle.
            /// </summary>
            private const int DISTANCE_FROM_PARENT_CENTER = 20 * 16;
            private const int MOVE_SPEED = 4 * 16;

            /// <summary>
            /// The random starting frame keeps the four-frame animations out of step across the
            /// swarm.
            /// </summary>
            public LittleBlobInfo(CHALLENGE_B_Battalion _parent) {
                this._parent = _parent;
                this._position = this._parent.Center;
                this._lerpSpeed = Game1.RandomNumber.Next(LERP_SPEED_MIN, LERP_SPEED_MAX) * 0.001f;
                this._variance = new Vector3(Game1.RandomNumber.Next(-10, 11), Game1.RandomNumber.Next(-10, 11), Game1.RandomNumber.Next(-10, 11));
                this.frameX = Game1.RandomNumber.Next(0, 4);
                this.animTimer = 0;
                this._SetTargetPosition(Game1.RandomNumber.Next(0, 360));
            }

            /// <summary>
            /// Stored as given with no wrapping, because negative values and values of 360 or more
            /// select different targets.
            /// </summary>
            public void _SetTargetPosition(int degrees) {
                _targetPosition_inDegrees = degrees;
            }

            /// <summary>
            /// Jumps to roughly the opposite side plus up to 44 degrees, so the blob keeps crossing
            /// past the parent. Wrapping uses &gt; 360, so 500 becomes 140 but exactly 360 stays on
            /// the far circle. A far-circle or negative angle becomes a normal one after the first
            /// arrival: -1 + 200 = 199.
            /// </summary>
            private void _incrementTargetPosition() {
                _targetPosition_inDegrees += 180 + Game1.RandomNumber.Next(0, 45);
                while (_targetPosition_inDegrees < 0) { _targetPosition_inDegrees += 360; }
                while (_targetPosition_inDegrees > 360) { _targetPosition_inDegrees -= 360; }
            }

            /// <summary>
            /// Rotates a point straight above the parent by the stored angle and adds it to the
            /// parent's current Center, so the target moves along with the boss.
            /// </summary>
            private Vector2 _targetPosition_asVector {
                get {
                    if (_targetPosition_inDegrees < 0) { return _parent.Center; }
                    if (_targetPosition_inDegrees >= 360) { return (_parent.Center + Vector2.Transform(new Vector2(0f, -20 * 32), Matrix.CreateRotationZ(MathHelper.ToRadians(_targetPosition_inDegrees)))); }
                    return (_parent.Center + Vector2.Transform(new Vector2(0f, -DISTANCE_FROM_PARENT_CENTER), Matrix.CreateRotationZ(MathHelper.ToRadians(_targetPosition_inDegrees))));
                }
            }

            /// <summary>
            /// A unit direction to the target times MOVE_SPEED. It is zero when the blob sits
            /// exactly on the target, so Normalize is never called on a zero vector.
            /// </summary>
            private Vector2 _targetVelocity {
                get {
                    Vector2 _result = (_targetPosition_asVector - this._position);
                    if (_result != Vector2.Zero) { _result.Normalize(); }
                    return (_result *= MOVE_SPEED);
                }
            }

            /// <summary>
            /// The velocity blends toward the target velocity instead of snapping to it, which
            /// makes the turns smooth. The animation advances one frame per 50 ms through frames 0
            /// to 3.
            /// </summary>
            public void Update(int elapsedTimeMilliseconds) {
                _velocity = Vector2.Lerp(_velocity, _targetVelocity, _lerpSpeed * Game1.TimeSpeed);
                _position += _velocity * Game1.TimeSpeed;
                // Arrival is judged against the target after this move. When the boss pins the
                // angle at -1 every update, the blob briefly gets 179 to 223 on arrival, but the
                // pin puts it back on the Center next update.
                if ((_position - _targetPosition_asVector).Length() < MOVE_SPEED) {
                    _incrementTargetPosition();
                }
                animTimer += elapsedTimeMilliseconds;
                if (animTimer >= 50) {
                    animTimer = 0;
                    frameX++;
                    if (frameX > 3) { frameX = 0; }
                }
            }

            /// <summary>
            /// Takes frames from the 32 px cells at x = 384 + 32 * frameX, y = 384, centred on
            /// their middle and drawn 5x. The tint is the boss colour plus this blob's variance at
            /// the given alpha. The trail cell is placed one velocity step ahead of the position.
            /// </summary>
            public void Draw(SpriteBatch spriteBatch, Color _color, byte alpha) {
                spriteBatch.Draw(texture, this._position, new Rectangle(384 + (frameX * 32), 384, 32, 32), new Color((_color.R + (int)_variance.X), (_color.G + (int)_variance.Y), (_color.B + (int)_variance.Z), (int)alpha), 0f, new Vector2(16f), 5f, SpriteEffects.None, 0f);
                // Trail
                spriteBatch.Draw(texture, this._position + _velocity, new Rectangle(384, 416, 32, 32), new Color((_color.R + (int)_variance.X), (_color.G + (int)_variance.Y), (_color.B + (int)_variance.Z), (int)alpha), 0f, new Vector2(16f), 5f, SpriteEffects.None, 0f);
            }
        }

        /// <summary>
        /// Runs the current state's phase first, then the shared per-update work that relies on
        /// what that phase left in Velocity, Center, Scale and updateTwice.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds) {
            // Reading the property gives the state as it was at the start of this update. A
            // BossState assignment inside a case takes effect from the next update.
            switch (BossState) {
                case ArmyBossState.Idle:
                    IJCHUDEngine.GetInstance().Persist();

                    targetColor = COLOR_IDLE;
                    // Reapplied every Idle update, which keeps the big form at its scale floor
                    // (alpha 0) and the blobs fully visible.
                    Scale = 0;

                    attackTimer += elapsedTimeMilliseconds;
                    if (attackPhase == 0) { // BASE (pre-move attack) - either (1) transform after short delay or (2) move

                        // While waiting for IDLE_TIME, the first 250 ms of the phase also play
                        // transformation effects, unless shotTimer is negative, as it is after
                        // PlaceBlobs.
                        targetPos = Vector2.Zero;

                        // JUMP to location 
                        if (attackTimer > IDLE_TIME) {
                            attackPhase++;
                            attackTimer = 0;
                            // X stays 192 px inside both side walls. Y lies between three-quarters
                            // of the way from the top wall to the arena centre and halfway from
                            // the bottom wall to the centre, about rows 10.4 to 16.75, so the boss
                            // lands in the middle-lower band.
                            targetPos = new Vector2(Game1.RandomNumber.Next(ARENA_MIN_X + 192, ARENA_MAX_X - 192), Game1.RandomNumber.Next((int)MathHelper.Lerp(ARENA_MIN_Y, ARENA_CENTER_Y, 0.75f), (int)MathHelper.Lerp(ARENA_MAX_Y, ARENA_CENTER_Y, 0.5f)));
                        } else if (attackTimer < 250 && shotTimer >= 0) { updateTransformationFX(elapsedTimeMilliseconds); }

                    } else if (attackPhase == 1) {

                        // Moves 5% of the remaining distance per update at TimeSpeed 1 and snaps
                        // once within 16 px, since the lerp alone never lands exactly.
                        Center = Vector2.Lerp(Center, targetPos, 0.05f * Game1.TimeSpeed);
                        if ((Center - targetPos).Length() <= 16) { Center = targetPos; attackPhase++; attackTimer = 0; }

                    } if (attackPhase == 2) { // position swarm for attack
                        // This check is a separate if, so it runs in the same update phase 1
                        // finishes. attackTimer was just zeroed, so the 50 ms wait still applies.
                        // Phases 2 to 4 pull the swarm in, throw it out to the 640 px circle
                        // (angles 360 to 719), then pull it back in with a rumble.
                        if (attackTimer >= 50) {
                            attackPhase++;
                            attackTimer = 0;
                            foreach (var blob in blobList) {
                                blob._SetTargetPosition(-1);
                            }
                        }
                    } else if (attackPhase == 3) {
                        if (attackTimer >= 50) {
                            attackPhase++;
                            attackTimer = 0;
                            foreach (var blob in blobList) {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(20 * 18, 20 * 36));
                            }
                        }
                    } else if (attackPhase == 4) {
                        if (attackTimer >= 250) {
                            attackPhase++;
                            attackTimer = 0;
                            foreach (var blob in blobList) {
                                blob._SetTargetPosition(-1);
                            }
                            MIRIZOAudioEngine.GetInstance().PlaySound("appleRumble_1");
                        }
                    } else if (attackPhase == 5) {
                        // The collapse is reapplied every update, because blobs that reach the
                        // Center pick a new ring angle on their own.
                        foreach (var blob in blobList) {
                            blob._SetTargetPosition(-1);
                        }
                        if (attackTimer > 100) { updateTransformationFX(elapsedTimeMilliseconds); }
                        if (attackTimer >= IDLE_TIME) {
                            // Starts equal to lastBossState, so the loop draws at least once.
                            // Next(1, 5) gives 1 to 4, the four attacks, and the loop repeats
                            // until the pick differs from the last attack. For example, after
                            // Missile (2) the result is Bomb, Dolphin or Fist.
                            int rand = lastBossState;
                            while (rand == lastBossState) {
                                rand = Game1.RandomNumber.Next(1, 5);
                            }
                            // The setter zeroes the phase and timers and drops Scale to its floor,
                            // so every attack starts its own charge-up from phase 0.
                            BossState = (ArmyBossState)rand;
                        }
                    }

                    break;
                case ArmyBossState.Bomb:
                    // Each attack pins the blobs onto the boss every update, so they gather inside
                    // the big sprite as it fades in.
                    targetColor = COLOR_BOMB;
                    foreach (var blob in blobList) {
                        blob._SetTargetPosition(-1);
                    }
                    attackTimer += elapsedTimeMilliseconds;
                    // Stays set for the rest of the Bomb sequence; returning to Idle clears it
                    // through the setter.
                    updateTwice = true;
                    if (attackPhase == 0) { // appear, charge up

                        IJCHUDEngine.GetInstance().Persist();

                        frameX = 0;
                        updateTransformationFX(elapsedTimeMilliseconds);
                        // Adds 0.2 per update at TimeSpeed 1, so it goes from the 0.001 floor to
                        // the MAX_SCALE clamp of 5 in about 25 updates.
                        Scale += 0.2f * Game1.TimeSpeed;
                        if (Scale >= MAX_SCALE) { attackPhase += 1; attackTimer = 0; }

                    } else if (attackPhase == 1) { // hold, then drop

                        Weight = 0f;
                        frameX = 0;
                        Velocity = Vector2.Zero;
                        // After the 100 ms hold, the Weight of 2 set in the next phase lets the
                        // fall build up from this 4 px downward start.
                        if (attackTimer > 100) { attackPhase += 1; attackTimer = 0; Velocity = new Vector2(0, 4f); }

                    } else if (attackPhase == 2) { // fall down really fast
                        Weight = 2f;

                        // Switches to the falling frame once the downward speed passes 12.
                        if (Velocity.Y > 12) { frameX = 1; }

                        // The fall ends when the boss is within 192 px of the floor. The sprite's
                        // lower half reaches the floor, and stopping Velocity here keeps it from
                        // sinking through.
                        if (Center.Y + 192 > ARENA_MAX_Y) {
                            attackPhase += 1; attackTimer = 0;
                            Game1.Camera.Shake(Vector2.Zero, 16, 0.9f);
                            Velocity = Vector2.Zero;
                            MIRIZOAudioEngine.GetInstance().PlaySound("fatCat_jump");
                        }
                    } else if (attackPhase == 3) { // impact and recoil

                        Weight = 0f;
                        frameX = 2;
                        Velocity = Vector2.Zero;
                        // After a 50 ms squash, the boss is launched upward at 24 px per update.
                        if (attackTimer > 50) { attackPhase += 1; attackTimer = 0; Velocity = new Vector2(0, -24f); }

                    } else if (attackPhase == 4) { // go up again 
                        Weight = 2f;
                        // open mouth here again

                        if (Velocity.Y < -12) { frameX = 1; } else { frameX = 0; }

                        // Waits until gravity has turned the rise into a fall of at least 8, so
                        // the boss passes the top of its arc before slamming.
                        if (Velocity.Y >= 8) {
                            attackPhase += 1; attackTimer = 0; Velocity = Vector2.Zero;
                        }

                    } else if (attackPhase == 5) { // fall back into ground and shoot projectiles everywhere
                        Weight = 0f;
                        frameX = 0;
                        Velocity = Vector2.Zero;

                        // attackTimer is positive on the first update with any elapsed time, so
                        // the burst fires right away. It is two rings of EXPLOSION_DENSITY
                        // projectiles at even angles, each jittered by -7 to +6 degrees. With 16
                        // that is 22.5 degree steps: an outer ring at speed 16 to 19 and an inner,
                        // faster ring at 30 to 39.
                        if (attackTimer > 0) {
                            attackPhase += 1; attackTimer = 0;
                            Game1.Camera.Shake(Vector2.Zero, 50 * 1.5f, 0.985f);
                            Vector2 dir = Vector2.Zero;
                            for (int i = 0; i < EXPLOSION_DENSITY; i++) {
                                dir = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(360f / EXPLOSION_DENSITY * i + Game1.RandomNumber.Next(-7, 7))));
                                EntityFactory.getInstance().makeE_BattalionProjectile(Center + (dir * Game1.RandomNumber.Next(32, 128)), dir * Game1.RandomNumber.Next(16, 20), finalColour, 0f, 50 * 100);
                            }
                            for (int i = 0; i < EXPLOSION_DENSITY; i++) {
                                dir = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(360f / EXPLOSION_DENSITY * i + Game1.RandomNumber.Next(-7, 7))));
                                EntityFactory.getInstance().makeE_BattalionProjectile(Center + (dir * Game1.RandomNumber.Next(0, 64)), dir * Game1.RandomNumber.Next(30, 40), finalColour, 0f, 50 * 100);
                            }
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
                        }

                    } else if (attackPhase == 6) { // idle
                        Weight = 0f;
                        frameX = 3;
                        Velocity = Vector2.Zero;
                        // Rests for 1500 ms on frame 3, which customDraw renders at 1.25 times the
                        // scale.
                        if (attackTimer > 50 * 30) { attackPhase++; attackTimer = 0; }
                    } else if (attackPhase == 7) { // disappear
                        updateTransformationFX(elapsedTimeMilliseconds);

                        // Shrinks 0.4 per update, so going from 5 to 1 takes about 10 updates. The
                        // swarm is then sent to the 640 px circle before Idle takes over.
                        Scale -= 0.4f * Game1.TimeSpeed;
                        if (Scale <= 1f) {
                            foreach (var blob in blobList) {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(20 * 18, 20 * 36));
                            }
                            BossState = ArmyBossState.Idle;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    }

                    break;
                case ArmyBossState.Missile:
                    targetColor = COLOR_MISSILE;
                    foreach (var blob in blobList) {
                        blob._SetTargetPosition(-1);
                    }

                    attackTimer += elapsedTimeMilliseconds;

                    // Cycles frames 0 to 2 every 50 ms; phase 0 overrides this to frame 0.
                    animTimer += elapsedTimeMilliseconds;
                    if (animTimer >= 50) {
                        animTimer = 0;
                        frameX++;
                        if (frameX > 2) { frameX = 0; }
                    }

                    if (attackPhase == 0) { // appear, charge up

                        IJCHUDEngine.GetInstance().Persist();

                        frameX = 0;
                        updateTransformationFX(elapsedTimeMilliseconds);
                        Scale += 0.2f * Game1.TimeSpeed;
                        // Clearing the list here means it only ever holds this chase's exhaust.
                        if (Scale >= MAX_SCALE) { attackPhase += 1; attackTimer = 0; projectileList.Clear(); }

                    } else if (attackPhase == 1) { // ChaseX2, fire rockets randomly

                        // rotation points towards player    
                        targetPos = Game1.Player.Center - Center;
                        // Only the direction is kept. It sets the sprite rotation and the small
                        // hitbox angle until the next state change.
                        if (targetPos != Vector2.Zero) { targetPos.Normalize(); }

                        // drop exhaust projectiles behind at an interval
                        shotTimer += elapsedTimeMilliseconds;
                        if (shotTimer >= MISSILE_FIRE_EVERY_MILSEC) {
                            MIRIZOAudioEngine.GetInstance().PlaySound("grunge_3");
                            // Each puff spawns 192 px behind the boss, on the side away from the
                            // player, and drifts further back at speed 2 to 7. It is kept in
                            // projectileList.
                            projectileList.Add(EntityFactory.getInstance().makeE_BattalionProjectile(Center + targetPos * -192, targetPos * -Game1.RandomNumber.Next(2, 8), finalColour, 0f, MISSILE_EXHAUST_DURATION));
                            shotTimer = 0;
                        }

                        // constant speed & direction of travel (lerp direction into place, then flat const. speed in a direction)
                        targetPos *= MISSILE_SPEED;
                        // Blends toward full speed in the player's direction by a random 2.5% to
                        // 7.4% per update. This gives a wobbly homing motion whose top speed
                        // approaches MISSILE_SPEED, for example 16 on Normal.
                        Velocity = Vector2.Lerp(Velocity, targetPos, Game1.RandomNumber.Next(25, 75) * 0.001f * Game1.TimeSpeed);

                        // At the end of the chase, any exhaust with more than 160 left on
                        // LifeTimer is cut to 160, so the trail fades soon after. Clearing the
                        // list only drops the references; the projectiles themselves stay in play.
                        if (attackTimer > MISSILE_CHASE_DURATION) {
                            attackPhase++; attackTimer = 0;
                            foreach (var p in projectileList) {
                                if (p.LifeTimer > 160) { p.LifeTimer = 160; }
                            }
                            projectileList.Clear();
                        }

                    } else if (attackPhase == 2) { // disappear

                        // Coasts to a stop at 5% per update while shrinking. The velocity is
                        // zeroed when Idle takes over.
                        Velocity = Vector2.Lerp(Velocity, Vector2.Zero, 0.05f * Game1.TimeSpeed);

                        updateTransformationFX(elapsedTimeMilliseconds);

                        Scale -= 0.4f * Game1.TimeSpeed;
                        if (Scale <= 1f) {
                            foreach (var blob in blobList) {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(20 * 18, 20 * 36));
                            }
                            BossState = ArmyBossState.Idle;
                            Velocity = Vector2.Zero;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }

                    }


                    break;
                case ArmyBossState.Dolphin:
                    targetColor = COLOR_DOLPHIN;
                    foreach (var blob in blobList) {
                        blob._SetTargetPosition(-1);
                    }

                    attackTimer += elapsedTimeMilliseconds;

                    // Set on every Dolphin update, then overridden per phase below. The phases
                    // that set it to false (3, 4 and 7) are the ones where the boss is pinned or
                    // only shrinking.
                    updateTwice = true;

                    animTimer += elapsedTimeMilliseconds;
                    // Advances every 83 ms. Up to phase 3 the frame climbs to 3 and holds there.
                    // After that it alternates 0 and 1: entering with frame 3, the increment gives
                    // 4, which wraps to 0.
                    if (animTimer > 83) {
                        animTimer = 0;
                        frameX++;
                        if (attackPhase <= 3 && frameX > 3) { frameX = 3; }           // at 0 - 3: blink
                        else if (attackPhase > 3 && frameX > 1) { frameX = 0; }       // at 4 - 7: smile
                    }

                    if (attackPhase == 0) { // appear, charge up

                        IJCHUDEngine.GetInstance().Persist();

                        updateTransformationFX(elapsedTimeMilliseconds);
                        Scale += 0.2f * Game1.TimeSpeed;
                        // Starts with a small upward hop of 2 before the Weight of 2 in phase 1
                        // pulls the boss down.
                        if (Scale >= MAX_SCALE) { attackPhase += 1; attackTimer = 0; Velocity = new Vector2(0f, -2f); }

                    } else if (attackPhase == 1) { // jump 

                        Weight = 2f;
                        updateTwice = true;
                        if (Center.Y > ARENA_MAX_Y) {
                            MIRIZOAudioEngine.GetInstance().PlaySound("grunge_4");
                            attackPhase += 1; attackTimer = 0;

                            // Shoot them into all directions as your splashing out of water...

                            Vector2 dir = Vector2.Zero;
                            // The loop runs from 0 through DOLPHIN_SPLASH_DENSITY inclusive,
                            // giving density + 1 projectiles. They fan from -50 to +50 degrees in
                            // steps of 100 / density, which is float division because the density
                            // is a float. For example, 4 gives -50, -25, 0, 25, 50. They start 128
                            // px above the floor under the boss.
                            for (int i = 0; i <= DOLPHIN_SPLASH_DENSITY; i++) {
                                dir = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(-50 + ((100 / DOLPHIN_SPLASH_DENSITY) * i))));
                                EntityFactory.getInstance().makeE_BattalionProjectile(new Vector2(Center.X, ARENA_MAX_Y - (8 * 16)), dir * Game1.RandomNumber.Next(15, 30), finalColour, 1.6f, 50 * 100);
                            }
                        }

                    } else if (attackPhase == 2) { // down
                        Weight = 2f;
                        updateTwice = true;

                        // Once 512 px under the floor, the boss stops and the shake starts at
                        // strength 1.
                        if (Center.Y > ARENA_MAX_Y + 512) { attackPhase++; attackTimer = 0; Weight = 0f; Velocity = Vector2.Zero; cameraShake = 1f; }

                    } else if (attackPhase == 3) { // cam shake, wait until position to spook!
                        IJCHUDEngine.GetInstance().Persist();

                        Weight = 0f;
                        updateTwice = false;
                        // Stays pinned 512 px under the floor and under the player every update,
                        // so the hidden boss follows the player along X.
                        Center = new Vector2(Game1.Player.Center.X, ARENA_MAX_Y + 512);
                        // Grows by 0.125 per update up to 16.
                        cameraShake += 0.125f * Game1.TimeSpeed;
                        if (cameraShake >= 16) { cameraShake = 16; }
                        Game1.Camera.Shake(Vector2.Zero, cameraShake);

                        if (attackTimer > DOLPHIN_WAIT_TIME) {
                            attackPhase++;
                            attackTimer = 0;
                        }

                    } else if (attackPhase == 4) { // shake harder and move into position...
                        Weight = 0f;
                        updateTwice = false;
                        // From here the position is no longer updated from the player, so the boss
                        // rises at the X the player held when phase 3 ended. The shake grows twice
                        // as fast for 150 ms.
                        cameraShake += 0.25f * Game1.TimeSpeed;
                        if (cameraShake >= 16) { cameraShake = 16; }
                        Game1.Camera.Shake(Vector2.Zero, cameraShake);

                        if (attackTimer > 150) {
                            MIRIZOAudioEngine.GetInstance().PlaySound("appleSplash_1");
                            attackPhase++; attackTimer = 0;
                            Game1.Camera.Shake(new Vector2(0, -1f), 50f, 0.95f);
                        }

                    } else if (attackPhase == 5) { // WHAM!
                        Weight = 0f;
                        updateTwice = true;
                        // A fixed upward speed of 35, applied over the two base updates per frame,
                        // until the boss Center clears the floor line.
                        Velocity = new Vector2(0, -35);
                        if (Center.Y < ARENA_MAX_Y) {
                            attackPhase += 1;
                            attackTimer = 0;

                            Velocity = new Vector2(0, -35);

                            // Shoot them into all directions as your splashing out of water...

                            Vector2 dir = Vector2.Zero;
                            for (int i = 0; i <= DOLPHIN_SPLASH_DENSITY; i++) {
                                // The same inclusive loop as the first splash, but narrower: -40
                                // to +40 degrees in steps of 80 / density, at speed 16 to 31.
                                dir = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(-40 + ((80 / DOLPHIN_SPLASH_DENSITY) * i))));
                                EntityFactory.getInstance().makeE_BattalionProjectile(new Vector2(Center.X, ARENA_MAX_Y - (8 * 16)), dir * Game1.RandomNumber.Next(2 * 8, 32), finalColour, 1.2f, 50 * 100);
                            }
                        }

                    } else if (attackPhase == 6) { // fall back down
                        Weight = 1.75f;
                        updateTwice = true;

                        // Rises under the lighter Weight of 1.75 until gravity has turned it into
                        // a fall faster than 6, then freezes there while it shrinks.
                        if (Velocity.Y > 6) {
                            attackPhase++;
                            attackTimer = 0;

                            Weight = 0f;
                            Velocity = Vector2.Zero;
                        }

                    } else if (attackPhase == 7) { // disappear
                        updateTwice = false;
                        updateTransformationFX(elapsedTimeMilliseconds);

                        Scale -= 0.4f * Game1.TimeSpeed;
                        if (Scale <= 1f) {
                            foreach (var blob in blobList) {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(20 * 18, 20 * 36));
                            }
                            BossState = ArmyBossState.Idle;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    }


                    break;
                case ArmyBossState.Fist:
                    targetColor = COLOR_FIST;
                    foreach (var blob in blobList) {
                        blob._SetTargetPosition(-1);
                    }

                    attackTimer += elapsedTimeMilliseconds;

                    // This phase runs for a single update: it plays one effect burst and picks a
                    // facing. A player to the left flips the sprite and selects the right-to-left
                    // sequence in phases 12 to 19; otherwise phases 2 to 9 run.
                    if (attackPhase == 0) { // check for x or y position
                        IJCHUDEngine.GetInstance().Persist();

                        frameX = 0;
                        targetPos = Vector2.Zero;
                        cameraShake = 0;

                        updateTransformationFX(elapsedTimeMilliseconds);

                        if (Game1.Player.Center.X < Center.X) { spriteEffects = SpriteEffects.FlipHorizontally; } else { spriteEffects = SpriteEffects.None; }

                        attackPhase++;
                        attackTimer = 0;
                    } else if (attackPhase == 1) { // appear, charge up

                        IJCHUDEngine.GetInstance().Persist();

                        frameX = 0;
                        Scale += 0.2f * Game1.TimeSpeed;
                        // The increment is overwritten straight away by the branch on
                        // spriteEffects.
                        if (Scale >= MAX_SCALE) {
                            attackPhase++;
                            attackTimer = 0;
                            if (spriteEffects == SpriteEffects.FlipHorizontally) {
                                attackPhase = 12;
                            } else {
                                attackPhase = 2;
                            }
                        }

                    } else if (attackPhase == 2) { // go up from the bottom and find a player, plus go inside the arena
                        frameX = 0;

                        // The aim point is 1280 px left of the player, but never closer to the
                        // left wall than 256 px, and 80 px above the player. The boss closes 10%
                        // of the gap per update until within 128 px.
                        Center = Vector2.Lerp(Center, new Vector2(Math.Max(ARENA_MIN_X + 256, Game1.Player.Center.X - (40 * 32)), Game1.Player.Center.Y - 80), 0.1f * Game1.TimeSpeed);
                        if ((Center - new Vector2(Math.Max(ARENA_MIN_X + 256, Game1.Player.Center.X - (40 * 32)), Game1.Player.Center.Y - 80)).Length() <= 128) {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    } else if (attackPhase == 3) { // idle and setup a big punch
                        frameX = 0;

                        // Keeps drifting toward the same moving aim point at 2.5% per update
                        // through the FIST_WARNING wait, so the punch line follows the player's
                        // height.
                        Center = Vector2.Lerp(Center, new Vector2(Math.Max(ARENA_MIN_X + 256, Game1.Player.Center.X - (40 * 32)), Game1.Player.Center.Y - 80), 0.025f * Game1.TimeSpeed);

                        if (attackTimer >= FIST_WARNING) {
                            attackPhase++;
                            attackTimer = 0;

                            cameraShake = 1;

                            // The wind-up point is 200 px back from the punch direction.
                            targetPos = new Vector2(Center.X - (200), Center.Y);
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotRev");
                        }
                    } else if (attackPhase == 4) { // charge back and hit em!!!
                        frameX = 1;
                        Center = Vector2.Lerp(Center, targetPos, 0.25f * Game1.TimeSpeed);

                        // Flipping the sign and growing by 1.125 each update makes the drawn
                        // sprite jitter. Positive values above 8 are cut to 8, so once saturated
                        // it swings between 8 and -9.
                        cameraShake *= -1.125f; if (cameraShake > 8) { cameraShake = 8; }

                        // At 25% per update, closing a 200 px gap to within 0.05 px takes about 29
                        // updates at TimeSpeed 1.
                        if ((Center - targetPos).Length() < 0.05f) {
                            attackPhase++;
                            attackTimer = 0;
                            targetPos = Vector2.Zero;

                            cameraShake = 0;
                        }
                    } else if (attackPhase == 5) { // WHAM!
                        frameX = 2;
                        updateTwice = true;
                        // Velocity is reapplied every update. With updateTwice and the Fist-only
                        // extra calls, the base update runs five times per frame during the dash.
                        Velocity = new Vector2(35, 0);
                        // The dash ends once Center passes 192 px inside the right wall.
                        if (Center.X > ARENA_MAX_X - (8 * 24)) {

                            Game1.Camera.Shake(new Vector2(1, 0), 50f, 0.95f);
                            // The recovery point is 512 px back and 256 px up from the impact.
                            targetPos = new Vector2(Center.X - (512), Center.Y - (256));

                            Vector2 dir = Vector2.Zero;
                            // The inclusive loop spawns FIST_IMPACT_DENSITY + 1 projectiles. They
                            // fan from -50 up to 0 degrees in steps of 50 / density, starting 128
                            // px out along each direction. For example, 6 gives steps of about 8.3
                            // degrees.
                            for (int i = 0; i <= FIST_IMPACT_DENSITY; i++) {
                                dir = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(-50 + ((50 / FIST_IMPACT_DENSITY) * i))));
                                EntityFactory.getInstance().makeE_BattalionProjectile(Center + (dir * 128), dir * Game1.RandomNumber.Next(20, 30), finalColour, 2.5f, 50 * 100);
                            }

                            MIRIZOAudioEngine.GetInstance().PlaySound("appleSmack_2");
                            attackPhase++; attackTimer = 0;
                        } // once at the target...
                    } else if (attackPhase == 6) { // recovery up a bit
                        updateTwice = false;
                        Velocity = Vector2.Zero;
                        frameX = 1;
                        if (attackTimer > 50) {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    } else if (attackPhase == 7) { // recentre and bium - bium - bium - bium
                        frameX = 0;
                        updateTwice = false;
                        Velocity = Vector2.Zero;

                        // Eases toward the recovery point at 12.5% per update, with a 2 px arrival
                        // threshold.
                        Center = Vector2.Lerp(Center, targetPos, 0.125f * Game1.TimeSpeed);

                        if ((Center - targetPos).Length() < 2f) {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    } else if (attackPhase == 8) { // extend the moment we're at the center
                        if (attackTimer > 250) {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    } else if (attackPhase == 9) { // disappear
                        updateTransformationFX(elapsedTimeMilliseconds);

                        Scale -= 0.4f * Game1.TimeSpeed;
                        if (Scale <= 1f) {
                            foreach (var blob in blobList) {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(20 * 18, 20 * 36));
                            }
                            BossState = ArmyBossState.Idle;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    } else if (attackPhase == 12) { // go up from the bottom and find a player, plus go inside the arena
                        frameX = 0;

                        // Mirrors phase 2: the aim point is 1280 px right of the player, kept at
                        // least 256 px from the right wall.
                        Center = Vector2.Lerp(Center, new Vector2(Math.Min(ARENA_MAX_X - 256, Game1.Player.Center.X + (40 * 32)), Game1.Player.Center.Y - 80), 0.1f * Game1.TimeSpeed);
                        if ((Center - new Vector2(Math.Min(ARENA_MAX_X - 256, Game1.Player.Center.X + (40 * 32)), Game1.Player.Center.Y - 80)).Length() <= 128) {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    } else if (attackPhase == 13) { // idle and setup a big punch
                        frameX = 0;

                        Center = Vector2.Lerp(Center, new Vector2(Math.Min(ARENA_MAX_X - 256, Game1.Player.Center.X + (40 * 32)), Game1.Player.Center.Y - 80), 0.025f * Game1.TimeSpeed);

                        if (attackTimer >= FIST_WARNING) {
                            attackPhase++;
                            attackTimer = 0;

                            cameraShake = 1;

                            // Mirrors phase 3: the wind-up goes 200 px to the right, opposite the
                            // leftward punch.
                            targetPos = new Vector2(Center.X + (200), Center.Y);
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotRev");
                        }
                    } else if (attackPhase == 14) { // charge back and hit em!!!
                        frameX = 1;
                        Center = Vector2.Lerp(Center, targetPos, 0.25f * Game1.TimeSpeed);

                        cameraShake *= -1.125f; if (cameraShake > 8) { cameraShake = 8; }

                        if ((Center - targetPos).Length() < 0.05f) {
                            attackPhase++;
                            attackTimer = 0;
                            targetPos = Vector2.Zero;

                            cameraShake = 0;
                        }
                    } else if (attackPhase == 15) { // WHAM!
                        frameX = 2;
                        updateTwice = true;
                        Velocity = new Vector2(-35, 0);
                        // Mirrors phase 5: the leftward dash ends 192 px inside the left wall.
                        if (Center.X < ARENA_MIN_X + (8 * 24)) {

                            Game1.Camera.Shake(new Vector2(1, 0), 50f, 0.95f);
                            targetPos = new Vector2(Center.X + (512), Center.Y - (256));

                            Vector2 dir = Vector2.Zero;
                            for (int i = 0; i <= FIST_IMPACT_DENSITY; i++) {
                                // The angles run from +50 down to 0 degrees, the mirror image of
                                // the rightward fan.
                                dir = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(50 - ((50 / FIST_IMPACT_DENSITY) * i))));
                                EntityFactory.getInstance().makeE_BattalionProjectile(Center + (dir * 128), dir * Game1.RandomNumber.Next(20, 30), finalColour, 2.5f, 50 * 100);
                            }

                            MIRIZOAudioEngine.GetInstance().PlaySound("appleSmack_2");
                            attackPhase++; attackTimer = 0;
                        } // once at the target...
                    } else if (attackPhase == 16) { // recovery up a bit
                        updateTwice = false;
                        Velocity = Vector2.Zero;
                        frameX = 1;
                        if (attackTimer > 50) {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    } else if (attackPhase == 17) { // recentre and bium - bium - bium - bium
                        frameX = 0;
                        updateTwice = false;
                        Velocity = Vector2.Zero;

                        Center = Vector2.Lerp(Center, targetPos, 0.125f * Game1.TimeSpeed);

                        if ((Center - targetPos).Length() < 2f) {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    } else if (attackPhase == 18) { // extend the moment we're at the center
                        if (attackTimer > 250) {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    } else if (attackPhase == 19) { // disappear
                        updateTransformationFX(elapsedTimeMilliseconds);

                        Scale -= 0.4f * Game1.TimeSpeed;
                        if (Scale <= 1f) {
                            foreach (var blob in blobList) {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(20 * 18, 20 * 36));
                            }
                            BossState = ArmyBossState.Idle;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    }


                    break;
            }


            // Moves 12.5% of the way to the state colour per update at TimeSpeed 1, so each colour
            // change blends over several updates.
            color = Vector3.Lerp(color, targetColor, 0.125f * Game1.TimeSpeed);
            if (color.X > 255f) { color.X = 255f; } if (color.Y > 255f) { color.Y = 255f; } if (color.Z > 255f) { color.Z = 255f; }


            // Runs after the state logic so that the Velocity, Weight and Center set above take
            // effect this frame.
            base.customUpdate(elapsedTimeMilliseconds);

            // This reads updateTwice after any state change this update; the setter clears it, so
            // a frame that returns to Idle runs the base update once. Outside Fist, damageOffset
            // is negated once. In Fist, three more calls run (five in total) and a second negation
            // restores the sign.
            if (updateTwice) {
                base.customUpdate(elapsedTimeMilliseconds);
                damageOffset *= -1;
                if (BossState == ArmyBossState.Fist) {
                    base.customUpdate(elapsedTimeMilliseconds);
                    base.customUpdate(elapsedTimeMilliseconds);
                    base.customUpdate(elapsedTimeMilliseconds);
                    damageOffset *= -1;
                }
            }

            // Both hitboxes are parked first. Idle has no case below, so neither hitbox is active
            // in Idle, and states that use only the large box leave the small one parked.
            hitbox_Small.Center = new Vector2(-999);
            hitbox_Large.Center = new Vector2(-999);
            switch (BossState) {
                case ArmyBossState.Bomb:
                    // With proportionHelper at 1.25, phases up to 5 use a 300 px square body plus
                    // a 100 px box 200 px above the Center. The resting phases use one 320 px
                    // square.
                    if (attackPhase <= 5) {
                        hitbox_Large.SetParameters(this, (int)(16 * 15 * proportionHelper), (int)(16 * 15 * proportionHelper));
                        hitbox_Large.Center = Center;
                        hitbox_Small.SetParameters(this, (int)(16 * 5 * proportionHelper), (int)(16 * 5 * proportionHelper));
                        hitbox_Small.Center = Center + new Vector2(0, -(int)(16 * 10 * proportionHelper));
                    } else {
                        hitbox_Large.SetParameters(this, (int)(16 * 16 * proportionHelper), (int)(16 * 16 * proportionHelper));
                        hitbox_Large.Center = Center;
                    }
                    break;
                case ArmyBossState.Missile:
                    hitbox_Large.SetParameters(this, (int)(16 * 13.5f * proportionHelper), (int)(16 * 13.5f * proportionHelper));
                    hitbox_Large.Center = Center;
                    hitbox_Small.SetParameters(this, (int)(16 * 5 * proportionHelper), (int)(16 * 5 * proportionHelper));
                    // The small box sits 144 * proportionHelper px from the Center, rotated by the
                    // same angle customDraw uses for the sprite. The body box is 270 px at full
                    // scale.
                    hitbox_Small.Center = this.Center + Vector2.Transform(new Vector2(0, -16f * 9f * proportionHelper), Matrix.CreateRotationZ(Vector2ToRadians(targetPos)));
                    break;
                case ArmyBossState.Dolphin:
                    // A narrow, tall box: 100 by 540 px at full scale.
                    hitbox_Large.SetParameters(this, (int)(16 * 5 * proportionHelper), (int)(16 * 27 * proportionHelper));
                    hitbox_Large.Center = Center;
                    break;
                case ArmyBossState.Fist:
                    hitbox_Large.SetParameters(this, (int)(16 * 13.5f * proportionHelper), (int)(16 * 17.5f * proportionHelper));
                    hitbox_Large.Center = Center;
                    // The body box is 270 by 350 px at full scale. The 100 by 250 px box sits 190
                    // px to the right of the Center when flipped, and to the left otherwise.
                    if (spriteEffects == SpriteEffects.FlipHorizontally) {
                        hitbox_Small.SetParameters(this, (int)(16 * 5 * proportionHelper), (int)(16 * 12.5f * proportionHelper));
                        hitbox_Small.Center = Center + new Vector2((int)(16 * 9.5f * proportionHelper), 0);
                    } else {
                        hitbox_Small.SetParameters(this, (int)(16 * 5 * proportionHelper), (int)(16 * 12.5f * proportionHelper));
                        hitbox_Small.Center = Center + new Vector2(-(int)(16 * 9.5f * proportionHelper), 0);
                    }
                    break;
            }

            // Updated after the base update, so each blob steers toward the boss position from
            // this frame.
            foreach (var blob in blobList) {
                blob.Update(elapsedTimeMilliseconds);
            }

        }

        /// <summary>
        /// fxTimer is never reset by a state change. A burst fires each time 250 ms have built up
        /// across all callers, so the first burst in a new phase can come early. Each burst is one
        /// large randomly rotated flash, four small particles thrown outward from 32 px off the
        /// Center, and a sound.
        /// </summary>
        private void updateTransformationFX(int elapsedTimeMilliseconds) {
            fxTimer += elapsedTimeMilliseconds;
            if (fxTimer >= 250) {
                fxTimer = 0;

                ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(24 * 16, 8 * 16, 128, 128), (Game1.RandomNumber.Next(30, 50) * 0.1f), 1.01f, 192, 10, Vector2ToRadians(GetRandom360Vector2()), 0f, new Vector2(4 * 16f), 0, 0, false, 0, finalColour);
                Vector2 dir = Vector2.Zero;
                for (int i = 0; i < 4; i++) {
                    dir = GetRandom360Vector2();
                    ParticleFactory.getInstance().MakeGenericParticle(Center + (dir * (2 * 16)), dir * Game1.RandomNumber.Next(8, 16), texture, new Rectangle(28 * 16, 26 * 16, 32, 32), Game1.RandomNumber.Next(20, 40) * 0.1f, 0.95f, 255, 1, 0f, 0f, new Vector2(16f), 0, 0, false, 0f, finalColour);
                }
                MIRIZOAudioEngine.GetInstance().PlaySound("grunge_2");
            }
        }

        /// <summary>
        /// Picks one of three branches for the hit sound.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching) {
            int rand = Game1.RandomNumber.Next(0, 3);
            if (rand == 0) {
                MIRIZOAudioEngine.GetInstance().PlaySound("sploot_12");
            } else if (rand == 1) {
                MIRIZOAudioEngine.GetInstance().PlaySound("sploot_11");
            } else {
                MIRIZOAudioEngine.GetInstance().PlaySound("sploot_12");
            }

            // playedFxThisFrame limits the particle burst to the first hit that finds it false;
            // further hits still play a sound and shudder. The burst is four particles starting
            // 160 px out from the Center.
            if (!playedFxThisFrame) {
                Vector2 dir = Vector2.Zero;
                for (int i = 0; i < 4; i++) {
                    dir = GetRandom360Vector2();
                    ParticleFactory.getInstance().MakeGenericParticle(Center + (dir * (10 * 16)), dir * Game1.RandomNumber.Next(8, 16), texture, new Rectangle(28 * 16, 26 * 16, 32, 32), Game1.RandomNumber.Next(3, 6), 0.9f, 255, 1, 0f, 0f, new Vector2(16f), 1, 0, false, 0f, new Color(finalColour.R, finalColour.G, finalColour.B));
                }

                playedFxThisFrame = true;
            }

            manualDamageShudder();
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// Each attack uses its own sheet row (Bomb 0, Missile 1, Dolphin 2, Fist 3), one 128 px
        /// cell per frame. The Bomb's frames 0 to 2 use an origin 15 px lower than the cell centre.
        /// Idle has no case, so only the blobs are drawn.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch) {
            switch (BossState) {
                case ArmyBossState.Bomb:
                    if (frameX <= 2) {
                        spriteBatch.Draw(texture, this.Center + new Vector2(this.damageOffset), new Rectangle(frameX * (8 * 16), (0 * 16), (8 * 16), (8 * 16)), new Color(this.finalColour.R, this.finalColour.G, this.finalColour.B, bigFormAlpha), 0f, new Vector2(4 * 16, (4 * 16) + 15), Scale, SpriteEffects.None, 0f);
                    } else {
                        spriteBatch.Draw(texture, this.Center + new Vector2(this.damageOffset), new Rectangle(frameX * (8 * 16), 0, (8 * 16), (8 * 16)), new Color(this.finalColour.R, this.finalColour.G, this.finalColour.B, bigFormAlpha), 0f, new Vector2((4 * 16)), Scale * 1.25f, SpriteEffects.None, 0f);
                    }
                    break;
                case ArmyBossState.Missile:
                    // Rotated by the direction to the player stored in targetPos.
                    spriteBatch.Draw(texture, this.Center + new Vector2(this.damageOffset), new Rectangle(frameX * (8 * 16), (8 * 16), (8 * 16), (8 * 16)), new Color(this.finalColour.R, this.finalColour.G, this.finalColour.B, bigFormAlpha), Vector2ToRadians(targetPos), new Vector2((4 * 16)), Scale, SpriteEffects.None, 0f);
                    break;
                case ArmyBossState.Dolphin:
                    spriteBatch.Draw(texture, this.Center + new Vector2(this.damageOffset), new Rectangle(frameX * (8 * 16), 2 * (8 * 16), (8 * 16), (8 * 16)), new Color(this.finalColour.R, this.finalColour.G, this.finalColour.B, bigFormAlpha), 0f, new Vector2((4 * 16)), Scale, SpriteEffects.None, 0f);
                    break;
                case ArmyBossState.Fist:
                    // The single-value Vector2 constructor adds cameraShake to both X and Y, so
                    // the jitter is diagonal.
                    spriteBatch.Draw(texture, Center + new Vector2(this.damageOffset) + new Vector2(cameraShake), new Rectangle(frameX * (8 * 16), 3 * (8 * 16), (8 * 16), (8 * 16)), new Color(this.finalColour.R, this.finalColour.G, this.finalColour.B, bigFormAlpha), 0f, new Vector2((4 * 16)), Scale, spriteEffects, 0f);
                    break;
            }
            // The swarm is skipped only when its alpha is 2 or less, which happens only for Scale
            // above about 4.96, just under MAX_SCALE.
            if (littleBlobAlpha > 2) {
                foreach (var blob in blobList) {
                    blob.Draw(spriteBatch, finalColour, littleBlobAlpha);
                }
            }
            base.customDraw(spriteBatch);
        }

        /// <summary>
        /// Plays a sound, then emits two particles on each of 8 directions 45 degrees apart. One
        /// starts 192 px out, moving outward; the other starts 192 px on the opposite side, moving
        /// inward through the Center. A large flash and 16 random small particles follow, then a
        /// second sound, before the base death.
        /// </summary>
        protected override void Die() {
            Vector2 dir = Vector2.Zero;
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");

            for (int i = 0; i < 8; i++) {
                dir = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(45 * i)));
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dir * (12 * 16)), dir * 18, texture, new Rectangle(24 * 16, 24 * 16, 32, 32), 8f, 1f, 255, 1, 0f, 0f, new Vector2(16f), 20, 3, false, 0f, finalColour);
                ParticleFactory.getInstance().MakeGenericParticle(Center - (dir * (12 * 16)), dir * 15, texture, new Rectangle(24 * 16, 24 * 16, 32, 32), 8f, 1f, 255, 1, 0f, 0f, new Vector2(16f), 20, 3, false, 0f, finalColour);
            }
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(24 * 16, 8 * 16, 128, 128), 5f, 1.01f, 255, 12, Vector2ToRadians(GetRandom360Vector2()), 0f, new Vector2(4 * 16f), 0, 0, false, 0, finalColour);
            for (int i = 0; i < 16; i++) {
                dir = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dir * (4 * 8)), dir * Game1.RandomNumber.Next(8, 16), texture, new Rectangle(28 * 16, 26 * 16, 32, 32), (Game1.RandomNumber.Next(20, 40) * 0.1f), 0.95f, 255, 1, 0f, 0f, new Vector2(16f), 0, 0, false, 0f, finalColour);
            }
            MIRIZOAudioEngine.GetInstance().PlaySound("battalionDie2");
            base.Die();
        }
    }
}
