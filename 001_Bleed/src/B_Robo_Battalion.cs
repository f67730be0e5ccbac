/*
 * Runs a boss that idles as a swarm of small blobs, then grows into one of four large forms to
 * attack, then shrinks back into the swarm. customUpdate drives a state machine keyed by BossState
 * and attackPhase, with attackTimer counting milliseconds inside each phase. The BossState setter
 * clears these counters, so every state change starts at phase 0. Scale links the two looks:
 * bigFormAlpha, littleBlobAlpha and the hitbox sizes all follow from it. Each update also eases
 * the tint toward the state's colour, reruns the base update when updateTwice is set, repositions
 * the two hitboxes and moves every blob.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class B_Robo_Battalion : Boss
    {
        /// <summary>
        /// The values double as integers: Idle is 0 and the four attacks are 1 to 4. lastBossState
        /// stores them in that form, and the idle phase picks the next attack with Next(1, 5).
        /// </summary>
        private enum ArmyBossState
        {
            Idle, Bomb, Missile, Dolphin, Fist
        }

        // ===


        private class LittleBlobInfo
        {
            /// <summary>
            /// Orbit radius for ordinary target angles, 0 to 359. Angles of 360 and up use a fixed
            /// 480 instead, inside _targetPosition_asVector.
            /// </summary>
            const int DISTANCE_FROM_PARENT_CENTER = 240;
            /// <summary>
            /// Length of the desired velocity. Update also uses it as the arrival distance that
            /// triggers a new target angle.
            /// </summary>
            const int MOVE_SPEED = 64;
            /// <summary>
            /// Bounds for each blob's easing rate. The constructor scales them by 0.001, so a blob
            /// closes 0.025 to 0.099 of the velocity gap per update (Next excludes the top value).
            /// </summary>
            const int LERP_SPEED_MIN = 25;
            const int LERP_SPEED_MAX = 100;


            /// <summary>
            /// frameX cycles 0 to 3 every 50 ms of animTimer, independent of movement.
            /// </summary>
            private int frameX, animTimer;
            private B_Robo_Battalion _parent;
            public Vector2 _position = Vector2.Zero;
            private Vector2 _velocity = Vector2.Zero;
            /// <summary>
            /// A negative value gathers the blob at the parent's centre. Values 0 to 359 pick a
            /// point on the 240 orbit, and 360 or more pick a point on a 480 ring.
            /// </summary>
            private int _targetPosition_inDegrees = 0;
            private float _lerpSpeed = 1.0f;
            /// <summary>
            /// Per-channel tint offset, each -10 to 10, added to the parent's colour in Draw so the
            /// swarm is not one flat colour.
            /// </summary>
            private Vector3 _variance = Vector3.Zero;

            // ---

            public LittleBlobInfo(B_Robo_Battalion _parent)
            {
                // Each blob starts on the parent's centre and draws its easing rate, tint offset,
                // starting frame and target angle at random. The swarm therefore spreads out
                // unevenly from one point.
                this._parent = _parent;

                this._position = this._parent.Center;
                this._lerpSpeed = Game1.RandomNumber.Next(LERP_SPEED_MIN, LERP_SPEED_MAX) * 0.001f;
                this._variance = new Vector3(Game1.RandomNumber.Next(-10, 11), Game1.RandomNumber.Next(-10, 11), Game1.RandomNumber.Next(-10, 11));
                this.frameX = Game1.RandomNumber.Next(0, 4);
                this.animTimer = 0;

                // Next(0, 360) keeps the first target on the 240-pixel orbit.
                this._SetTargetPosition(Game1.RandomNumber.Next(0, 360));
            }

            // ---

            public void _SetTargetPosition(int degrees)
            {
                // Stores any value without wrapping. Callers pass -1 to gather a blob, or 360 to
                // 719 to send it to the outer ring until it arrives there.
                this._targetPosition_inDegrees = degrees;
            }

            // ---

            private void _incrementTargetPosition()
            {
                // Jumps 180 to 224 degrees ahead, so the blob heads for roughly the far side of
                // its orbit. From 100 it becomes 280..324; from 300 it becomes 480..524, and the
                // loop below wraps that to 120..164.
                this._targetPosition_inDegrees += 180 + Game1.RandomNumber.Next(0, 45);

                // Brings sums over 360 back into range, as in the 480..524 example. A gathering
                // angle of -1 gains at least 180 first, so it lands at 179..223 without wrapping.
                while (this._targetPosition_inDegrees < 0) { this._targetPosition_inDegrees += 360; }
                while (this._targetPosition_inDegrees > 360) { this._targetPosition_inDegrees -= 360; }
            }

            // ---

            private Vector2 _targetPosition_asVector
            {
                get
                {
                    // Gathering case: the target is the parent's centre itself, so the blob
                    // converges on the boss.
                    if (this._targetPosition_inDegrees < 0)
                    {
                        return this._parent.Center;
                    }
                    else if (this._targetPosition_inDegrees >= 360)
                    {
                        // Outer-ring case: the target lies 480 pixels out. Rotating by 360 to 719
                        // degrees gives the same direction as that angle minus 360.
                        return this._parent.Center + Vector2.Transform(
                            new Vector2(0.0f, -480), 
                            Matrix.CreateRotationZ(MathHelper.ToRadians((float)this._targetPosition_inDegrees))
                            );
                    }
                    else
                    {
                        // Starts from a point straight above the centre (screen y grows downward)
                        // and rotates it. With XNA's rotation matrix this turns clockwise on
                        // screen, so 90 degrees lands 240 pixels to the right of the centre.
                        return this._parent.Center + Vector2.Transform(
                            new Vector2(0.0f, -1 * (B_Robo_Battalion.LittleBlobInfo.DISTANCE_FROM_PARENT_CENTER)),
                            Matrix.CreateRotationZ(MathHelper.ToRadians((float)this._targetPosition_inDegrees))
                            );
                    }
                }
            }

            // ---

            private Vector2 _targetVelocity
            {
                get
                {
                    // Recomputed on every read, so the target follows the parent as the boss
                    // moves.
                    Vector2 result = this._targetPosition_asVector - this._position;

                    // Normalize on a zero vector would divide by zero, so a blob sitting exactly
                    // on its target gets a zero desired velocity.
                    if (result != Vector2.Zero) { result.Normalize(); }

                    // The desired speed is a fixed 64 whatever the distance. The easing in Update
                    // is what makes the approach curve.
                    return result = result * B_Robo_Battalion.LittleBlobInfo.MOVE_SPEED;
                }
            }

            // ---

            public void Update(int elapsedTimeMilliseconds)
            {
                // Eases the real velocity toward the desired one instead of setting it, so blobs
                // overshoot and swing round. Both the easing amount and the position step scale
                // with Game1.TimeSpeed.
                this._velocity = Vector2.Lerp(this._velocity, this._targetVelocity, this._lerpSpeed * Game1.TimeSpeed);
                this._position += this._velocity * Game1.TimeSpeed;

                // Arriving within 64 pixels picks the next angle. An outer target of 400 becomes
                // 580..624 and wraps to 220..264, which returns the blob to the 240 orbit. A
                // gathering target of -1 becomes 179..223 until the state code sets -1 again.
                if ((this._position - this._targetPosition_asVector).Length() < B_Robo_Battalion.LittleBlobInfo.MOVE_SPEED)
                {
                    this._incrementTargetPosition();
                }

                // Animation advances one frame per 50 ms through frames 0 to 3, then wraps.
                this.animTimer += elapsedTimeMilliseconds;
                if (this.animTimer >= 50)
                {
                    this.animTimer = 0;
                    this.frameX++;
                    if (this.frameX > 3) { this.frameX = 0; }
                }
            }

            // ---

            public void Draw(SpriteBatch spriteBatch, Color _color, byte alpha)
            {
                // Body sprite: frameX picks the column on the row at y 384, drawn 5x around its
                // centre. It is tinted with the parent's colour plus this blob's offset; XNA's
                // integer Color constructor clamps each channel to 0..255, so offsets near the
                // ends do not wrap.
                spriteBatch.Draw(B_Robo_Battalion.texture, this._position, new Rectangle(384 + frameX * 32, 384, 32, 32), new Color((int)_color.R + (int)this._variance.X, (int)_color.G + (int)this._variance.Y, (int)_color.B + (int)this._variance.Z, alpha), 0.0f, new Vector2(16.0f, 16.0f), 5.0f, SpriteEffects.None, 0.0f);
                // An untinted overlay sprite drawn with the same alpha, so both layers fade
                // together as the boss changes Scale.
                spriteBatch.Draw(B_Robo_Battalion.texture, this._position, new Rectangle(384, 416, 32, 32), new Color(255, 255, 255, (int)alpha), 0.0f, new Vector2(16.0f, 16.0f), 5.0f, SpriteEffects.None, 0.0f);
            }
        }


        /// <summary>
        /// Shared by every instance and by LittleBlobInfo.Draw. It is loaded in the constructor
        /// after Reset has already built the blobs, which do not touch it until they draw.
        /// </summary>
        private static Texture2D texture;

        /// <summary>
        /// Reset refills this with IDLE_SWARM_DENSITY blobs. The state code retargets all of them
        /// together.
        /// </summary>
        private List<B_Robo_Battalion.LittleBlobInfo> blobList = new List<B_Robo_Battalion.LittleBlobInfo>();

        /// <summary>
        /// Both hitboxes are parked at (-999, -999) every update and placed again only by the
        /// states that use them. Their sizes follow proportionHelper.
        /// </summary>
        private E_HitBox hitbox_Small;
        private E_HitBox hitbox_Large;
        private const float MAX_SCALE = 5.0f;
        private int fxTimer;
        private int animTimer;
        private int shotTimer = 0;
        /// <summary>
        /// attackTimer counts milliseconds since the current phase began, and attackPhase selects
        /// the step inside the current state. The BossState setter zeros both, along with
        /// shotTimer, and each phase change zeros attackTimer.
        /// </summary>
        private int attackTimer = 0, attackPhase = 0;
        /// <summary>
        /// The last attack state as an int from 1 to 4, kept so the next idle cycle does not repeat
        /// it. It stays 0 until the first attack ends.
        /// </summary>
        private int lastBossState = 0;
        /// <summary>
        /// When true, customUpdate calls base.customUpdate a second time, and in the Fist state
        /// three more times. The BossState setter clears it.
        /// </summary>
        private bool updateTwice = false;

        private ArmyBossState bossState = ArmyBossState.Idle;
        /// <summary>
        /// Written through Scale, which keeps it between 0.001 and 5.
        /// </summary>
        private float scale = 5.0f;
        /// <summary>
        /// Arena bounds in tiles: x from 5 to 47, y from 10 to 21, centre at 26, 15. ARENA_MAX_Y
        /// acts as the floor line that the Bomb and Dolphin phases test against.
        /// </summary>
        private int ARENA_MIN_X = 5 * Game1.TileSize, 
            ARENA_MAX_X = 47 * Game1.TileSize,
            ARENA_MIN_Y = 10 * Game1.TileSize,
            ARENA_MAX_Y = 21 * Game1.TileSize,
            ARENA_CENTER_X = 26 * Game1.TileSize,
            ARENA_CENTER_Y = 15 * Game1.TileSize;
        /// <summary>
        /// Number of blobs Reset creates.
        /// </summary>
        const int IDLE_SWARM_DENSITY = 16;

        private int frameX = 0;

        /// <summary>
        /// Used two ways. The Dolphin phases pass it to Game1.Camera.Shake, while the Fist phases
        /// add it to the sprite's draw position as a wobble.
        /// </summary>
        private float cameraShake = 0.0f;
        /// <summary>
        /// Reused per state: the idle glide destination, the missile heading (a unit direction,
        /// then scaled by MISSILE_SPEED and used as the draw angle), and the Fist wind-up and
        /// recoil points.
        /// </summary>
        private Vector2 targetPos = Vector2.Zero;
        /// <summary>
        /// Exhaust projectiles from the current missile chase. They are held only so their
        /// LifeTimer can be cut when the chase ends.
        /// </summary>
        private List<E_Robo_BattalionProjectile> projectileList = new List<E_Robo_BattalionProjectile>();

        /// <summary>
        /// Fist facing, chosen from the player's side in Fist phase 0. It also picks which of the
        /// two Fist phase chains runs and which side the small hitbox sits on.
        /// </summary>
        private SpriteEffects spriteEffects = SpriteEffects.None;

        // ---

        private Color finalColour
        {
            get
            {
                // customUpdate's lerp and upper clamps keep the components at or below 255. The
                // byte casts turn the float channels into an opaque Color.
                return new Color((int)(byte)this.color.X, (int)(byte)this.color.Y, (int)(byte)this.color.Z);
            }
        }

        // ---

        private float EXPLOSION_DENSITY = 16.0f;
        /// <summary>
        /// Defaults only. Reset overwrites all of these tuning values for each of the four
        /// difficulty levels.
        /// </summary>
        private int MISSILE_SPEED = 20, MISSILE_EXHAUST_DURATION = 4000, MISSILE_CHASE_DURATION = 5000;
        private int FIST_WARNING = 750;
        private float FIST_IMPACT_DENSITY = 8.0f;
        /// <summary>
        /// Milliseconds between exhaust shots during the missile chase.
        /// </summary>
        private int MISSILE_FIRE_EVERY_MILSEC = 192;
        private int DOLPHIN_WAIT_TIME = 800;
        private float DOLPHIN_SPLASH_DENSITY = 8.0f;
        private float IDLE_TIME = 500.0f;

        /// <summary>
        /// Eases toward targetColor every update, and every state sets targetColor each time it
        /// runs.
        /// </summary>
        private Vector3 color = COLOR_IDLE;
        private Vector3 targetColor = COLOR_IDLE;
        /// <summary>
        /// Colour channels written as 0..255 values in Vector3 form, so customUpdate can lerp them
        /// as floats.
        /// </summary>
        private static readonly Vector3 
            COLOR_IDLE = new Vector3(0x7F, 0x7A, 0xC0),
            COLOR_DOLPHIN = new Vector3(0x60, 0xA1, 0x55),
            COLOR_BOMB = new Vector3(0xD3, 0xD4, 0x80),
            COLOR_MISSILE = new Vector3(0xDE, 0x5A, 0xE6),
            COLOR_FIST = new Vector3(0xC3, 0x53, 0x47);

        // ---

        private ArmyBossState BossState
        {
            get
            {
                return this.bossState;
            }

            set
            {
                // Only attack states are remembered. Leaving Idle therefore does not overwrite the
                // record of the last attack.
                if (this.bossState != ArmyBossState.Idle)
                {
                    this.lastBossState = (int)this.bossState;
                }

                // Every assignment restarts the phase chain from 0 with fresh timers, even an
                // assignment to the same state.
                this.attackTimer = 0;
                this.attackPhase = 0;
                this.shotTimer = 0;
                this.updateTwice = false;

                // A real state change collapses Scale to its minimum, so each attack form starts
                // invisible and grows in. At that point bigFormAlpha is about 0 and
                // littleBlobAlpha about 255.
                if (this.bossState != value)
                {
                    this.Scale = 0;
                }

                this.bossState = value;
            }
        }

        // ---

        private float Scale
        {
            get
            {
                return this.scale;
            }

            set
            {
                this.scale = value;

                // The lower clamp keeps Scale strictly positive. Idle writes 0 every update, and
                // this turns it into 0.001.
                if (this.scale <= 0.0f)
                {
                    this.scale = 0.001f; // Buggy math happens at 0
                }

                // The upper clamp sits at 5, the full size of an attack form. Because of it, the
                // grow phases' test of Scale >= 5 is met exactly.
                if (this.scale >= 5.0f)
                {
                    this.scale = 5.0f;
                }
            }
        }

        // ---

        private byte bigFormAlpha
        {
            get
            {
                // Opacity of the attack form from Scale: 5 gives 255, 2.5 gives 127, and the
                // minimum gives 0.
                return (byte)((this.Scale / 5.0f) * 255.0f);
            }
        }

        private byte littleBlobAlpha
        {
            get
            {
                // The complement of bigFormAlpha: about 255 at the minimum Scale and 0 at 5. At
                // the shrink threshold of 1 it is 204, so the swarm is already mostly visible when
                // control returns to Idle.
                return (byte)Math.Abs((this.Scale / 5.0f) * 255.0f - 255.0f);
            }
        }

        private float proportionHelper
        {
            get
            {
                // Hitbox multiplier. At the full Scale of 5 it is 1.25, so a base size of 240
                // becomes a 300-pixel box.
                return this.Scale / 4.0f;
            }
        }

        // ===

        public B_Robo_Battalion()
        {
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;

            this.width = 128;
            this.height = 128;
            this.Weight = 0f;
            this.Knockback = 50;
            this.Invincible = false;
            this.Unflinching = true;
            this.alwaysUpdate = true;
            this.ignoreAllCollisions = true;

            // Reset runs just below and replaces this 600 with 300 to 500, depending on the
            // difficulty level.
            this.Health = 600;
            MAX_HEALTH = 600;
            this.moneyWorth = 32;

            this.Reset();
            // The texture field is static, so every new instance loads into the same field.
            B_Robo_Battalion.texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_Army");
        }

        // ---

        public override void Reset()
        {
            // Rebuilds the swarm from scratch. Every blob starts on the boss's current centre with
            // a new random angle.
            this.blobList.Clear(); for (int t = 0; t < IDLE_SWARM_DENSITY; t++) { this.blobList.Add(new LittleBlobInfo(this)); }

            // Both hitboxes start at (-999, -999), so neither sits in the arena until customUpdate
            // places it.
            this.hitbox_Small = EntityFactory.getInstance().makeE_HitBox(this, 50, 50);
            this.hitbox_Small.Center = new Vector2(-999);
            this.hitbox_Large = EntityFactory.getInstance().makeE_HitBox(this, 50, 50);
            this.hitbox_Large.Center = new Vector2(-999);

            this.targetColor = COLOR_IDLE;
            this.color = COLOR_IDLE;
            this.cameraShake = 0.0f;
            this.targetPos = Vector2.Zero;

            this.animTimer = 0;
            this.frameX = 0;
            this.fxTimer = 0;

            this.projectileList.Clear();


            // Difficulty table. Health, missile speed, chase length and bomb explosion density
            // rise with the level, while idle time, shot interval and fist warning fall. Splash
            // and impact densities stay between 3 and 5. Any level not listed keeps the values the
            // fields already hold.
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    this.Health = 300;
                    MAX_HEALTH = this.Health;
                    this.IDLE_TIME = 750.0f;
                    // On Easy a chase lasts 3000 ms with a shot every 400 ms, which gives about
                    // seven exhaust shots per chase.
                    this.MISSILE_SPEED = 12; this.MISSILE_FIRE_EVERY_MILSEC = 400; this.MISSILE_EXHAUST_DURATION = 800; this.MISSILE_CHASE_DURATION = 3000;
                    this.DOLPHIN_SPLASH_DENSITY = 3; this.DOLPHIN_WAIT_TIME = 1250;
                    this.FIST_WARNING = 750; this.FIST_IMPACT_DENSITY = 3;
                    this.EXPLOSION_DENSITY = 9;
                    break;

                case DifficultyLevel.Normal:
                    this.Health = 350;
                    MAX_HEALTH = this.Health;
                    this.IDLE_TIME = 500.0f;
                    this.MISSILE_SPEED = 14; this.MISSILE_FIRE_EVERY_MILSEC = 320; this.MISSILE_EXHAUST_DURATION = 1200; this.MISSILE_CHASE_DURATION = 3200;
                    this.DOLPHIN_SPLASH_DENSITY = 4; this.DOLPHIN_WAIT_TIME = 1100;
                    this.FIST_WARNING = 675; this.FIST_IMPACT_DENSITY = 4;
                    this.EXPLOSION_DENSITY = 12;
                    break;

                case DifficultyLevel.Hard:
                    this.Health = 400;
                    MAX_HEALTH = this.Health;
                    this.IDLE_TIME = 375.0f;
                    this.MISSILE_SPEED = 15; this.MISSILE_FIRE_EVERY_MILSEC = 288; this.MISSILE_EXHAUST_DURATION = 1500; this.MISSILE_CHASE_DURATION = 3400;
                    this.DOLPHIN_SPLASH_DENSITY = 4; this.DOLPHIN_WAIT_TIME = 1000;
                    this.FIST_WARNING = 600; this.FIST_IMPACT_DENSITY = 5;
                    this.EXPLOSION_DENSITY = 15;
                    break;

                case DifficultyLevel.VeryHard:
                    this.Health = 500;
                    MAX_HEALTH = this.Health;
                    this.IDLE_TIME = 250.0f;
                    this.MISSILE_SPEED = 17; this.MISSILE_FIRE_EVERY_MILSEC = 256; this.MISSILE_EXHAUST_DURATION = 4000; this.MISSILE_CHASE_DURATION = 3750;
                    this.DOLPHIN_SPLASH_DENSITY = 4; this.DOLPHIN_WAIT_TIME = 1000;
                    this.FIST_WARNING = 525; this.FIST_IMPACT_DENSITY = 4;
                    this.EXPLOSION_DENSITY = 18;
                    break;
            }

            base.Reset();
        }

        // ---

        public void PlaceBlobs()
        {
            // Scatters the swarm below the arena floor: x within -512..511 of the boss, y 200..799
            // under ARENA_MAX_Y. The blobs then rise into view as Update pulls them toward their
            // targets.
            foreach (LittleBlobInfo blob in this.blobList)
            {
                blob._position = new Vector2(this.Center.X + Game1.RandomNumber.Next(-512, 512), this.ARENA_MAX_Y + Game1.RandomNumber.Next(200, 800));
            }

            // Delays the first idle cycle. Starting attackTimer at -1500 adds 1.5 s before the
            // IDLE_TIME wait ends, and a negative shotTimer stops Idle phase 0 from playing the
            // transformation effect. The first BossState assignment clears both.
            this.attackTimer = -1 * 1500; this.shotTimer = -1;
            // Starts the tint away from COLOR_IDLE; customUpdate then eases it back over the
            // following updates.
            this.color = new Vector3(0x32, 0xB8, 0xA3);
        }

        // ---

        public override void customUpdate(int elapsedTimeMilliseconds)
        {

            // Idle shows only the swarm. Phase 0 waits IDLE_TIME, phase 1 glides the centre to a
            // random spot, phases 2 to 4 pulse the blobs between the centre and the outer ring,
            // and phase 5 gathers them and picks the next attack.
            switch (this.BossState)
            {
                case ArmyBossState.Idle:
                    IJCHUDEngine.GetInstance().Persist();
                    this.targetColor = COLOR_IDLE;

                    // Forced to the minimum on every idle update, which hides the large form and
                    // shows the swarm at full alpha. The hitboxes stay parked because the
                    // placement switch has no Idle case.
                    this.Scale = 0.0f;
                    this.attackTimer += elapsedTimeMilliseconds;

                    if (this.attackPhase == 0)
                    {
                        // targetPos is held at zero while waiting; only phase 1 reads it.
                        this.targetPos = Vector2.Zero;

                        if (this.attackTimer > this.IDLE_TIME)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            // The destination stays inside the arena: x at least 192 px from
                            // either side, and y from Lerp(MIN_Y, CENTER_Y, 0.75) to Lerp(MAX_Y,
                            // CENTER_Y, 0.5). That is 13.75 tiles up to just under 18 tiles.
                            this.targetPos = new Vector2(
                                Game1.RandomNumber.Next(this.ARENA_MIN_X + 192, this.ARENA_MAX_X - 192),
                                Game1.RandomNumber.Next((int)MathHelper.Lerp(this.ARENA_MIN_Y, this.ARENA_CENTER_Y, 0.75f), (int)MathHelper.Lerp(this.ARENA_MAX_Y, this.ARENA_CENTER_Y, 0.50f))
                                ); // Next() is exclusive
                        }
                        else if (this.attackTimer < 250 && this.shotTimer >= 0)
                        {
                            // The effect plays only in the first 250 ms of the wait. It is skipped
                            // during the delayed cycle that PlaceBlobs sets up, where shotTimer is
                            // below 0.
                            this.updateTransformationFX(elapsedTimeMilliseconds);
                        }
                    }
                    else if (this.attackPhase == 1)
                    {
                        // An exponential glide that closes 5% of the gap per update at TimeSpeed
                        // 1. The snap below finishes it once within 16 px, which a pure lerp never
                        // reaches exactly; from 500 px away this takes about 67 updates.
                        this.Center = Vector2.Lerp(this.Center, this.targetPos, 0.05f * Game1.TimeSpeed);

                        if ((this.Center - this.targetPos).Length() <= 16.0f)
                        {
                            this.Center = this.targetPos;
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }

                    // Phases 2 to 4 form a short pulse. The blobs gather at the centre after 50
                    // ms, go out to random points on the 480 ring 50 ms later, and gather again
                    // with a sound after a further 250 ms.
                    if (this.attackPhase == 2)
                    {
                        if (this.attackTimer >= 50)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            foreach (LittleBlobInfo blob in this.blobList)
                            {
                                blob._SetTargetPosition(-1);
                            }
                        }
                    }
                    else if (this.attackPhase == 3)
                    {
                        if (this.attackTimer >= 50)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            foreach (LittleBlobInfo blob in this.blobList)
                            {
                                // Values 360..719 select the outer-ring branch of
                                // _targetPosition_asVector. A blob reaching its point jumps at
                                // least 180 degrees and wraps back to the 240 orbit; for example,
                                // 400 becomes 220..264.
                                blob._SetTargetPosition(Game1.RandomNumber.Next(360, 720));
                            }
                        }
                    }
                    else if (this.attackPhase == 4)
                    {
                        if (this.attackTimer >= 250)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;

                            foreach (LittleBlobInfo blob in this.blobList)
                            {
                                blob._SetTargetPosition(-1);
                            }

                            MIRIZOAudioEngine.GetInstance().PlaySound("appleRumble_1");
                        }
                    }
                    else if (this.attackPhase == 5)
                    {
                        // The gather target is set again every update, so an arrival inside
                        // blob.Update only changes a blob's target until the next update.
                        foreach (LittleBlobInfo blob in this.blobList)
                        {
                            blob._SetTargetPosition(-1);
                        }

                        // Phase 5 starts with attackTimer at 0, so the effect runs from 100 ms and
                        // the choice happens at IDLE_TIME. On Very Hard (250 ms) that leaves 150
                        // ms of effect.
                        if (this.attackTimer > 100)
                        {
                            this.updateTransformationFX(elapsedTimeMilliseconds);
                        }
                        
                        if (this.attackTimer >= this.IDLE_TIME)
                        {
                            // Rerolls among 1 to 4 until the result differs from the previous
                            // attack. lastBossState starts at 0, which Next(1, 5) never returns,
                            // so the first draw always stands.
                            int chosenAttack = this.lastBossState;
                            while (chosenAttack == this.lastBossState) { chosenAttack = Game1.RandomNumber.Next(1, 5); }

                            // The old state is Idle, so the setter records nothing. It zeros the
                            // phase counters and leaves Scale at its minimum for the grow phase.
                            this.BossState = (ArmyBossState)chosenAttack;
                        }
                    }

                    break;

                // ---

                case ArmyBossState.Bomb:
                    // Bomb: grow, hang, slam down to the floor, bounce up, explode into two rings
                    // of projectiles, rest, then shrink. updateTwice is set on every Bomb update,
                    // so the base update runs twice each frame.
                    this.targetColor = COLOR_BOMB;

                    // The blobs are held at the boss centre for the whole attack, faded out while
                    // Scale is high.
                    foreach (LittleBlobInfo blob in this.blobList)
                    {
                        blob._SetTargetPosition(-1);
                    }

                    this.attackTimer += elapsedTimeMilliseconds;
                    this.updateTwice = true;

                    if (this.attackPhase == 0)
                    {
                        IJCHUDEngine.GetInstance().Persist();
                        this.frameX = 0;

                        this.updateTransformationFX(elapsedTimeMilliseconds);
                        // At 0.2 per update at TimeSpeed 1, Scale climbs from 0.001 to the clamp
                        // of 5 in 25 updates. The swarm fades out as the form fades in.
                        this.Scale += 0.2f * Game1.TimeSpeed;

                        if (this.Scale >= 5.0f)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (this.attackPhase == 1)
                    {
                        // Weight is 0 in holding phases and 2 in moving ones. The moving phases'
                        // exit tests read Velocity.Y as it changes.
                        this.Weight = 0.0f;
                        this.frameX = 0;
                        this.Velocity = Vector2.Zero;

                        if (this.attackTimer > 100)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            // A small downward start; the drop phase then watches speed and floor
                            // position.
                            this.Velocity = new Vector2(0f, 4f);
                        }
                    }
                    else if (this.attackPhase == 2)
                    {
                        this.Weight = 2.0f;

                        // Switches to the falling frame only once downward speed passes 12.
                        if (this.Velocity.Y > 12.0f)
                        {
                            this.frameX = 1;
                        }

                        // Lands when a point 192 px below the centre crosses the arena floor line.
                        if (this.Center.Y + 192 > this.ARENA_MAX_Y) 
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            Game1.Camera.Shake(Vector2.Zero, 16.0f, 0.9f);
                            this.Velocity = Vector2.Zero;
                            MIRIZOAudioEngine.GetInstance().PlaySound("fatCat_jump");
                        }
                    }
                    else if (this.attackPhase == 3)
                    {
                        this.Weight = 0.0f;
                        this.frameX = 2;
                        this.Velocity = Vector2.Zero;

                        if (this.attackTimer > 50)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            // The bounce launches at 24 upward. The next phase ends once
                            // Velocity.Y has turned to 8 or more downward, just past the top of
                            // the arc.
                            this.Velocity = new Vector2(0f, -24f);
                        }
                    }
                    else if (this.attackPhase == 4)
                    {
                        this.Weight = 2.0f;

                        if (this.Velocity.Y < -12.0f)
                        {
                            this.frameX = 1;
                        }
                        else 
                        {
                            this.frameX = 0;
                        }

                        if (this.Velocity.Y >= 8.0f)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            this.Velocity = Vector2.Zero;
                        }
                    }
                    else if (this.attackPhase == 5)
                    {
                        this.Weight = 0.0f;
                        this.frameX = 0;
                        this.Velocity = Vector2.Zero;

                        // attackTimer > 0 is true on the first update with any elapsed time, so
                        // the explosion fires almost as soon as the bounce ends.
                        if (this.attackTimer > 0)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            Game1.Camera.Shake(Vector2.Zero, 75.0f, 0.985f);

                            Vector2 explosion_DirectionVector = Vector2.Zero;

                            // Two rings of EXPLOSION_DENSITY projectiles, evenly spaced by 360 /
                            // density degrees with -7..6 degrees of jitter; with 16 the spacing is
                            // 22.5 degrees. The first ring starts 32..127 px out at speed 16..19,
                            // the second 0..63 px out at speed 30..39.
                            for (int i = 0; i < this.EXPLOSION_DENSITY; i++) 
                            {
                                explosion_DirectionVector = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ (  MathHelper.ToRadians((360 / this.EXPLOSION_DENSITY) * i + Game1.RandomNumber.Next(-7, 7))));
                                EntityFactory.getInstance().makeE_Robo_BattalionProjectile(this.Center + explosion_DirectionVector * Game1.RandomNumber.Next(32, 128), explosion_DirectionVector * Game1.RandomNumber.Next(16, 20), this.finalColour, 0f, 5000);
                            }

                            for (int i = 0; i < this.EXPLOSION_DENSITY; i++)
                            {
                                explosion_DirectionVector = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians((360 / this.EXPLOSION_DENSITY) * i + Game1.RandomNumber.Next(-7, 7))));
                                EntityFactory.getInstance().makeE_Robo_BattalionProjectile(this.Center + explosion_DirectionVector * Game1.RandomNumber.Next(0, 64), explosion_DirectionVector * Game1.RandomNumber.Next(30, 40), this.finalColour, 0f, 5000);
                            }

                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
                        }
                    }
                    else if (this.attackPhase == 6)
                    {
                        this.Weight = 0.0f;
                        // Frame 3 is drawn at 1.25x with a centred origin in customDraw. From this
                        // phase on, the hitbox placement uses a single 256-based box.
                        this.frameX = 3;
                        this.Velocity = Vector2.Zero;

                        // Rests for 1500 ms before shrinking.
                        if (this.attackTimer > 1500)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (this.attackPhase == 7)
                    {
                        this.updateTransformationFX(elapsedTimeMilliseconds);
                        // Shrinks at 0.4 per update, twice the growth rate, so going from 5 to 1
                        // takes 10 updates at TimeSpeed 1.
                        this.Scale -= 0.4f * Game1.TimeSpeed;

                        // Ends at Scale 1 rather than at the minimum. The setter then drops Scale
                        // to 0.001, and Idle keeps it there.
                        if (this.Scale <= 1.0f)
                        {
                            foreach (LittleBlobInfo blob in this.blobList)
                            {
                                // The blobs are thrown to the outer ring as the form collapses,
                                // then settle back to the 240 orbit as each one arrives.
                                blob._SetTargetPosition(Game1.RandomNumber.Next(360, 720));
                            }

                            // Setting Idle records Bomb in lastBossState, so the next pick avoids
                            // it.
                            this.BossState = ArmyBossState.Idle;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    }
                    break;

                // ---

                case ArmyBossState.Missile:
                    // Missile: grow, chase the player for MISSILE_CHASE_DURATION while dropping
                    // exhaust projectiles behind, then coast to a stop and shrink.
                    this.targetColor = COLOR_MISSILE;

                    foreach (LittleBlobInfo blob in this.blobList)
                    {
                        blob._SetTargetPosition(-1);
                    }

                    this.attackTimer += elapsedTimeMilliseconds;
                    this.animTimer += elapsedTimeMilliseconds;
                    // A three-frame loop at 50 ms per frame; phase 0 forces frame 0 over it.
                    if (this.animTimer >= 50) { this.animTimer = 0; this.frameX++; if (this.frameX > 2) { this.frameX = 0; } }

                    if (this.attackPhase == 0)
                    {
                        IJCHUDEngine.GetInstance().Persist();
                        this.frameX = 0;

                        this.updateTransformationFX(elapsedTimeMilliseconds);
                        this.Scale += 0.2f * Game1.TimeSpeed;

                        if (this.Scale >= 5.0f)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            // Each chase starts with an empty exhaust list.
                            this.projectileList.Clear();
                        }
                    }
                    else if (this.attackPhase == 1)
                    {
                        // Unit direction to the player, recomputed every update. Further down it
                        // is scaled by MISSILE_SPEED, and customDraw uses it as the sprite's
                        // angle.
                        this.targetPos = Game1.Player.Center - this.Center;

                        // Normalize is skipped when the boss sits exactly on the player, which
                        // avoids a divide by zero.
                        if (this.targetPos != Vector2.Zero)
                        {
                            this.targetPos.Normalize();
                        }

                        this.shotTimer += elapsedTimeMilliseconds;

                        if (this.shotTimer >= MISSILE_FIRE_EVERY_MILSEC)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("grunge_3");
                            // Each exhaust projectile spawns 192 px behind the boss, opposite the
                            // player direction, and drifts backward at 2..7.
                            // MISSILE_EXHAUST_DURATION is passed as its last argument.
                            this.projectileList.Add(
                                EntityFactory.getInstance().makeE_Robo_BattalionProjectile(this.Center + this.targetPos * (-1 * 192), this.targetPos * -1 * Game1.RandomNumber.Next(2, 8), this.finalColour, 0f, MISSILE_EXHAUST_DURATION)
                                );
                            this.shotTimer = 0;
                        }

                        this.targetPos *= this.MISSILE_SPEED;
                        // Steers by easing the velocity toward full speed at the player with a
                        // random 0.025..0.074 rate per update. The path therefore curves and
                        // wobbles rather than homing exactly.
                        this.Velocity = Vector2.Lerp(this.Velocity, this.targetPos, Game1.RandomNumber.Next(25, 75) * 0.001f * Game1.TimeSpeed);

                        if (this.attackTimer > MISSILE_CHASE_DURATION)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;

                            // When the chase ends, every listed exhaust projectile has its
                            // LifeTimer cut to at most 160, and the list is emptied. Projectiles
                            // with less than 160 left are untouched.
                            foreach (E_Robo_BattalionProjectile projectile in this.projectileList)
                            {
                                if (projectile.LifeTimer > 160)
                                {
                                    projectile.LifeTimer = 160;
                                }
                            }

                            this.projectileList.Clear();
                        }
                    }
                    else if (this.attackPhase == 2)
                    {
                        // Coasts to a stop, keeping 95% of its velocity each update at TimeSpeed
                        // 1, while shrinking.
                        this.Velocity = Vector2.Lerp(this.Velocity, Vector2.Zero, 0.05f * Game1.TimeSpeed);

                        this.updateTransformationFX(elapsedTimeMilliseconds);
                        this.Scale -= 0.4f * Game1.TimeSpeed;

                        if (this.Scale <= 1.0f)
                        {
                            foreach (LittleBlobInfo blob in this.blobList)
                            {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(360, 720));
                            }

                            this.BossState = ArmyBossState.Idle;
                            // Velocity is zeroed after the setter runs, so the Idle state starts
                            // stationary.
                            this.Velocity = Vector2.Zero;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    }

                    break;

                // ---

                case ArmyBossState.Dolphin:
                    // Dolphin: grow, sink through the floor with a splash, wait beneath the player
                    // under rising camera shake, burst up with a second splash, arc over, and
                    // shrink.
                    this.targetColor = COLOR_DOLPHIN;

                    foreach (LittleBlobInfo blob in this.blobList)
                    {
                        blob._SetTargetPosition(-1);
                    }

                    this.attackTimer += elapsedTimeMilliseconds;
                    this.updateTwice = true;
                    this.animTimer += elapsedTimeMilliseconds;
                    // The frame changes once more than 83 ms has built up. Up to phase 3 it climbs
                    // and holds at 3; after that it alternates between 0 and 1.
                    if (this.animTimer > 83) { this.animTimer = 0; this.frameX ++; if (this.attackPhase <= 3 && this.frameX > 3) { this.frameX = 3; } else if (this.attackPhase > 3 && this.frameX > 1) { this.frameX = 0; } }

                    if (this.attackPhase == 0)
                    {
                        IJCHUDEngine.GetInstance().Persist();
                        this.updateTransformationFX(elapsedTimeMilliseconds);
                        this.Scale += 0.2f * Game1.TimeSpeed;

                        if (this.Scale >= 5.0f)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            // A small upward hop before the sink; with Weight 2, the next phase
                            // waits for the centre to pass the floor line.
                            this.Velocity = new Vector2(0f, -2f);
                        }
                    }
                    else if (this.attackPhase == 1)
                    {
                        this.Weight = 2.0f;
                        this.updateTwice = true;
                        if (this.Center.Y > this.ARENA_MAX_Y)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("grunge_4");
                            this.attackPhase++;
                            this.attackTimer = 0;


                            Vector2 explosion_DirectionVector = Vector2.Zero;

                            // The <= gives density + 1 projectiles fanned evenly over -50..50
                            // degrees around straight up; with 4 the angles are -50, -25, 0, 25
                            // and 50. All start at the boss's x, 128 px above the floor.
                            for (int i = 0; i <= this.DOLPHIN_SPLASH_DENSITY; i++)
                            {
                                explosion_DirectionVector = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(-50 + (100 / DOLPHIN_SPLASH_DENSITY) * i)));
                                EntityFactory.getInstance().makeE_Robo_BattalionProjectile(new Vector2(this.Center.X, this.ARENA_MAX_Y - 128), explosion_DirectionVector * Game1.RandomNumber.Next(15, 30), this.finalColour, 1.6f, 5000);
                            }
                        }
                    }
                    else if (this.attackPhase == 2)
                    {
                        this.Weight = 2.0f;
                        this.updateTwice = true;
                        // Keeps sinking until 512 px below the floor, then stops and starts the
                        // shake at 1.
                        if (this.Center.Y >  this.ARENA_MAX_Y + 512)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            this.Weight = 0.0f;
                            this.Velocity = Vector2.Zero;
                            this.cameraShake = 1.0f;
                        }
                    }
                    else if (this.attackPhase == 3)
                    {
                        IJCHUDEngine.GetInstance().Persist();
                        this.Weight = 0.0f;
                        this.updateTwice = false;
                        // While hidden under the floor, the boss copies the player's x every
                        // update so it surfaces beneath them.
                        this.Center = new Vector2(Game1.Player.Center.X, this.ARENA_MAX_Y + 512);
                        // The shake grows 0.125 per update here and 0.25 in the next phase, capped
                        // at 16. Starting from 1, it reaches the cap after 120 updates at
                        // TimeSpeed 1.
                        cameraShake += 0.125f * Game1.TimeSpeed; if (this.cameraShake >= 16f) { cameraShake = 16f; }
                        Game1.Camera.Shake(Vector2.Zero, this.cameraShake);

                        if (this.attackTimer > this.DOLPHIN_WAIT_TIME)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (this.attackPhase == 4)
                    {
                        this.Weight = 0.0f;
                        this.updateTwice = false;
                        cameraShake += 0.25f * Game1.TimeSpeed; if (this.cameraShake >= 16f) { cameraShake = 16f; }
                        Game1.Camera.Shake(Vector2.Zero, this.cameraShake);

                        // 150 ms of stronger shake before the burst.
                        if (this.attackTimer > 150)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("appleSplash_1");
                            this.attackPhase++;
                            this.attackTimer = 0;
                            Game1.Camera.Shake(new Vector2(0, -1), 50f, 0.95f);
                        }
                    }
                    else if (this.attackPhase == 5)
                    {
                        this.Weight = 0.0f;
                        this.updateTwice = true;
                        // Velocity is set to 35 upward on every update, so nothing slows the rise
                        // until the centre passes the floor line.
                        this.Velocity = new Vector2(0f, -35f);
                        if (this.Center.Y < this.ARENA_MAX_Y)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            this.Velocity = new Vector2(0f, -35f);


                            Vector2 explosion_DirectionVector = Vector2.Zero;

                            for (int i = 0; i <= this.DOLPHIN_SPLASH_DENSITY; i++)
                            {
                                // The second splash is narrower: density + 1 projectiles over
                                // -40..40 degrees at speed 16..31.
                                explosion_DirectionVector = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(-40 + (80 / DOLPHIN_SPLASH_DENSITY) * i)));
                                EntityFactory.getInstance().makeE_Robo_BattalionProjectile(new Vector2(this.Center.X, this.ARENA_MAX_Y - 128), explosion_DirectionVector * Game1.RandomNumber.Next(16, 32), this.finalColour, 1.2f, 5000);
                            }
                        }
                    }
                    else if (this.attackPhase == 6)
                    {
                        this.Weight = 1.75f;
                        this.updateTwice = true;

                        // With Weight 1.75 the rise bends into an arc. Once falling faster than 6,
                        // the boss freezes in the air and shrinks there.
                        if (this.Velocity.Y > 6f)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            this.Weight = 0f;
                            this.Velocity = Vector2.Zero;
                        }
                    }
                    else if (this.attackPhase == 7)
                    {
                        this.updateTwice = false;
                        this.updateTransformationFX(elapsedTimeMilliseconds);
                        this.Scale -= 0.4f * Game1.TimeSpeed;

                        if (this.Scale <= 1.0f)
                        {
                            foreach (LittleBlobInfo blob in this.blobList)
                            {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(360, 720));
                            }

                            this.BossState = ArmyBossState.Idle;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    }
                    break;

                // ---

                case ArmyBossState.Fist:
                    // Fist: face the player, grow, take position 1280 px to one side of them, pull
                    // back 200 px, then charge at 35 with extra base updates. At the wall it
                    // scatters projectiles, recoils and shrinks. Phases 2 to 9 charge rightward,
                    // and 12 to 19 mirror them leftward.
                    this.targetColor = COLOR_FIST;

                    foreach (LittleBlobInfo blob in this.blobList)
                    {
                        blob._SetTargetPosition(-1);
                    }

                    this.attackTimer += elapsedTimeMilliseconds;

                    if (this.attackPhase == 0)
                    {
                        IJCHUDEngine.GetInstance().Persist();
                        this.frameX = 0;
                        this.targetPos = Vector2.Zero;
                        this.cameraShake = 0f;
                        this.updateTransformationFX(elapsedTimeMilliseconds);

                        // Facing is fixed for the whole attack here: if the player is left of the
                        // boss, the sprite is flipped and the charge goes left.
                        if (Game1.Player.Center.X < this.Center.X) { spriteEffects = SpriteEffects.FlipHorizontally; }
                        else { spriteEffects = SpriteEffects.None; }

                        this.attackPhase++;
                        this.attackTimer = 0;
                    }
                    else if (this.attackPhase == 1)
                    {
                        IJCHUDEngine.GetInstance().Persist();
                        this.frameX = 0;
                        // Growth happens in phase 1, after phase 0 has played the transformation
                        // effect once.
                        this.Scale += 0.2f * Game1.TimeSpeed;

                        if (this.Scale >= 5.0f)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;

                            // The increment above is overwritten; the facing alone decides the
                            // chain, 2 for a rightward charge or 12 for a leftward one.
                            if (this.spriteEffects == SpriteEffects.FlipHorizontally)
                            {
                                this.attackPhase = 12;
                            }
                            else 
                            {
                                this.attackPhase = 2; 
                            }
                        }
                    }
                    else if (this.attackPhase == 2)
                    {
                        this.frameX = 0;
                        // Glides 10% per update toward a point 1280 px left of the player and 80
                        // px above, never further left than ARENA_MIN_X + 256. Moves on once
                        // within 128 px.
                        this.Center = Vector2.Lerp(this.Center, new Vector2(Math.Max(this.ARENA_MIN_X + 256, Game1.Player.Center.X - 2 * 640), Game1.Player.Center.Y - 80), 0.1f * Game1.TimeSpeed);

                        if ((this.Center - new Vector2(Math.Max(this.ARENA_MIN_X + 256, Game1.Player.Center.X - 2 * 640), Game1.Player.Center.Y - 80)).Length() <= 128)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (this.attackPhase == 3)
                    {
                        this.frameX = 0;
                        // Keeps tracking at a quarter of the earlier rate for FIST_WARNING ms
                        // before the wind-up.
                        this.Center = Vector2.Lerp(this.Center, new Vector2(Math.Max(this.ARENA_MIN_X + 256, Game1.Player.Center.X - 2 * 640), Game1.Player.Center.Y - 80), 0.025f * Game1.TimeSpeed);

                        if (this.attackTimer >= this.FIST_WARNING)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            this.cameraShake = 1.0f;
                            // The wind-up point is 200 px behind the boss, opposite the charge.
                            this.targetPos = new Vector2(this.Center.X - 200f, this.Center.Y);
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotRev");
                        }
                    }
                    else if (this.attackPhase == 4)
                    {
                        this.frameX = 1;
                        // Closing 25% per update, the 200 px wind-up meets the 0.05 px exit test
                        // after about 29 updates at TimeSpeed 1.
                        this.Center = Vector2.Lerp(this.Center, this.targetPos, 0.25f * Game1.TimeSpeed);
                        // Multiplying by -1.125 flips the sign and grows the size each update: 1,
                        // -1.125, 1.27, -1.42 and so on. Once the positive cap of 8 applies, the
                        // value swings between 8 and -9. customDraw adds it to both x and y of the
                        // sprite.
                        this.cameraShake *= -1.125f; if (this.cameraShake > 8.0f) { this.cameraShake = 8.0f; }

                        if ((this.Center - this.targetPos).Length() < 0.05f)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            this.targetPos = Vector2.Zero;
                            this.cameraShake = 0.0f;
                        }
                    }
                    else if (this.attackPhase == 5)
                    {
                        this.frameX = 2;
                        // In the Fist state with updateTwice set, base.customUpdate runs five
                        // times this frame, so whatever it does with this velocity happens five
                        // times.
                        this.updateTwice = true;
                        this.Velocity = new Vector2(35f, 0f);

                        // Impact comes once the centre is within 192 px of the right edge.
                        if (this.Center.X > this.ARENA_MAX_X - 192)
                        {
                            Game1.Camera.Shake(new Vector2(1, 0), 50f, 0.95f);
                            // The recoil target is 512 px back and 256 px up; phase 7 moves to it.
                            this.targetPos = new Vector2(this.Center.X - 512, this.Center.Y - 256);

                            Vector2 explosion_DirectionVector = Vector2.Zero;

                            for (int i = 0; i <= this.FIST_IMPACT_DENSITY; i++)
                            {
                                // density + 1 projectiles fan from 50 degrees left of straight up
                                // round to straight up, spaced 50 / density apart. With 4 the
                                // angles are -50, -37.5, -25, -12.5 and 0, each spawned 128 px out
                                // along its direction.
                                explosion_DirectionVector = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(-50 + (50 / FIST_IMPACT_DENSITY) * i)));
                                EntityFactory.getInstance().makeE_Robo_BattalionProjectile(this.Center + (explosion_DirectionVector * 128), explosion_DirectionVector * Game1.RandomNumber.Next(20, 30), this.finalColour, 2.5f, 5000);
                            }
                            MIRIZOAudioEngine.GetInstance().PlaySound("appleSmack_2");

                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (this.attackPhase == 6)
                    {
                        this.updateTwice = false;
                        this.Velocity = Vector2.Zero;
                        this.frameX = 1;
                        
                        if (this.attackTimer > 50)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (this.attackPhase == 7)
                    {
                        this.frameX = 0;
                        this.updateTwice = false;
                        this.Velocity = Vector2.Zero;

                        // Eases 12.5% per update toward the recoil point and moves on once within
                        // 2 px.
                        this.Center = Vector2.Lerp(this.Center, this.targetPos, 0.125f * Game1.TimeSpeed);

                        if ((this.Center - this.targetPos).Length() < 2f)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (this.attackPhase == 8)
                    {
                        // A 250 ms pause before the shrink.
                        if (this.attackTimer > 250)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (this.attackPhase == 9)
                    {
                        this.updateTransformationFX(elapsedTimeMilliseconds);
                        this.Scale -= 0.4f * Game1.TimeSpeed;

                        if (this.Scale <= 1.0f)
                        {
                            foreach (LittleBlobInfo blob in this.blobList)
                            {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(360, 720));
                            }

                            this.BossState = ArmyBossState.Idle;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    }
                    else if (this.attackPhase == 12)
                    {
                        this.frameX = 0;
                        // Mirror of phase 2: the point is 1280 px right of the player, capped at
                        // ARENA_MAX_X - 256.
                        this.Center = Vector2.Lerp(this.Center, new Vector2(Math.Min(this.ARENA_MAX_X - 256, Game1.Player.Center.X + 2 * 640), Game1.Player.Center.Y - 80), 0.1f * Game1.TimeSpeed);

                        if ((this.Center - new Vector2(Math.Min(this.ARENA_MAX_X - 256, Game1.Player.Center.X + 2 * 640), Game1.Player.Center.Y - 80)).Length() <= 128)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (this.attackPhase == 13)
                    {
                        this.frameX = 0;
                        this.Center = Vector2.Lerp(this.Center, new Vector2(Math.Min(this.ARENA_MAX_X - 256, Game1.Player.Center.X + 2 * 640), Game1.Player.Center.Y - 80), 0.025f * Game1.TimeSpeed);

                        if (this.attackTimer >= this.FIST_WARNING)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            this.cameraShake = 1.0f;
                            // The wind-up point is 200 px to the right, behind a leftward charge.
                            this.targetPos = new Vector2(this.Center.X + 200f, this.Center.Y);
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotRev");
                        }
                    }
                    else if (this.attackPhase == 14)
                    {
                        this.frameX = 1;
                        this.Center = Vector2.Lerp(this.Center, this.targetPos, 0.25f * Game1.TimeSpeed);
                        this.cameraShake *= -1.125f; if (this.cameraShake > 8.0f) { this.cameraShake = 8.0f; }

                        if ((this.Center - this.targetPos).Length() < 0.05f)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                            this.targetPos = Vector2.Zero;
                            this.cameraShake = 0.0f;
                        }
                    }
                    else if (this.attackPhase == 15)
                    {
                        this.frameX = 2;
                        this.updateTwice = true;
                        this.Velocity = new Vector2(-35f, 0f);

                        // Left-wall impact once the centre is within 192 px of ARENA_MIN_X.
                        if (this.Center.X < this.ARENA_MIN_X + 192)
                        {
                            Game1.Camera.Shake(new Vector2(1, 0), 50f, 0.95f);
                            this.targetPos = new Vector2(this.Center.X + 512, this.Center.Y - 256);

                            Vector2 explosion_DirectionVector = Vector2.Zero;

                            for (int i = 0; i <= this.FIST_IMPACT_DENSITY; i++)
                            {
                                // The mirrored fan runs from 50 degrees right of straight up back
                                // to straight up, so the burst leans back into the arena.
                                explosion_DirectionVector = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(50 - (50 / FIST_IMPACT_DENSITY) * i)));
                                EntityFactory.getInstance().makeE_Robo_BattalionProjectile(this.Center + (explosion_DirectionVector * 128), explosion_DirectionVector * Game1.RandomNumber.Next(20, 30), this.finalColour, 2.5f, 5000);
                            }
                            MIRIZOAudioEngine.GetInstance().PlaySound("appleSmack_2");

                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (this.attackPhase == 16)
                    {
                        this.updateTwice = false;
                        this.Velocity = Vector2.Zero;
                        this.frameX = 1;

                        if (this.attackTimer > 50)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (this.attackPhase == 17)
                    {
                        this.frameX = 0;
                        this.updateTwice = false;
                        this.Velocity = Vector2.Zero;

                        this.Center = Vector2.Lerp(this.Center, this.targetPos, 0.125f * Game1.TimeSpeed);

                        if ((this.Center - this.targetPos).Length() < 2f)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (this.attackPhase == 18)
                    {
                        if (this.attackTimer > 250)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (this.attackPhase == 19)
                    {
                        this.updateTransformationFX(elapsedTimeMilliseconds);
                        this.Scale -= 0.4f * Game1.TimeSpeed;

                        if (this.Scale <= 1.0f)
                        {
                            foreach (LittleBlobInfo blob in this.blobList)
                            {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(360, 720));
                            }

                            this.BossState = ArmyBossState.Idle;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    }
                    break;
            }

            // The colour moves 12.5% of the way to the state's target each update. The clamps
            // catch overshoot when 0.125 * TimeSpeed exceeds 1 and Lerp extrapolates past the
            // target.
            this.color = Vector3.Lerp(this.color, this.targetColor, 0.125f * Game1.TimeSpeed);
            if (this.color.X > 255f) { this.color.X = 255f; }
            if (this.color.Y > 255f) { this.color.Y = 255f; }
            if (this.color.Z > 255f) { this.color.Z = 255f; }

            // The base update always runs once, after the state code.
            base.customUpdate(elapsedTimeMilliseconds);

            if (this.updateTwice)
            {
                base.customUpdate(elapsedTimeMilliseconds);

                // customDraw adds damageOffset to the sprite position, so flipping its sign on
                // frames with doubled updates makes the offset alternate direction.
                this.damageOffset *= -1;

                // The Fist charge phases are the only Fist phases that set updateTwice, so they
                // get five base updates in total.
                if (this.BossState == ArmyBossState.Fist)
                {
                    base.customUpdate(elapsedTimeMilliseconds);
                    base.customUpdate(elapsedTimeMilliseconds);
                    base.customUpdate(elapsedTimeMilliseconds);
                }
            }

            // Both hitboxes are parked every update, and the switch below places only the ones the
            // current form uses. In Idle and Dolphin the small box therefore stays off the arena.
            this.hitbox_Small.Center = new Vector2(-999);
            this.hitbox_Large.Center = new Vector2(-999);

            switch (this.BossState)
            {
                case ArmyBossState.Bomb:
                    // Before the explosion the bomb has a 240-based body box and an 80-based box
                    // 160 scaled px above the centre. After it, one 256-based box matches the
                    // 1.25x frame. At full Scale these sizes are 300, 100 (200 px up) and 320.
                    if (this.attackPhase <= 5)
                    {
                        this.hitbox_Large.SetParameters(this, (int)(240 * this.proportionHelper), (int)(240 * this.proportionHelper));
                        this.hitbox_Large.Center = this.Center;
                        this.hitbox_Small.SetParameters(this, (int)(80 * this.proportionHelper), (int)(80 * this.proportionHelper));
                        this.hitbox_Small.Center = this.Center + new Vector2(0, -1 * (int)(160 * this.proportionHelper));
                    }
                    else
                    {
                        this.hitbox_Large.SetParameters(this, (int)(256 * this.proportionHelper), (int)(256 * this.proportionHelper));
                        this.hitbox_Large.Center = this.Center;
                    }
                    break;

                case ArmyBossState.Missile:
                    this.hitbox_Large.SetParameters(this, (int)(216 * this.proportionHelper), (int)(216 * this.proportionHelper));
                    this.hitbox_Large.Center = this.Center;
                    this.hitbox_Small.SetParameters(this, (int)(80 * this.proportionHelper), (int)(80 * this.proportionHelper));
                    // The small box sits 144 scaled px from the centre, rotated by the same angle
                    // as the sprite, so it turns with the missile.
                    this.hitbox_Small.Center = this.Center + Vector2.Transform(new Vector2(0, -1 * (144 * this.proportionHelper)), Matrix.CreateRotationZ(Entity.Vector2ToRadians(this.targetPos)));
                    break;

                case ArmyBossState.Dolphin:
                    // A tall, narrow box: 100 by 540 at full Scale.
                    this.hitbox_Large.SetParameters(this, (int)(80 * this.proportionHelper), (int)(432 * this.proportionHelper));
                    this.hitbox_Large.Center = this.Center;
                    break;

                case ArmyBossState.Fist:
                    this.hitbox_Large.SetParameters(this, (int)(216 * this.proportionHelper), (int)(280 * this.proportionHelper));
                    this.hitbox_Large.Center = this.Center;

                    // The small box goes on the side opposite the charge direction, 152 scaled px
                    // from the centre (190 at full Scale).
                    if (this.spriteEffects == SpriteEffects.FlipHorizontally)
                    {
                        this.hitbox_Small.SetParameters(this, (int)(80 * this.proportionHelper), (int)(200 * this.proportionHelper));
                        this.hitbox_Small.Center = this.Center + new Vector2((int)(152 * this.proportionHelper), 0);
                    }
                    else 
                    {
                        this.hitbox_Small.SetParameters(this, (int)(80 * this.proportionHelper), (int)(200 * this.proportionHelper));
                        this.hitbox_Small.Center = this.Center + new Vector2(-1 * (int)(152 * this.proportionHelper), 0);
                    }
                    
                    break;
            }

            // The blobs move on every update in every state, after the hitboxes are placed.
            foreach (LittleBlobInfo blob in this.blobList)
            {
                blob.Update(elapsedTimeMilliseconds);
            }
        }

        // ---

        private void updateTransformationFX(int elapsedTimeMilliseconds)
        {
            // fxTimer is shared and not cleared on state change. Calls in different phases add to
            // the same total, and the burst fires once 250 ms has built up.
            this.fxTimer += elapsedTimeMilliseconds;
            if (this.fxTimer >= 250)
            {
                this.fxTimer = 0;

                // One large tinted particle at the centre with a random rotation, plus four small
                // ones thrown outward from 32 px at speed 8..15.
                ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero, B_Robo_Battalion.texture, new Rectangle(384, 128, 128, 128),
                    Game1.RandomNumber.Next(30, 50) * 0.1f, 1.01f, 192, 10,
                    Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0f,
                    new Vector2(64f, 64f), 0, 0, false, 0f, this.finalColour
                    );

                Vector2 transformationDustLocation = Vector2.Zero;
                for (int i = 0; i < 4; i++)
                {
                    transformationDustLocation = Entity.GetRandom360Vector2();
                    ParticleFactory.getInstance().MakeGenericParticle(this.Center + (transformationDustLocation * 32), transformationDustLocation * Game1.RandomNumber.Next(8, 16), B_Robo_Battalion.texture, new Rectangle(448, 416, 32, 32),
                        Game1.RandomNumber.Next(20, 40) * 0.1f, 0.95f, 255, 1,
                        0.0f, 0.0f, new Vector2(16, 16), 0, 0, false, 0.0f, this.finalColour
                    );
                }

                MIRIZOAudioEngine.GetInstance().PlaySound("grunge_2");
            }
        }

        // ---

        /// <summary>Makes sparks at the boss's position</summary>
        private void makeSparks(int numberOfSparks)
        {
            // Sparks start 192..255 px from the centre and fly outward at 12..23. Each picks one
            // of five 20 px frames from the level's entity texture.
            Vector2 dirVector = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i++)
            {
                dirVector = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + (dirVector * Game1.RandomNumber.Next(192, 256)), dirVector * Game1.RandomNumber.Next(12, 24), game.CurrentLevel.EntityTexture, new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 173, 20, 20),
                    5, 1.0f, 255, 18,
                    Entity.Vector2ToRadians(dirVector), 0f,
                    new Vector2(10, 10), 1, 0, false, 0f, Color.White
                );
            }
        }

        // ---

        /// <summary>Makes scraps at the boss's position</summary>
        private void makeScraps(int numberOfScraps)
        {
            // Scraps start 128 px out and take the boss's current tint, unlike the white sparks
            // and smoke.
            Vector2 dirVector = Vector2.Zero;
            for (int i = 0; i < numberOfScraps; i++)
            {
                dirVector = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + (dirVector * 128), dirVector * Game1.RandomNumber.Next(14, 20), game.CurrentLevel.EntityTexture, new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 133, 20, 20),
                    Game1.RandomNumber.Next(5, 10), 1.0f, 255, 2,
                    Entity.Vector2ToRadians(dirVector), dirVector.X * 4,
                    new Vector2(10, 10), 1, 0, false, 1.0f, this.finalColour
                );
            }
        }

        // ---

        /// <summary>Makes smoke at the boss's position</summary>
        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 dirVector = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i++)
            {
                dirVector = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + (dirVector * 128), dirVector * 4, game.CurrentLevel.EntityTexture, new Rectangle(226, 331, 32, 32),
                    4f, 1.0f, 255, 1,
                    0f, 0f,
                    new Vector2(16, 16), 16, 5, true, 0f, Color.White
                );
            }
        }

        // ---

        /// <summary>Makes an explosion at the boss's position</summary>
        private void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero, game.CurrentLevel.EntityTexture, new Rectangle(240, 285, 34, 34),
                16f, 1.01f, 255, 1,
                0f, 0f,
                new Vector2(17, 17), 14, 1, true, 0f, Color.White
            );
        }

        // ===

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if (Game1.GetRandomBool()) { MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1"); }
            else { MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2"); }
            // Sparks are skipped when playedFxThisFrame is already set; Die sets that flag after
            // its own effects.
            if (!this.playedFxThisFrame) { this.makeSparks(4); }
            this.manualDamageShudder();

            base.TakeDamage(damageAmount, causesFlinching);
        }

        // ---

        protected override void Die()
        {
            // The death effects play only while playedFxThisFrame is clear. Setting the flag also
            // makes TakeDamage skip its sparks for as long as it stays set.
            if (!this.playedFxThisFrame)
            {
                this.makeExplosion();
                this.makeSmoke(3);
                this.makeSparks(5);
                this.makeScraps(10);
                this.playedFxThisFrame = true;
            }

            // Next(0, 3) gives 0, 1 or 2, one value per explosion sound.
            int random = Game1.RandomNumber.Next(0, 3);
            if (random == 0) { MIRIZOAudioEngine.GetInstance().PlaySound("7_explode1"); }
            else if (random == 1) { MIRIZOAudioEngine.GetInstance().PlaySound("7_explode2"); }
            else { MIRIZOAudioEngine.GetInstance().PlaySound("7_explode3"); }

            base.Die();
        }

        // ---

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Idle has no case here, so only the swarm draws then. Each form uses its own 128 px
            // texture row (y 0, 128, 256, 384), with frameX picking the column and bigFormAlpha
            // fading it with Scale.
            switch (this.BossState)
            {
                case ArmyBossState.Bomb:
                    // Frames 0 to 2 use an origin 15 px below the frame centre. Frame 3, shown
                    // after the explosion, is drawn centred at 1.25x to match the larger hitbox.
                    if (this.frameX <= 2)
                    {
                        spriteBatch.Draw(B_Robo_Battalion.texture, this.Center + new Vector2((float)this.damageOffset), new Rectangle(this.frameX * 128, 0, 128, 128), new Color((int)this.finalColour.R, (int)this.finalColour.G, (int)this.finalColour.B, (int)this.bigFormAlpha), 0.0f, new Vector2(64, 79), this.Scale, SpriteEffects.None, 0.0f);
                    }
                    else
                    {
                        spriteBatch.Draw(B_Robo_Battalion.texture, this.Center + new Vector2((float)this.damageOffset), new Rectangle(this.frameX * 128, 0, 128, 128), new Color((int)this.finalColour.R, (int)this.finalColour.G, (int)this.finalColour.B, (int)this.bigFormAlpha), 0.0f, new Vector2(64, 64), this.Scale * 1.25f, SpriteEffects.None, 0.0f);
                    }
                    break;

                case ArmyBossState.Missile:
                    // Rotated by the heading in targetPos, the same angle used to place the small
                    // hitbox.
                    spriteBatch.Draw(B_Robo_Battalion.texture, this.Center + new Vector2((float)this.damageOffset), new Rectangle(this.frameX * 128, 128, 128, 128), new Color((int)this.finalColour.R, (int)this.finalColour.G, (int)this.finalColour.B, (int)this.bigFormAlpha), Entity.Vector2ToRadians(this.targetPos), new Vector2(64, 64), this.Scale, SpriteEffects.None, 0.0f);
                    break;

                case ArmyBossState.Dolphin:
                    spriteBatch.Draw(B_Robo_Battalion.texture, this.Center + new Vector2((float)this.damageOffset), new Rectangle(this.frameX * 128, 256, 128, 128), new Color((int)this.finalColour.R, (int)this.finalColour.G, (int)this.finalColour.B, (int)this.bigFormAlpha), 0.0f, new Vector2(64, 64), this.Scale, SpriteEffects.None, 0.0f);
                    break;

                case ArmyBossState.Fist:
                    // The Fist sprite also gets the cameraShake wobble on both axes and the facing
                    // flip.
                    spriteBatch.Draw(B_Robo_Battalion.texture, this.Center + new Vector2((float)this.damageOffset) + new Vector2(this.cameraShake), new Rectangle(this.frameX * 128, 384, 128, 128), new Color((int)this.finalColour.R, (int)this.finalColour.G, (int)this.finalColour.B, (int)this.bigFormAlpha), 0.0f, new Vector2(64, 64), this.Scale, this.spriteEffects, 0.0f);
                    break;
            }

            // Blobs draw only while littleBlobAlpha is above 2, which means Scale below about
            // 4.94. A fully grown form hides them entirely.
            if (this.littleBlobAlpha > 2) { 
                foreach (LittleBlobInfo blob in this.blobList) 
                {
                    blob.Draw(spriteBatch, this.finalColour, this.littleBlobAlpha);
                }
            }

            base.customDraw(spriteBatch);
        }
    }
}
