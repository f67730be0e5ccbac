/*
 * A boss that switches between a swarm of small blobs and one large form. The large form runs one
 * of four attacks, picked at random without repeating the last. customUpdate runs a two-level
 * state machine: BossState picks the attack, attackPhase steps through its stages, and attackTimer
 * and shotTimer count milliseconds within a stage. Assigning BossState clears those counters and,
 * on a real change, drops Scale to its floor. Scale links the two forms: bigFormAlpha rises with
 * it, littleBlobAlpha falls, and hitbox sizes follow it through proportionHelper. Each frame the
 * tint fades, the base update runs one to five times, the hitboxes are placed and the blobs move.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    /// <summary>
    /// Reset must run before the first update, because it builds blobList and both hitboxes; the
    /// constructor calls it.
    /// </summary>
    public class B_Battalion : Boss
    {
        /// <summary>
        /// Static, so one sheet serves every instance and the nested LittleBlobInfo.Draw; each
        /// constructor call loads it again through the content manager.
        /// </summary>
        private static Texture2D texture;
        /// <summary>
        /// Reset creates both hitboxes, and every update moves them; a hitbox the current state
        /// does not use is parked at (-999, -999).
        /// </summary>
        private E_HitBox hitbox_Small;
        private E_HitBox hitbox_Large;
        /// <summary>
        /// Reset builds exactly this many blobs each time it runs.
        /// </summary>
        private const int IDLE_SWARM_DENSITY = 32;
        /// <summary>
        /// Upper clamp for Scale and the divisor in both alpha properties, so full size means an
        /// opaque big form and hidden blobs.
        /// </summary>
        private const float MAX_SCALE = 5f;

        /// <summary>
        /// Milliseconds gathered by updateTransformationFX between particle bursts; BossState
        /// changes do not clear it.
        /// </summary>
        private int fxTimer;
        /// <summary>
        /// Frame timer for the Missile and Dolphin sprite cycles only; Reset clears it.
        /// </summary>
        private int animTimer;

        /// <summary>
        /// Current RGB tint on a 0–255 scale; each update lerps it toward targetColor, and
        /// finalColour turns it into a Color.
        /// </summary>
        private Vector3 color;
        private Vector3 targetColor;

        /// <summary>
        /// Milliseconds since the last missile in the Missile state; PlaceBlobs sets it to -1,
        /// which stops the Idle opening effects until the next BossState assignment clears it.
        /// </summary>
        int shotTimer = 0;

        /// <summary>
        /// Both reset to 0 on every phase step and on every BossState assignment; attackTimer goes
        /// up by the frame's elapsed time before any phase checks its threshold.
        /// </summary>
        int attackTimer = 0;
        int attackPhase = 0;

        /// <summary>
        /// The swarm; every update moves each blob and steers it with an angle code (see
        /// LittleBlobInfo).
        /// </summary>
        List<LittleBlobInfo> blobList = new List<LittleBlobInfo>();

        /// <summary>
        /// The int value of the most recent attack state; it starts at 0 (Idle), so the first
        /// random pick is never rerolled.
        /// </summary>
        int lastBossState = 0;
        /// <summary>
        /// Idle picks attacks as ints 1–4 and casts them to this enum, so the four attacks must
        /// keep values 1 to 4 after Idle.
        /// </summary>
        enum ArmyBossState
        {
            Idle,
            Bomb,
            Missile,
            Dolphin,
            Fist
        };

        /// <summary>
        /// When true, the base update runs a second time in the same frame, and in the Fist state
        /// three more times; each phase sets or clears it.
        /// </summary>
        bool updateTwice = false;

        ArmyBossState bossState = ArmyBossState.Idle;
        /// <summary>
        /// Every assignment clears the stage counters and updateTwice, even when the value is the
        /// same as the current one. Only an attack state being left is recorded in lastBossState,
        /// so Idle never counts as the last attack.
        /// </summary>
        private ArmyBossState BossState
        {
            get { return this.bossState; }
            set
            {
                if (this.bossState != ArmyBossState.Idle)
                {
                    lastBossState = (int)this.bossState;
                }

                attackTimer = 0;
                attackPhase = 0;
                shotTimer = 0;
                updateTwice = false;

                //return to default size, also remember to always go back to 0, EXCEPT if retransitioning into the same state
                if (this.bossState != value)
                {
                    // The Scale setter raises 0 to 0.001, so the new state's arrive phase grows
                    // from almost nothing and bigFormAlpha starts at 0.
                    this.Scale = 0;
                }
                this.bossState = value;
            }
        }

        private float scale = MAX_SCALE;
        /// <summary>
        /// Clamped to the range 0.001 to MAX_SCALE. For example, Scale -= 0.4 from 0.2 stores
        /// 0.001, and Scale += 0.2 from 4.9 stores 5.
        /// </summary>
        private float Scale
        {
            get { return this.scale; }
            set
            {
                this.scale = value;

                //lower bound has to be greater because lerp is asymptotic
                if (this.scale <= 0)
                {
                    this.scale = 0.001f;
                }
                if (this.scale >= MAX_SCALE)
                {
                    this.scale = MAX_SCALE;
                }
            }
        }

        /// <summary>
        /// Opacity of the large sprite in proportion to Scale: 5 gives 255, 2.5 gives 127 (127.5
        /// truncated), and the 0.001 floor gives 0.
        /// </summary>
        private byte bigFormAlpha
        {
            get
            {
                return (byte)(this.Scale / MAX_SCALE * 255);
            }
        }
        /// <summary>
        /// The complement of bigFormAlpha. Scale never goes above MAX_SCALE, so the inner value is
        /// zero or negative, and Abs turns it into 255 minus that ratio. Scale 5 gives 0, 2.5 gives
        /// 127, and 0.001 gives 254.
        /// </summary>
        private byte littleBlobAlpha
        {
            get
            {
                return (byte)Math.Abs(this.Scale / MAX_SCALE * 255 - 255);
            }
        }

        /// <summary>
        /// Hitbox scale factor; at MAX_SCALE it is 1.25, so a hitbox term like 64 * 3.375 becomes
        /// 270 px.
        /// </summary>
        private float proportionHelper
        {
            get
            {
                return this.Scale / 4f;
            }
        }

        /// <summary>
        /// World-pixel bounds built from tile indices. They bound Idle landing spots, the Bomb and
        /// Dolphin floor checks, and the Fist approach and charge limits.
        /// </summary>
        private int ARENA_MIN_X = 191 * Game1.TileSize;
        private int ARENA_MAX_X = 229 * Game1.TileSize;
        private int ARENA_MIN_Y = 7 * Game1.TileSize;
        private int ARENA_MAX_Y = 29 * Game1.TileSize;
        private int ARENA_CENTER_X = 210 * Game1.TileSize;
        private int ARENA_CENTER_Y = 18 * Game1.TileSize;

        /// <summary>
        /// Column of the large-form sprite frame; customDraw multiplies it by 128, and the row
        /// comes from BossState.
        /// </summary>
        int frameX = 0;
        /// <summary>
        /// In Dolphin it sets the camera shake strength; in Fist it is added to both X and Y of the
        /// draw position as a jitter offset.
        /// </summary>
        float cameraShake = 0;

        //shared variable across attack types
        //kind of important me thinks
        Vector2 targetPos = Vector2.Zero;

        /// <summary>
        /// Truncates each channel of color to an int; used to tint the sprites, particles and
        /// projectiles.
        /// </summary>
        private Color finalColour
        {
            get
            {
                return new Color((int)color.X, (int)color.Y, (int)color.Z);
            }
        }
        /// <summary>
        /// Holds only the missiles fired in the current Missile run, so their LifeTimer can be
        /// capped when the chase ends; it is cleared when the chase starts and when it ends.
        /// </summary>
        List<E_BattalionProjectile> projectileList = new List<E_BattalionProjectile>();

        /// <summary>
        /// Set in Fist phase 0 from which side the player is on. It flips the Fist sprite, picks
        /// the normal (2–9) or mirrored (12–19) phase sequence, and picks the shoulder hitbox side.
        /// </summary>
        SpriteEffects spriteEffects = SpriteEffects.None;

        /// <summary>
        /// Tuning values that Reset overwrites for each difficulty; these initializers only remain
        /// if Game1.DifficultyLevel matches none of its cases.
        /// </summary>
        private float EXPLOSION_DENSITY = 16;
        private int MISSILE_SPEED = 20;
        private int MISSILE_FIRE_EVERY_MILSEC = 192;
        private int MISSILE_EXHAUST_DURATION = 4000;
        private int MISSILE_CHASE_DURATION = 5000;
        private float DOLPHIN_SPLASH_DENSITY = 8;
        private int DOLPHIN_WAIT_TIME = 800;
        private int FIST_WARNING = 750;
        private float FIST_IMPACT_DENSITY = 8;
        private int IDLE_TIME = 500;

        /// <summary>
        /// Target tints on a 0–255 scale; each state sets targetColor to one of these and the
        /// update fades color toward it.
        /// </summary>
        private Vector3 COLOR_IDLE = new Vector3(127, 122, 192);
        private Vector3 COLOR_DOLPHIN = new Vector3(96, 161, 85);
        private Vector3 COLOR_BOMB = new Vector3(211, 212, 128);
        private Vector3 COLOR_MISSILE = new Vector3(222, 90, 230);
        private Vector3 COLOR_FIST = new Vector3(195, 83, 71);

        /// <summary>
        /// Sets the non-colliding boss defaults first; Reset then replaces Health and MAX_HEALTH
        /// with the current difficulty's values.
        /// </summary>
        public B_Battalion()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;
            this.width = 128;
            this.height = 128;

            this.Weight = 0;
            this.Knockback = 50;
            this.Invincible = false;
            this.Unflinching = true;
            this.alwaysUpdate = true;
            this.ignoreAllCollisions = true;

            this.Health = 1200;
            MAX_HEALTH = 1200;
            moneyWorth = 125;

            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Army");
        }
        /// <summary>
        /// Difficulty tuning: each step up adds 100 health, shortens IDLE_TIME by 100 ms, shortens
        /// the fist warning and dolphin wait, fires missiles more often and makes the projectile
        /// fans denser.
        /// </summary>
        public override void Reset()
        {
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    this.Health = 1200;
                    MAX_HEALTH = 1200;
                    IDLE_TIME = 400;
                    MISSILE_SPEED = 15;
                    MISSILE_FIRE_EVERY_MILSEC = 320;
                    MISSILE_EXHAUST_DURATION = 1200;
                    MISSILE_CHASE_DURATION = 3200;
                    DOLPHIN_SPLASH_DENSITY = 3;
                    DOLPHIN_WAIT_TIME = 1100;
                    FIST_WARNING = 750;
                    FIST_IMPACT_DENSITY = 4;
                    EXPLOSION_DENSITY = 12;
                    break;
                case DifficultyLevel.Normal:
                    this.Health = 1300;
                    MAX_HEALTH = 1300;
                    IDLE_TIME = 300;
                    MISSILE_SPEED = 16;
                    MISSILE_FIRE_EVERY_MILSEC = 288;
                    MISSILE_EXHAUST_DURATION = 1600;
                    MISSILE_CHASE_DURATION = 3200;
                    DOLPHIN_SPLASH_DENSITY = 4;
                    DOLPHIN_WAIT_TIME = 1000;
                    FIST_WARNING = 600;
                    FIST_IMPACT_DENSITY = 6;
                    EXPLOSION_DENSITY = 16;
                    break;
                case DifficultyLevel.Hard:
                    this.Health = 1400;
                    MAX_HEALTH = 1400;
                    IDLE_TIME = 200;
                    MISSILE_SPEED = 20;
                    MISSILE_FIRE_EVERY_MILSEC = 256;
                    MISSILE_EXHAUST_DURATION = 2500;
                    MISSILE_CHASE_DURATION = 4000;
                    DOLPHIN_SPLASH_DENSITY = 6;
                    DOLPHIN_WAIT_TIME = 750;
                    FIST_WARNING = 400;
                    FIST_IMPACT_DENSITY = 8;
                    EXPLOSION_DENSITY = 22;
                    break;
                case DifficultyLevel.VeryHard:
                    this.Health = 1500;
                    MAX_HEALTH = 1500;
                    IDLE_TIME = 100;
                    MISSILE_SPEED = 24;
                    MISSILE_FIRE_EVERY_MILSEC = 192;
                    MISSILE_EXHAUST_DURATION = 4000;
                    MISSILE_CHASE_DURATION = 4000;
                    DOLPHIN_SPLASH_DENSITY = 8;
                    DOLPHIN_WAIT_TIME = 500;
                    FIST_WARNING = 200;
                    FIST_IMPACT_DENSITY = 10;
                    EXPLOSION_DENSITY = 28;
                    break;
            }
            // Clearing first keeps repeated resets from piling up blobs; each new blob starts at
            // the boss's current Center with a random angle from 0 to 359.
            blobList.Clear();
            for (int i = 0; i < IDLE_SWARM_DENSITY; i++)
            {
                blobList.Add(new LittleBlobInfo(this));
            }

            // New hitboxes are made on each reset and parked at (-999, -999) until a state places
            // them.
            hitbox_Small = EntityFactory.getInstance().makeE_HitBox(this, 50, 50);
            hitbox_Small.Center = new Vector2(-999);
            hitbox_Large = EntityFactory.getInstance().makeE_HitBox(this, 50, 50);
            hitbox_Large.Center = new Vector2(-999);

            // The tint is set directly, without fading, so a reset boss starts in idle colours.
            targetColor = COLOR_IDLE;
            color = COLOR_IDLE;
            cameraShake = 0;
            targetPos = Vector2.Zero;
            animTimer = 0;
            frameX = 0;
            fxTimer = 0;

            projectileList.Clear();
            base.Reset();
        }

        /// <summary>
        /// Scatters every blob to a random X within 16 tiles either side of Center and 200 to 799
        /// px past ARENA_MAX_Y, then sets up a longer, quieter first idle wait.
        /// </summary>
        public void PlaceBlobs()
        {
            foreach (LittleBlobInfo blob in blobList)
            {
                blob._position = new Vector2(this.Center.X + Game1.RandomNumber.Next(-(Game1.TileSize * 16), Game1.TileSize * 16),
                        ARENA_MAX_Y + Game1.RandomNumber.Next(200, 800));
            }
            // The -1500 start means Idle phase 0 waits 1500 ms plus IDLE_TIME before the first
            // landing; shotTimer -1 turns off the Idle opening effects, and the odd tint fades to
            // COLOR_IDLE.
            attackTimer = -1500;
            shotTimer = -1;
            color = new Vector3(50, 184, 163);
        }

        /// <summary>
        /// Each frame: run the current state's phase, fade the tint, run the base update one to
        /// five times, place the hitboxes, then move every blob.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //Boss state machine belongs here
            switch (BossState)
            {
                // Idle never shows the large form, because it forces Scale to its floor every
                // frame. Phases 0 and 1 pick a landing spot and glide there, phases 2 to 4 move
                // the blobs in and out, and phase 5 gathers them and starts a new attack.
                case ArmyBossState.Idle:
                {
                    IJCHUDEngine.GetInstance().Persist();

                    targetColor = COLOR_IDLE;
                    this.Scale = 0;
                    attackTimer += elapsedTimeMilliseconds;

                    if (attackPhase == 0)
                    {
                        //No target position for now
                        targetPos = Vector2.Zero;

                        //Decide when and where to land
                        if (attackTimer > IDLE_TIME)
                        {
                            // The landing X lies between tiles 197 and 223 (6 tiles inside each
                            // wall). The Y range starts at 75% of the way from ARENA_MIN_Y to the
                            // centre (tile 15.25) and stops halfway between the centre and
                            // ARENA_MAX_Y (tile 23.5). Both are in pixels, and Next's upper bound
                            // is exclusive.
                            attackPhase++;
                            attackTimer = 0;

                            //pick a random point to fly down to
                            targetPos = new Vector2(Game1.RandomNumber.Next(ARENA_MIN_X + (Game1.TileSize * 6), ARENA_MAX_X - (Game1.TileSize * 6)),
                                Game1.RandomNumber.Next((int)MathHelper.Lerp(ARENA_MIN_Y, ARENA_CENTER_Y, 0.75f), (int)MathHelper.Lerp(ARENA_MAX_Y, ARENA_CENTER_Y, 0.5f)));
                        }
                        //placing down all the little blobs
                        //it doesn't matter what phase exactly it's over, as long as the game calls PlaceBlobs
                        else if (attackTimer < 250 && shotTimer >= 0)
                        {
                            // Runs only during the first 250 ms of the wait, and only while
                            // shotTimer is not negative. Idle never changes shotTimer, so after
                            // PlaceBlobs these effects stay off until the next BossState
                            // assignment clears it.
                            updateTransformationFX(elapsedTimeMilliseconds);
                        }
                    }
                    else if (attackPhase == 1)
                    {
                        // Moves 5% of the remaining gap per frame (scaled by TimeSpeed); a 400 px
                        // gap becomes 380 after one frame at TimeSpeed 1. The approach never quite
                        // ends by itself, so the code snaps to the target within 16 px.
                        Center = Vector2.Lerp(Center, targetPos, 0.05f * Game1.TimeSpeed);
                        if ((Center - targetPos).Length() <= 16)
                        {
                            Center = targetPos;

                            attackPhase++;
                            attackTimer = 0;
                        }
                    }

                    //setting positions
                    if (attackPhase == 2)
                    {
                        // After 50 ms every blob is pulled toward Center (angle code -1).
                        if (attackTimer >= 50)
                        {
                            attackPhase++;
                            attackTimer = 0;

                            foreach (LittleBlobInfo blob in blobList)
                            {
                                blob._SetTargetPosition(-1);
                            }
                        }
                    }
                    //expand into circle
                    else if (attackPhase == 3)
                    {
                        if (attackTimer >= 50)
                        {
                            attackPhase++;
                            attackTimer = 0;

                            foreach (LittleBlobInfo blob in blobList)
                            {
                                // Codes from 360 to 719 send each blob to a ring at twice the
                                // normal distance, 640 px from Center, at a random angle.
                                blob._SetTargetPosition(Game1.RandomNumber.Next(360, 720));
                            }
                        }
                    }
                    //wind up
                    else if (attackPhase == 4)
                    {
                        if (attackTimer >= 250)
                        {
                            attackPhase++;
                            attackTimer = 0;

                            foreach (LittleBlobInfo blob in blobList)
                            {
                                // After a 250 ms hold on the wide ring, the blobs are pulled back
                                // to Center and a rumble sound plays.
                                blob._SetTargetPosition(-1);
                            }
                            MIRIZOAudioEngine.GetInstance().PlaySound("appleRumble_1");
                        }
                    }
                    //prepare fx
                    else if (attackPhase == 5)
                    {
                        //set all blobs to center
                        foreach (LittleBlobInfo blob in blobList)
                        {
                            // Set again every frame because a blob that gets within 64 px of its
                            // target adds 180 or more degrees to its code; -1 would become 179–223
                            // and the blob would leave Center.
                            blob._SetTargetPosition(-1);
                        }

                        if (attackTimer > 100)
                        {
                            // Starts after 100 ms, so the transformation effects lead into the
                            // attack's own arrive effects.
                            updateTransformationFX(elapsedTimeMilliseconds);
                        }

                        //go to next phase after a while
                        if (attackTimer >= IDLE_TIME)
                        {
                            // Picks an int from 1 to 4 (Next excludes 5) and rerolls until it
                            // differs from the last attack. For example, last = 2 might give 2
                            // (reroll), then 4.
                            int which = lastBossState;
                            while (which == lastBossState)
                            {
                                //avoid repeats
                                which = Game1.RandomNumber.Next(1, 5);
                            }

                            // The setter records nothing here, because Idle is never stored in
                            // lastBossState; it clears the counters and sets Scale to the floor
                            // before the attack's arrive phase.
                            BossState = (ArmyBossState)which;
                        }
                    }
                    break;
                }
                // Grows, pauses, drops under Weight until 192 px short of ARENA_MAX_Y, squashes,
                // launches with Y velocity -24, waits for the rebound, bursts into two projectile
                // rings, lingers 1.5 s, then shrinks back to Idle.
                case ArmyBossState.Bomb:
                {
                    targetColor = COLOR_BOMB;
                    // Keeps the hidden swarm pinned to Center each frame for the reason given in
                    // Idle phase 5.
                    foreach (LittleBlobInfo blob in blobList)
                    {
                        blob._SetTargetPosition(-1);
                    }
                    attackTimer += elapsedTimeMilliseconds;
                    // The whole Bomb state runs the base update twice per frame.
                    updateTwice = true;

                    //arrive
                    if (attackPhase == 0)
                    {
                        IJCHUDEngine.GetInstance().Persist();

                        frameX = 0;
                        updateTransformationFX(elapsedTimeMilliseconds);
                        // At TimeSpeed 1, Scale climbs from 0.001 to 5 in 25 frames; the setter
                        // clamps at MAX_SCALE, so the >= check is reached exactly.
                        Scale += 0.2f * Game1.TimeSpeed;
                        if (Scale >= MAX_SCALE)
                        {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    //little wait
                    else if (attackPhase == 1)
                    {
                        Weight = 0;
                        frameX = 0;
                        Velocity = Vector2.Zero;
                        if (attackTimer > 100)
                        {
                            attackPhase++;
                            attackTimer = 0;
                            Velocity = new Vector2(0, 4);
                        }
                    }
                    //fall down
                    else if (attackPhase == 2)
                    {
                        Weight = 2;
                        // The falling frame appears only once Y velocity is above 12.
                        if (this.Velocity.Y > 12)
                        {
                            frameX = 1;
                        }

                        Vector2 temp = this.Center;
                        // Ends the drop when the form's centre plus 192 px passes ARENA_MAX_Y.
                        if (temp.Y + 192 > ARENA_MAX_Y)
                        {
                            attackPhase++;
                            attackTimer = 0;

                            Game1.Camera.Shake(Vector2.Zero, 16, 0.9f);
                            Velocity = Vector2.Zero;
                            MIRIZOAudioEngine.GetInstance().PlaySound("fatCat_jump");
                        }
                    }
                    //little wind up
                    else if (attackPhase == 3)
                    {
                        Weight = 0;
                        frameX = 2;
                        Velocity = Vector2.Zero;
                        if (attackTimer > 50)
                        {
                            attackPhase++;
                            attackTimer = 0;
                            // Launch impulse toward smaller Y; Weight 2 is restored in phase 4.
                            Velocity = new Vector2(0, -24);
                        }
                    }
                    //flip and go up
                    else if (attackPhase == 4)
                    {
                        Weight = 2;
                        if (this.Velocity.Y < -12)
                        {
                            frameX = 1;
                        }
                        else
                        {
                            frameX = 0;
                        }

                        // Ends once Y velocity, starting at -24, has grown to 8 or more, which
                        // means the form is moving toward larger Y again.
                        if (Velocity.Y >= 8)
                        {
                            attackPhase++;
                            attackTimer = 0;
                            Velocity = Vector2.Zero;
                        }
                    }
                    //expand
                    else if (attackPhase == 5)
                    {
                        Weight = 0;
                        frameX = 0;
                        Velocity = Vector2.Zero;
                        // attackTimer is raised before this check, so the burst fires on the first
                        // frame after phase 5 begins that has a positive elapsed time.
                        if (attackTimer > 0)
                        {
                            attackPhase++;
                            attackTimer = 0;
                            Game1.Camera.Shake(Vector2.Zero, 75, 0.985f);

                            Vector2 temp = Vector2.Zero;
                            // The first ring spaces EXPLOSION_DENSITY shots evenly round the
                            // circle, plus a jitter of -7 to 6 degrees. With density 16 they are
                            // 22.5° apart, start 32 to 127 px out and move at 16 to 19. Angle 0
                            // rotates (0, -1), so the first shot points toward negative Y.
                            for (int i = 0; i < EXPLOSION_DENSITY; i++)
                            {
                                temp = Vector2.Transform(new Vector2(0, -1),
                                    Matrix.CreateRotationZ(MathHelper.ToRadians((360f / EXPLOSION_DENSITY) * i + Game1.RandomNumber.Next(-7, 7))));

                                //first the close range
                                EntityFactory.getInstance().makeE_BattalionProjectile(this.Center + (temp * Game1.RandomNumber.Next(32, 128)), temp * Game1.RandomNumber.Next(16, 20), finalColour);
                            }
                            // The second ring starts closer (0 to 63 px) but moves at 30 to 39, so
                            // it passes the first ring.
                            for (int i = 0; i < EXPLOSION_DENSITY; i++)
                            {
                                temp = Vector2.Transform(new Vector2(0, -1),
                                    Matrix.CreateRotationZ(MathHelper.ToRadians((360f / EXPLOSION_DENSITY) * i + Game1.RandomNumber.Next(-7, 7))));

                                //later the long range
                                EntityFactory.getInstance().makeE_BattalionProjectile(this.Center + (temp * Game1.RandomNumber.Next(0, 64)), temp * Game1.RandomNumber.Next(30, 40), finalColour);
                            }
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
                        }
                    }
                    //idle
                    else if (attackPhase == 6)
                    {
                        Weight = 0;
                        // Frame 3 is drawn 1.25 times larger and about its centre, and from phase
                        // 6 on the two hitboxes become a single 320 px box.
                        frameX = 3;
                        Velocity = Vector2.Zero;
                        if (attackTimer > 1500)
                        {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    //leave
                    else if (attackPhase == 7)
                    {
                        updateTransformationFX(elapsedTimeMilliseconds);

                        // At 0.4 per frame, Scale goes from 5 to 1 in 10 frames; Idle then drops
                        // it to the floor, and bigFormAlpha fades with it.
                        Scale -= 0.4f * Game1.TimeSpeed;
                        if (Scale <= 1)
                        {
                            //move little blobs out of center
                            foreach (LittleBlobInfo blob in blobList)
                            {
                                // Sends the blobs to the 640 px ring as they become visible again;
                                // Idle phase 0 does not redirect them, so they stay scattered
                                // while the boss moves to its next landing spot.
                                blob._SetTargetPosition(Game1.RandomNumber.Next(360, 720));
                            }
                            BossState = ArmyBossState.Idle;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    }
                    break;
                }
                // Grows, then chases the player for MISSILE_CHASE_DURATION while firing exhaust
                // projectiles backward, then slows and shrinks back to Idle.
                case ArmyBossState.Missile:
                {
                    targetColor = COLOR_MISSILE;
                    foreach (LittleBlobInfo blob in blobList)
                    {
                        blob._SetTargetPosition(-1);
                    }
                    attackTimer += elapsedTimeMilliseconds;

                    animTimer += elapsedTimeMilliseconds;
                    // 200 / 4 is integer division (50), so the frame steps through 0, 1, 2 every
                    // 50 ms; phase 0 holds frame 0.
                    if (animTimer >= 200 / 4)
                    {
                        animTimer = 0;
                        frameX++;
                        if (frameX > 2)
                        {
                            frameX = 0;
                        }
                    }

                    //arrive
                    if (attackPhase == 0)
                    {
                        IJCHUDEngine.GetInstance().Persist();

                        frameX = 0;
                        updateTransformationFX(elapsedTimeMilliseconds);
                        Scale += 0.2f * Game1.TimeSpeed;
                        if (Scale >= MAX_SCALE)
                        {
                            attackPhase++;
                            attackTimer = 0;
                            // Only missiles from this run are tracked for the end-of-chase cap.
                            projectileList.Clear();
                        }
                    }
                    //hover and track player position
                    else if (attackPhase == 1)
                    {
                        // targetPos becomes the unit direction to the player. customDraw and the
                        // Missile small hitbox read its angle. If the player is exactly at Center
                        // it stays zero, because Normalize would divide by zero.
                        targetPos = Game1.Player.Center - this.Center;

                        if (targetPos != Vector2.Zero)
                        {
                            targetPos.Normalize();
                        }

                        shotTimer += elapsedTimeMilliseconds;
                        if (shotTimer >= MISSILE_FIRE_EVERY_MILSEC)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("grunge_3");
                            // Each shot spawns 192 px behind the form, opposite the player, and
                            // moves further backward at 2 to 7 px; the returned projectile is kept
                            // in projectileList.
                            projectileList.Add(EntityFactory.getInstance().makeE_BattalionProjectile(this.Center + (targetPos * -96 * 2),
                                targetPos * -Game1.RandomNumber.Next(2, 8), finalColour, 0, MISSILE_EXHAUST_DURATION));
                            shotTimer = 0;
                        }

                        // Scaling keeps the direction, so the drawn rotation is unchanged, but the
                        // steering target now has length MISSILE_SPEED.
                        targetPos *= MISSILE_SPEED;

                        // Blends velocity toward the target by a random 2.5–7.4% per frame, which
                        // gives a wobbling, homing turn. From rest toward (20, 0) at 5%, velocity
                        // becomes (1, 0).
                        Velocity = Vector2.Lerp(Velocity, targetPos, Game1.RandomNumber.Next(25, 75) * 0.001f * Game1.TimeSpeed);

                        if (attackTimer > MISSILE_CHASE_DURATION)
                        {
                            attackPhase++;
                            attackTimer = 0;
                            foreach (E_BattalionProjectile missile in projectileList)
                            {
                                // Caps each tracked missile's remaining LifeTimer at 160; missiles
                                // already at or below 160 are left alone.
                                if (missile.LifeTimer > 160)
                                    missile.LifeTimer = 160;
                            }
                            projectileList.Clear();
                        }
                    }
                    //little wait
                    else if (attackPhase == 2)
                    {
                        // Slows 5% per frame while shrinking; velocity is zeroed only after the
                        // switch to Idle.
                        Velocity = Vector2.Lerp(Velocity, Vector2.Zero, 0.05f * Game1.TimeSpeed);

                        updateTransformationFX(elapsedTimeMilliseconds);

                        Scale -= 0.4f * Game1.TimeSpeed;
                        if (Scale <= 1)
                        {
                            //move little blobs out of center
                            foreach (LittleBlobInfo blob in blobList)
                            {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(360, 720));
                            }
                            BossState = ArmyBossState.Idle;
                            Velocity = Vector2.Zero;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    }
                    break;
                }
                // Grows, sinks past ARENA_MAX_Y firing a fan of projectiles, keeps going to 512 px
                // past it, tracks the player's X while the camera shake builds, bursts back past
                // ARENA_MAX_Y at -35 firing a narrower fan, slows under Weight, then shrinks back
                // to Idle.
                case ArmyBossState.Dolphin:
                {
                    targetColor = COLOR_DOLPHIN;
                    foreach (LittleBlobInfo blob in blobList)
                    {
                        blob._SetTargetPosition(-1);
                    }
                    attackTimer += elapsedTimeMilliseconds;
                    updateTwice = true;

                    animTimer += elapsedTimeMilliseconds;
                    // Frames step every 84 ms or more. Up to phase 3 the counter climbs to 3 and
                    // holds there; after that it loops 0–1, so the first step after phase 3 resets
                    // a held 3 to 0.
                    if (animTimer > 83)
                    {
                        animTimer = 0;
                        frameX++;
                        if ((attackPhase <= 3) && (frameX > 3))
                        {
                            frameX = 3;
                        }
                        else if ((attackPhase > 3) && (frameX > 1))
                        {
                            frameX = 0;
                        }
                    }

                    //arrive
                    if (attackPhase == 0)
                    {
                        IJCHUDEngine.GetInstance().Persist();

                        updateTransformationFX(elapsedTimeMilliseconds);
                        Scale += 0.2f * Game1.TimeSpeed;
                        if (Scale >= MAX_SCALE)
                        {
                            //make him rocket out of the center, wee
                            attackPhase++;
                            attackTimer = 0;
                            // A small push toward smaller Y; Weight 2 in phase 1 turns the motion
                            // around, and the phase ends once Center.Y passes ARENA_MAX_Y.
                            Velocity = new Vector2(0, -2);
                        }
                    }
                    //briefly fly upwards
                    else if (attackPhase == 1)
                    {
                        Weight = 2;
                        updateTwice = true;

                        Vector2 temp = this.Center;
                        if (temp.Y > ARENA_MAX_Y)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("grunge_4");
                            attackPhase++;
                            attackTimer = 0;

                            //trigger projectiles
                            temp = Vector2.Zero;
                            // DOLPHIN_SPLASH_DENSITY is a float, so the step is not truncated, and
                            // the <= loop fires density + 1 shots from -50° to +50°. Density 4
                            // gives -50, -25, 0, 25 and 50. All start at the form's X, 4 tiles
                            // short of ARENA_MAX_Y.
                            for (int i = 0; i <= DOLPHIN_SPLASH_DENSITY; i++)
                            {
                                temp = Vector2.Transform(new Vector2(0, -1),
                                    Matrix.CreateRotationZ(MathHelper.ToRadians(-50 + (100 / DOLPHIN_SPLASH_DENSITY) * i)));
                                EntityFactory.getInstance().makeE_BattalionProjectile(
                                    new Vector2(this.Center.X, ARENA_MAX_Y) - new Vector2(0, Game1.TileSize * 4),
                                    temp * Game1.RandomNumber.Next(15, 30), finalColour, 1.6f);
                            }
                        }
                    }
                    //continue upwards until out of view...
                    else if (attackPhase == 2)
                    {
                        Weight = 2;
                        updateTwice = true;

                        Vector2 temp = this.Center;
                        // Stops 512 px past ARENA_MAX_Y, where the form is held with no Weight or
                        // velocity, and starts the shake build-up at 1.
                        if (temp.Y > ARENA_MAX_Y + 512)
                        {
                            attackPhase++;
                            attackTimer = 0;

                            //...then become stationary
                            this.Weight = 0;
                            this.Velocity = Vector2.Zero;

                            cameraShake = 1;
                        }
                    }
                    //now wait above the player
                    else if (attackPhase == 3)
                    {
                        IJCHUDEngine.GetInstance().Persist();

                        this.Weight = 0;
                        updateTwice = false;
                        // The form is pinned to the player's X every frame, at a fixed Y, and does
                        // not chase with velocity.
                        Center = new Vector2(Game1.Player.Center.X, ARENA_MAX_Y + 512);

                        // The shake strength grows 0.125 per frame (scaled by TimeSpeed) and is
                        // capped at 16; phase 4 grows it twice as fast.
                        cameraShake += 0.125f * Game1.TimeSpeed;
                        if (cameraShake >= 16)
                        {
                            cameraShake = 16;
                        }
                        Game1.Camera.Shake(Vector2.Zero, cameraShake);

                        //wait...
                        if (attackTimer > DOLPHIN_WAIT_TIME)
                        {
                            attackPhase++;
                            attackTimer = 0;
                        }

                    }
                    //wind up again and play dam sfx
                    else if (attackPhase == 4)
                    {
                        this.Weight = 0;
                        updateTwice = false;

                        cameraShake += 0.25f * Game1.TimeSpeed;
                        if (cameraShake >= 16)
                        {
                            cameraShake = 16;
                        }
                        Game1.Camera.Shake(Vector2.Zero, cameraShake);

                        //wait...
                        if (attackTimer > 150)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("appleSplash_1");
                            attackPhase++;
                            attackTimer = 0;
                            Game1.Camera.Shake(new Vector2(0, -1), 50, 0.95f);
                        }
                    }
                    //fly moronically fast upwards, giving the player little chance to land hits??
                    else if (attackPhase == 5)
                    {
                        this.Weight = 0;
                        updateTwice = true;

                        // Y velocity is forced to -35 each frame with no Weight, and the base
                        // update runs twice.
                        Velocity = new Vector2(0, -35);

                        Vector2 temp = this.Center;
                        // Ends once the form crosses back to the smaller-Y side of ARENA_MAX_Y,
                        // then fires the narrower fan: density 4 gives -40, -20, 0, 20 and 40
                        // degrees at speeds 16 to 31.
                        if (temp.Y < ARENA_MAX_Y)
                        {
                            attackPhase++;
                            attackTimer = 0;

                            Velocity = new Vector2(0, -35);

                            //fire off moronically fast projectiles, now with a range
                            temp = Vector2.Zero;
                            for (int i = 0; i <= DOLPHIN_SPLASH_DENSITY; i++)
                            {
                                temp = Vector2.Transform(new Vector2(0, -1),
                                    Matrix.CreateRotationZ(MathHelper.ToRadians(-40 + (80 / DOLPHIN_SPLASH_DENSITY) * i)));
                                EntityFactory.getInstance().makeE_BattalionProjectile(
                                    new Vector2(this.Center.X, ARENA_MAX_Y) - new Vector2(0, Game1.TileSize * 4),
                                    temp * Game1.RandomNumber.Next(16, 32),
                                    finalColour, 1.2f);
                            }
                        }
                    }
                    //slow down a little (you dont wanna become immortal after all)
                    else if (attackPhase == 6)
                    {
                        // Weight 1.75 slows the -35 launch; the phase ends once Y velocity is
                        // above 6, and the form is then frozen.
                        this.Weight = 1.75f;
                        updateTwice = true;

                        if (Velocity.Y > 6f)
                        {
                            attackPhase++;
                            attackTimer = 0;

                            this.Weight = 0;
                            Velocity = Vector2.Zero;
                        }
                    }
                    //leave
                    else if (attackPhase == 7)
                    {
                        updateTwice = false;
                        updateTransformationFX(elapsedTimeMilliseconds);

                        Scale -= 0.4f * Game1.TimeSpeed;
                        if (Scale <= 1)
                        {
                            //move little blobs out of center
                            foreach (LittleBlobInfo blob in blobList)
                            {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(360, 720));
                            }
                            BossState = ArmyBossState.Idle;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    }

                    break;
                }
                // Phase 0 sets the facing from the player's side. Phase 1 grows the form, then
                // jumps to 2 (player at or beyond Center.X, charging toward +X) or 12 (the mirror,
                // charging toward -X). Each sequence approaches, hovers for FIST_WARNING, winds up
                // 200 px back, charges to a wall with a projectile fan, glides back, waits 250 ms
                // and shrinks.
                case ArmyBossState.Fist:
                {
                    targetColor = COLOR_FIST;
                    foreach (LittleBlobInfo blob in blobList)
                    {
                        blob._SetTargetPosition(-1);
                    }
                    attackTimer += elapsedTimeMilliseconds;

                    //arrive
                    if (attackPhase == 0)
                    {
                        IJCHUDEngine.GetInstance().Persist();

                        frameX = 0;
                        targetPos = Vector2.Zero;
                        cameraShake = 0;
                        updateTransformationFX(elapsedTimeMilliseconds);

                        //decide which direction We get drawn
                        if (Game1.Player.Center.X < this.Center.X)
                        {
                            this.spriteEffects = SpriteEffects.FlipHorizontally;
                        }
                        else
                        {
                            this.spriteEffects = SpriteEffects.None;
                        }

                        // Phase 0 lasts one frame, so the facing is fixed before the form becomes
                        // visible.
                        attackPhase++;
                        attackTimer = 0;
                    }
                    else if (attackPhase == 1)
                    {
                        IJCHUDEngine.GetInstance().Persist();

                        frameX = 0;
                        Scale += 0.2f * Game1.TimeSpeed;
                        if (Scale >= MAX_SCALE)
                        {
                            // The branch below sets the phase outright, to 12 for a flipped form
                            // and 2 otherwise.
                            attackPhase++;
                            attackTimer = 0;

                            if (this.spriteEffects == SpriteEffects.FlipHorizontally)
                            {
                                attackPhase = 12;
                            }
                            else
                            {
                                attackPhase = 2;
                            }
                        }
                    }
                    //move towards the player's left side, and in the air
                    else if (attackPhase == 2)
                    {
                        frameX = 0;
                        // The goal is 40 tiles toward -X of the player and 2.5 tiles toward -Y,
                        // kept at least 8 tiles inside ARENA_MIN_X. With the player at tile 215,
                        // 175 is below 199, so the goal is tile 199. The form closes 10% per frame
                        // and moves on within 128 px.
                        Center = Vector2.Lerp(Center, new Vector2(Math.Max(ARENA_MIN_X + (Game1.TileSize * 8), Game1.Player.Center.X - (Game1.TileSize * 40)), Game1.Player.Center.Y - (Game1.TileSize * 2.5f)), 0.1f * Game1.TimeSpeed);

                        if ((Center - new Vector2(Math.Max(ARENA_MIN_X + (Game1.TileSize * 8), Game1.Player.Center.X - (Game1.TileSize * 40)), Game1.Player.Center.Y - (Game1.TileSize * 2.5f))).Length() <= 128)
                        {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    //hover over player
                    else if (attackPhase == 3)
                    {
                        frameX = 0;

                        // Tracks the same goal at a quarter of the rate, so the form lags behind a
                        // moving player during the warning.
                        Center = Vector2.Lerp(Center, new Vector2(Math.Max(ARENA_MIN_X + (Game1.TileSize * 8), Game1.Player.Center.X - (Game1.TileSize * 40)), Game1.Player.Center.Y - (Game1.TileSize * 2.5f)), 0.025f * Game1.TimeSpeed);

                        if (attackTimer >= FIST_WARNING)
                        {
                            attackPhase++;
                            attackTimer = 0;
                            cameraShake = 1;
                            // The wind-up target is 200 px back from the charge direction.
                            targetPos = new Vector2(Center.X - 200, Center.Y);
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotRev");
                        }
                    }
                    //move backwards and wind up
                    else if (attackPhase == 4)
                    {
                        frameX = 1;

                        // Moves 25% of the gap per frame. At TimeSpeed 1 the 200 px gap drops
                        // under the 0.05 px exit threshold after about 29 frames (200 × 0.75^29 ≈
                        // 0.05).
                        Center = Vector2.Lerp(Center, targetPos, 0.25f * Game1.TimeSpeed);

                        // Flips sign and grows 12.5% per frame (1, -1.125, 1.27, -1.42…);
                        // customDraw adds it to X and Y, so the sprite jitters diagonally.
                        cameraShake *= -1.125f;
                        if (cameraShake > 8)
                        {
                            cameraShake = 8;
                        }

                        if ((Center - targetPos).Length() < 0.05f)
                        {
                            attackPhase++;
                            attackTimer = 0;
                            targetPos = Vector2.Zero;
                            cameraShake = 0;
                        }
                    }
                    //then drag that iron fist
                    else if (attackPhase == 5)
                    {
                        frameX = 2;

                        updateTwice = true;

                        // Velocity is fixed at 35 toward +X, and in Fist updateTwice makes the
                        // base update run five times per frame.
                        Velocity = new Vector2(35, 0);

                        Vector2 temp = this.Center;
                        // Impact happens once past ARENA_MAX_X minus 6 tiles. The glide-back
                        // target is 16 tiles toward -X and 8 tiles toward -Y.
                        if (temp.X > ARENA_MAX_X - (Game1.TileSize * 6))
                        {
                            Game1.Camera.Shake(new Vector2(1, 0), 50, 0.95f);

                            targetPos = new Vector2(Center.X - (Game1.TileSize * 16), Center.Y - (Game1.TileSize * 8));

                            temp = Vector2.Zero;
                            // Spawns FIST_IMPACT_DENSITY + 1 shots, 4 tiles out, at angles from
                            // -50° to 0°. Rotating (0, -1) by -50° gives about (-0.77, -0.64), so
                            // the fan sprays back toward -X and -Y. Density 8 gives steps of
                            // 6.25°.
                            for (int i = 0; i <= FIST_IMPACT_DENSITY; i++)
                            {
                                temp = Vector2.Transform(new Vector2(0, -1),
                                    Matrix.CreateRotationZ(MathHelper.ToRadians(-50 + ((50) / FIST_IMPACT_DENSITY) * i)));
                                EntityFactory.getInstance().makeE_BattalionProjectile(
                                    this.Center + (temp * (Game1.TileSize * 4)),
                                    temp * Game1.RandomNumber.Next(20, 30), finalColour, 2.5f);
                            }

                            MIRIZOAudioEngine.GetInstance().PlaySound("appleSmack_2");

                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    //screenshake, then give a moment to process before repositioning
                    else if (attackPhase == 6)
                    {
                        // A 50 ms pause; phase 7 then glides 12.5% per frame to targetPos and
                        // stops within 2 px, and phase 8 holds for 250 ms.
                        updateTwice = false;
                        Velocity = Vector2.Zero;
                        frameX = 1;

                        if (attackTimer > 50)
                        {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 7)
                    {
                        frameX = 0;
                        updateTwice = false;
                        Velocity = Vector2.Zero;
                        Center = Vector2.Lerp(Center, targetPos, 0.125f * Game1.TimeSpeed);

                        if ((Center - targetPos).Length() < 2)
                        {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 8)
                    {
                        if (attackTimer > 250)
                        {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    //leave
                    else if (attackPhase == 9)
                    {
                        updateTransformationFX(elapsedTimeMilliseconds);

                        Scale -= 0.4f * Game1.TimeSpeed;
                        if (Scale <= 1)
                        {
                            //move little blobs out of center
                            foreach (LittleBlobInfo blob in blobList)
                            {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(360, 720));
                            }
                            BossState = ArmyBossState.Idle;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    }

                    //flipped variant
                    else if (attackPhase == 12)
                    {
                        frameX = 0;

                        // The mirror of phase 2: the goal is 40 tiles toward +X of the player,
                        // kept at least 8 tiles inside ARENA_MAX_X.
                        Center = Vector2.Lerp(Center, new Vector2(Math.Min(ARENA_MAX_X - (Game1.TileSize * 8), Game1.Player.Center.X + (Game1.TileSize * 40)), Game1.Player.Center.Y - (Game1.TileSize * 2.5f)), 0.1f * Game1.TimeSpeed);

                        if ((Center - new Vector2(Math.Min(ARENA_MAX_X - (Game1.TileSize * 8), Game1.Player.Center.X + (Game1.TileSize * 40)), Game1.Player.Center.Y - (Game1.TileSize * 2.5f))).Length() <= 128)
                        {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    //hover over player
                    else if (attackPhase == 13)
                    {
                        frameX = 0;

                        Center = Vector2.Lerp(Center, new Vector2(Math.Min(ARENA_MAX_X - (Game1.TileSize * 8), Game1.Player.Center.X + (Game1.TileSize * 40)), Game1.Player.Center.Y - (Game1.TileSize * 2.5f)), 0.025f * Game1.TimeSpeed);

                        if (attackTimer >= FIST_WARNING)
                        {
                            attackPhase++;
                            attackTimer = 0;
                            cameraShake = 1;
                            // The wind-up goes toward +X, because this sequence charges toward -X.
                            targetPos = new Vector2(Center.X + 200, Center.Y);
                            MIRIZOAudioEngine.GetInstance().PlaySound("sBotRev");
                        }
                    }
                    //move backwards and wind up
                    else if (attackPhase == 14)
                    {
                        frameX = 1;

                        Center = Vector2.Lerp(Center, targetPos, 0.25f * Game1.TimeSpeed);

                        cameraShake *= -1.125f;
                        if (cameraShake > 8)
                        {
                            cameraShake = 8;
                        }

                        if ((Center - targetPos).Length() < 0.05f)
                        {
                            attackPhase++;
                            attackTimer = 0;
                            targetPos = Vector2.Zero;
                            cameraShake = 0;
                        }
                    }
                    //then drag that iron fist
                    else if (attackPhase == 15)
                    {
                        frameX = 2;

                        updateTwice = true;

                        Velocity = new Vector2(-35, 0);

                        Vector2 temp = this.Center;
                        // Impact happens once past ARENA_MIN_X plus 6 tiles; the glide-back target
                        // is 16 tiles toward +X.
                        if (temp.X < ARENA_MIN_X + (Game1.TileSize * 6))
                        {
                            Game1.Camera.Shake(new Vector2(1, 0), 50, 0.95f);

                            targetPos = new Vector2(Center.X + (Game1.TileSize * 16), Center.Y - (Game1.TileSize * 8));

                            temp = Vector2.Zero;
                            // Angles run from +50° down to 0°, so the fan sprays toward +X and -Y,
                            // mirroring phase 5.
                            for (int i = 0; i <= FIST_IMPACT_DENSITY; i++)
                            {
                                temp = Vector2.Transform(new Vector2(0, -1),
                                    Matrix.CreateRotationZ(MathHelper.ToRadians(50 - ((50) / FIST_IMPACT_DENSITY) * i)));
                                EntityFactory.getInstance().makeE_BattalionProjectile(
                                    this.Center + (temp * (Game1.TileSize * 4)),
                                    temp * Game1.RandomNumber.Next(20, 30), finalColour, 2.5f);
                            }

                            MIRIZOAudioEngine.GetInstance().PlaySound("appleSmack_2");

                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    //screenshake, then give a moment to process before repositioning
                    else if (attackPhase == 16)
                    {
                        updateTwice = false;
                        Velocity = Vector2.Zero;
                        frameX = 1;

                        if (attackTimer > 50)
                        {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 17)
                    {
                        frameX = 0;
                        updateTwice = false;
                        Velocity = Vector2.Zero;
                        Center = Vector2.Lerp(Center, targetPos, 0.125f * Game1.TimeSpeed);

                        if ((Center - targetPos).Length() < 2)
                        {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 18)
                    {
                        if (attackTimer > 250)
                        {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    //leave
                    else if (attackPhase == 19)
                    {
                        updateTransformationFX(elapsedTimeMilliseconds);

                        Scale -= 0.4f * Game1.TimeSpeed;
                        if (Scale <= 1)
                        {
                            //move little blobs out of center
                            foreach (LittleBlobInfo blob in blobList)
                            {
                                blob._SetTargetPosition(Game1.RandomNumber.Next(360, 720));
                            }
                            BossState = ArmyBossState.Idle;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        }
                    }
                    break;
                }
            }
            // Fades 12.5% of the gap per frame; at TimeSpeed 1, red 127 heading to 211 becomes
            // 137.5.
            color = Vector3.Lerp(color, targetColor, 0.125f * Game1.TimeSpeed);
            if (color.X > 255)
            {
                color.X = 255;
            }
            if (color.Y > 255)
            {
                color.Y = 255;
            }
            if (color.Z > 255)
            {
                color.Z = 255;
            }

            // The base update always runs once. updateTwice adds a second run, and Fist adds three
            // more (five in total). damageOffset flips sign once per frame outside Fist and twice
            // (ending unchanged) in Fist.
            base.customUpdate(elapsedTimeMilliseconds);
            if (updateTwice)
            {
                base.customUpdate(elapsedTimeMilliseconds);
                damageOffset *= -1;

                if (BossState == ArmyBossState.Fist)
                {
                    base.customUpdate(elapsedTimeMilliseconds);
                    base.customUpdate(elapsedTimeMilliseconds);
                    base.customUpdate(elapsedTimeMilliseconds);
                    damageOffset *= -1;
                }
            }

            // Both hitboxes are parked first, so any hitbox the state below does not place stays
            // out of reach; Idle places neither.
            hitbox_Small.Center = new Vector2(-999);
            hitbox_Large.Center = new Vector2(-999);

            switch (BossState)
            {
                case ArmyBossState.Bomb:
                {
                    if (attackPhase <= 5)
                    {
                        // At Scale 5 (factor 1.25), the body box is 300 px and the 100 px top box
                        // sits 200 px toward -Y. From phase 6 on, only a single 320 px box is
                        // used.
                        hitbox_Large.SetParameters(this, (int)(64 * 3.75f * proportionHelper), (int)(64 * 3.75f * proportionHelper));
                        hitbox_Large.Center = this.Center;
                        hitbox_Small.SetParameters(this, (int)(64 * 1.25f * proportionHelper), (int)(64 * 1.25f * proportionHelper));
                        hitbox_Small.Center = this.Center + new Vector2(0, -(int)(64 * 2.5f * proportionHelper));
                    }
                    else
                    {
                        hitbox_Large.SetParameters(this, (int)(64 * 4 * proportionHelper), (int)(64 * 4 * proportionHelper));
                        hitbox_Large.Center = this.Center;
                    }
                    break;
                }
                case ArmyBossState.Missile:
                {
                    // At full scale, a 270 px body box and a 100 px box 180 px out, rotated by
                    // targetPos's angle to match the drawn rotation.
                    hitbox_Large.SetParameters(this, (int)(64 * 3.375f * proportionHelper), (int)(64 * 3.375f * proportionHelper));
                    hitbox_Large.Center = this.Center;
                    hitbox_Small.SetParameters(this, (int)(64 * 1.25f * proportionHelper), (int)(64 * 1.25f * proportionHelper));
                    hitbox_Small.Center = this.Center + Vector2.Transform(new Vector2(0, -(64 * 2.25f * proportionHelper)),
                        Matrix.CreateRotationZ(Entity.Vector2ToRadians(targetPos)));
                    break;
                }
                case ArmyBossState.Dolphin:
                {
                    // At full scale, one tall 100 × 540 px box.
                    hitbox_Large.SetParameters(this, (int)(64 * 1.25f * proportionHelper), (int)(64 * 6.75f * proportionHelper));
                    hitbox_Large.Center = this.Center;
                    break;
                }
                case ArmyBossState.Fist:
                {
                    //barrel
                    hitbox_Large.SetParameters(this, (int)(64 * 3.375f * proportionHelper), (int)(64 * 4.375f * proportionHelper));
                    hitbox_Large.Center = this.Center;
                    //shoulder
                    if (this.spriteEffects == SpriteEffects.FlipHorizontally)
                    {
                        hitbox_Small.SetParameters(this, (int)(64 * 1.25f * proportionHelper), (int)(64 * 3.125f * proportionHelper));
                        hitbox_Small.Center = this.Center + new Vector2((int)(64 * 2.375f * proportionHelper), 0);
                    }
                    else
                    {
                        hitbox_Small.SetParameters(this, (int)(64 * 1.25f * proportionHelper), (int)(64 * 3.125f * proportionHelper));
                        hitbox_Small.Center = this.Center + new Vector2(-(int)(64 * 2.375f * proportionHelper), 0);
                    }
                    break;
                }

            }
            // Blobs update in every state, even when hidden, and keep following Center, so they
            // are already gathered when Scale drops.
            foreach (LittleBlobInfo blob in blobList)
            {
                blob.Update(elapsedTimeMilliseconds);
            }
        }

        /// <summary>
        /// Spawns one large particle, four small ones thrown outward and a sound every 250 ms of
        /// accumulated calls; with 16 ms frames that is every 16th call. Nothing else clears
        /// fxTimer, so the first burst of a new phase can come early.
        /// </summary>
        private void updateTransformationFX(int elapsedTimeMilliseconds)
        {
            fxTimer += elapsedTimeMilliseconds;
            if (fxTimer >= 250)
            {
                fxTimer = 0;

                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center, Vector2.Zero,
                    texture, new Rectangle(384, 128, 128, 128), Game1.RandomNumber.Next(30, 50) * 0.1f,
                    1.01f, 192, 10, Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(64, 64),
                    0, 0, false, 0, finalColour);
                Vector2 tempVelocity = Vector2.Zero;
                for (int i = 0; i < 4; i++)
                {
                    tempVelocity = Entity.GetRandom360Vector2();
                    ParticleFactory.getInstance().MakeGenericParticle(
                        this.Center + tempVelocity * 32, tempVelocity * Game1.RandomNumber.Next(8, 16),
                        texture, new Rectangle(448, 416, 32, 32), Game1.RandomNumber.Next(20, 40) * 0.1f,
                        0.95f, 255, 1, 0, 0, new Vector2(16, 16),
                        0, 0, false, 0, finalColour);
                }
                MIRIZOAudioEngine.GetInstance().PlaySound("grunge_2");
            }
        }
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Next(0, 3) yields 0, 1 or 2 and picks the hit sound.
            int sfx = Game1.RandomNumber.Next(0, 3);
            if (sfx == 0)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("sploot_12");
            }
            else if (sfx == 1)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("sploot_11");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("sploot_12");
            }

            // playedFxThisFrame limits the particle burst to the first hit while it is false; the
            // four particles start 160 px out in random directions.
            if (!playedFxThisFrame)
            {
                Vector2 tempVelocity = Vector2.Zero;
                for (int i = 0; i < 4; i++)
                {
                    tempVelocity = Entity.GetRandom360Vector2();
                    ParticleFactory.getInstance().MakeGenericParticle(
                        this.Center + tempVelocity * 160, tempVelocity * Game1.RandomNumber.Next(8, 16),
                        texture, new Rectangle(448, 416, 32, 32), Game1.RandomNumber.Next(3, 6),
                        0.9f, 255, 1, 0, 0, new Vector2(16, 16),
                        1, 0, false, 0, new Color(this.finalColour.R, this.finalColour.G, this.finalColour.B));
                }

                playedFxThisFrame = true;
            }
            // The sound, burst and shudder happen before base.TakeDamage applies the damage.
            manualDamageShudder();

            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// The large form is drawn from a sheet row chosen by state (y = 0, 128, 256, 384), with
        /// alpha bigFormAlpha; Idle draws none. The blobs follow whenever littleBlobAlpha is above
        /// 2, which holds for Scale up to about 4.94.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            switch (BossState)
            {
                case ArmyBossState.Bomb:
                {
                    // Frames 0–2 use a lower origin (64, 79); frame 3 is drawn 1.25 times larger
                    // about its centre.
                    if (frameX <= 2)
                    {
                        spriteBatch.Draw(texture, this.Center + new Vector2(damageOffset),
                        new Rectangle(frameX * 128, 0, 128, 128), new Color(this.finalColour.R, this.finalColour.G, this.finalColour.B, (int)this.bigFormAlpha), 0f,
                        new Vector2(64, 79), Scale, SpriteEffects.None, 0);
                    }
                    else
                    {
                        spriteBatch.Draw(texture, this.Center + new Vector2(damageOffset),
                        new Rectangle(frameX * 128, 0, 128, 128), new Color(this.finalColour.R, this.finalColour.G, this.finalColour.B, (int)this.bigFormAlpha), 0f,
                        new Vector2(64, 64), Scale * 1.25f, SpriteEffects.None, 0);
                    }
                    break;
                }
                case ArmyBossState.Missile:
                {
                    // Rotated to the angle of targetPos, matching the placement of the small
                    // hitbox.
                    spriteBatch.Draw(texture, this.Center + new Vector2(damageOffset),
                        new Rectangle(frameX * 128, 128, 128, 128), new Color(this.finalColour.R, this.finalColour.G, this.finalColour.B, (int)this.bigFormAlpha), Vector2ToRadians(targetPos),
                        new Vector2(64, 64), Scale, SpriteEffects.None, 0);
                    break;
                }
                case ArmyBossState.Dolphin:
                {
                    spriteBatch.Draw(texture, this.Center + new Vector2(damageOffset),
                        new Rectangle(frameX * 128, 256, 128, 128), new Color(this.finalColour.R, this.finalColour.G, this.finalColour.B, (int)this.bigFormAlpha), 0f,
                        new Vector2(64, 64), Scale, SpriteEffects.None, 0);
                    break;
                }
                case ArmyBossState.Fist:
                {
                    // Only Fist adds cameraShake to its position and uses the stored flip.
                    spriteBatch.Draw(texture, this.Center + new Vector2(damageOffset) + new Vector2(cameraShake),
                        new Rectangle(frameX * 128, 384, 128, 128), new Color(this.finalColour.R, this.finalColour.G, this.finalColour.B, (int)this.bigFormAlpha), 0f,
                        new Vector2(64, 64), Scale, this.spriteEffects, 0);
                    break;
                }
            }

            if (littleBlobAlpha > 2)
            {
                foreach (LittleBlobInfo blob in blobList)
                {
                    blob.Draw(spriteBatch, finalColour, littleBlobAlpha);

                }
            }

            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {
            Vector2 temp = Vector2.Zero;
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");

            // Eight directions 45° apart: one particle at 6 tiles out moving outward, and one at
            // the opposite point moving in the same direction, so it crosses Center.
            for (int i = 0; i < 8; i++)
            {
                temp = Vector2.Transform(new Vector2(0, -1),
                    Matrix.CreateRotationZ(MathHelper.ToRadians((45) * i)));
                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + temp * (Game1.TileSize * 6), temp * 18,
                    texture, new Rectangle(384, 384, 32, 32), 8,
                    1, 255, 1, 0, 0, new Vector2(16, 16),
                    20, 3, false, 0, finalColour);
                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center - temp * (Game1.TileSize * 6), temp * 15,
                    texture, new Rectangle(384, 384, 32, 32), 8,
                    1, 255, 1, 0, 0, new Vector2(16, 16),
                    20, 3, false, 0, finalColour);
            }

            ParticleFactory.getInstance().MakeGenericParticle(
                this.Center, Vector2.Zero,
                texture, new Rectangle(384, 128, 128, 128), 5,
                1.01f, 255, 12, Entity.Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(64, 64),
                0, 0, false, 0, finalColour);
            for (int i = 0; i < 16; i++)
            {
                temp = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + temp * 32, temp * Game1.RandomNumber.Next(8, 16),
                    texture, new Rectangle(448, 416, 32, 32), Game1.RandomNumber.Next(20, 40) * 0.1f,
                    0.95f, 255, 1, 0, 0, new Vector2(16, 16),
                    0, 0, false, 0, finalColour);
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("battalionDie2");

            // The achievement requires a StyleRank of 4 or more at the moment of death.
            if (IJCHUDEngine.GetInstance().StyleRank >= 4)
            {
                MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Battalion);
            }

            base.Die();
        }

        /// <summary>
        /// A swarm member whose target is an angle code relative to the parent. A negative code
        /// means the parent's Center, 360 or more means a 640 px ring, and 0–359 means 320 px out,
        /// with 0° pointing toward -Y. It steers at speed 64 and, within 64 px of its target, turns
        /// the code 180–224 degrees, so blobs keep crossing past the parent.
        /// </summary>
        public class LittleBlobInfo
        {
            /// <summary>
            /// 64 * 5 = 320 px; codes of 360 and up double it to 640.
            /// </summary>
            private const int DISTANCE_FROM_PARENT_CENTER = 64 * 5;
            /// <summary>
            /// Used both as the target speed and as the arrival radius.
            /// </summary>
            private const int MOVE_SPEED = 64;
            /// <summary>
            /// Next excludes the upper bound, so each blob's lerp factor is from 0.025 to 0.099.
            /// </summary>
            private const int LERP_SPEED_MIN = 25;
            private const int LERP_SPEED_MAX = 100;

            private int frameX;
            private int animTimer;

            B_Battalion _parent;

            public Vector2 _position = Vector2.Zero;
            Vector2 _velocity = Vector2.Zero;
            int _targetPosition_inDegrees = 0;
            float _lerpSpeed = 1;
            /// <summary>
            /// Per-channel tint offsets from -10 to 10, added in Draw so the blobs differ slightly
            /// in colour.
            /// </summary>
            Vector3 _variance = Vector3.Zero;

            public LittleBlobInfo(B_Battalion _parent)
            {
                this._parent = _parent;
                // Starts at the parent's Center as it is at construction; PlaceBlobs can scatter
                // it later.
                this._position = this._parent.Center;
                this._lerpSpeed = Game1.RandomNumber.Next(LERP_SPEED_MIN, LERP_SPEED_MAX) * 0.001f;
                this._variance = new Vector3(Game1.RandomNumber.Next(-10, 10 + 1),
                    Game1.RandomNumber.Next(-10, 10 + 1), Game1.RandomNumber.Next(-10, 10 + 1));

                //rogue anim timer for thrusters
                this.frameX = Game1.RandomNumber.Next(0, 3 + 1);
                this.animTimer = 0;

                _SetTargetPosition(Game1.RandomNumber.Next(0, 360));
            }
            /// <summary>
            /// The parent resets this every frame with -1 to hold blobs at Center, because
            /// _incrementTargetPosition would otherwise move them off it.
            /// </summary>
            public void _SetTargetPosition(int degrees)
            {
                this._targetPosition_inDegrees = degrees;
            }
            /// <summary>
            /// Adds 180 to 224 degrees, then wraps. 300 + 200 = 500 becomes 140; a ring code of 700
            /// + 200 = 900 becomes 180 (normal radius); -1 becomes 179–223. The upper loop stops at
            /// 360 itself, which stays a ring code.
            /// </summary>
            private void _incrementTargetPosition()
            {
                this._targetPosition_inDegrees += 180 + Game1.RandomNumber.Next(0, 45);

                while (this._targetPosition_inDegrees < 0)
                {
                    this._targetPosition_inDegrees += 360;
                }
                while (this._targetPosition_inDegrees > 360)
                {
                    this._targetPosition_inDegrees -= 360;
                }
            }
            /// <summary>
            /// Turns the angle code into a world point around the parent's current Center, so
            /// targets move with the parent.
            /// </summary>
            private Vector2 _targetPosition_asVector
            {
                get
                {
                    //special case where position is the parents
                    if (this._targetPosition_inDegrees < 0)
                    {
                        return this._parent.Center;
                    }
                    //special case where it is bigger than the usual constant
                    else if (this._targetPosition_inDegrees >= 360)
                    {
                        return this._parent.Center + Vector2.Transform(new Vector2(0, -(DISTANCE_FROM_PARENT_CENTER * 2)),
                                Matrix.CreateRotationZ(MathHelper.ToRadians(this._targetPosition_inDegrees)));
                    }
                    //default case
                    else
                    {
                        return this._parent.Center + Vector2.Transform(new Vector2(0, -DISTANCE_FROM_PARENT_CENTER),
                            Matrix.CreateRotationZ(MathHelper.ToRadians(this._targetPosition_inDegrees)));
                    }
                }
            }
            /// <summary>
            /// Full MOVE_SPEED toward the target at any distance, or zero when exactly on it,
            /// because Normalize would divide by zero.
            /// </summary>
            private Vector2 _targetVelocity
            {
                get
                {
                    Vector2 temp = this._targetPosition_asVector - this._position;

                    if (temp != Vector2.Zero)
                    {
                        temp.Normalize();
                    }
                    return temp *= MOVE_SPEED;
                }
            }
            public void Update(int elapsedTimeMilliseconds)
            {
                // Velocity eases toward the target velocity at this blob's own rate, which makes
                // each blob overshoot and curve differently.
                this._velocity = Vector2.Lerp(this._velocity, this._targetVelocity, this._lerpSpeed * Game1.TimeSpeed);
                this._position += this._velocity * Game1.TimeSpeed;

                // At speeds up to 64, a blob usually passes within this radius before it could
                // overshoot, and then it picks a new angle.
                if ((this._position - this._targetPosition_asVector).Length() < MOVE_SPEED)
                {
                    this._incrementTargetPosition();
                }

                animTimer += elapsedTimeMilliseconds;
                // 200 / 4 is integer division (50), so the frame steps 0–3 every 50 ms, starting
                // from a random frame.
                if (animTimer >= 200 / 4)
                {
                    animTimer = 0;
                    frameX++;
                    if (frameX > 3)
                    {
                        frameX = 0;
                    }
                }
            }
            /// <summary>
            /// Two 32 px frames drawn at 5×: the body from the cycling strip, and a second sprite
            /// offset by the current velocity. The int Color constructor clamps each channel plus
            /// variance to 0–255.
            /// </summary>
            public void Draw(SpriteBatch spriteBatch, Microsoft.Xna.Framework.Color _color, byte alpha)
            {
                spriteBatch.Draw(texture, this._position,
                new Rectangle(384 + this.frameX * 32, 384, 32, 32), new Color(_color.R + (int)this._variance.X, _color.G + (int)this._variance.Y, _color.B + (int)this._variance.Z, (int)alpha), 0f,
                        new Vector2(16, 16), 5, SpriteEffects.None, 0);

                spriteBatch.Draw(texture, this._position + this._velocity,
                new Rectangle(384, 384 + 32, 32, 32), new Color(_color.R + (int)this._variance.X, _color.G + (int)this._variance.Y, _color.B + (int)this._variance.Z, (int)alpha), 0f,
                        new Vector2(16, 16), 5, SpriteEffects.None, 0);
            }
        }
    }
}
