/*
 * An invisible controller boss runs two lava worms. Each worm is a head linked to body segments
 * through parent and child references. After an idle time set by difficulty, the controller
 * launches the worm whose turn it is from the left or right edge of the camera view, but only once
 * that worm has left the level; the two worms then take turns. A segment with a parent eases its
 * rotation toward the parent's and is placed a fixed distance behind it, so the head's movement
 * drags the chain along. Hits on heads and segments are passed to the controller, which only
 * totals them, while forced rotation, sprite flipping and death are pushed down the chain
 * recursively. AssignLavaWorms and each segment's AssignParentAndChild must run before updates
 * begin.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    /// <summary>
    /// Health is set, but TakeDamage never lowers it, and the empty customDraw means the controller
    /// has no sprite.
    /// </summary>
    public class B_LavaWormsController_PB : Boss
    {
        public B_LavaWormsController_PB()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 16 * 4;
            height = 16 * 4;
            Weight = 0;
            Health = 1000;
            MAX_HEALTH = 1000;
            Invincible = false;
            Unflinching = true;

            // Field initializers have already run at this point, so IDLE_TIME_BETWEEN_JUMPS starts
            // at 1400 and keeps that value if the difficulty is outside 0 to 3.
            Reset();
        }

        private const int PAUSE_TIME_MANDATORY = 250;

        private int IDLE_TIME_BETWEEN_JUMPS = 1400;

        private E_LavaWormsHead_PB worm1;
        private E_LavaWormsHead_PB worm2;

        /// <summary>
        /// Milliseconds since the last launch, compared against IDLE_TIME_BETWEEN_JUMPS in
        /// customUpdate.
        /// </summary>
        private int attackTimer = 0;
        /// <summary>
        /// True means worm1 launches next from the left edge and false means worm2 from the right;
        /// launchWormRandomly flips it after every launch.
        /// </summary>
        private bool wormOnesTurn = true;

        public bool Active = true;

        public int DamageTaken = 0;

        public override void Reset()
        {
            Active = true;

            DamageTaken = 0;
            // A DAMAGE of zero means the controller itself deals no contact damage.
            DAMAGE = 0;

            // Parks the controller outside the level's top-left corner, out of view.
            Center = new Vector2(-256);

            // Harder difficulty shortens the wait between launches, from 3000 ms at level 0 down
            // to 1500 ms at level 3.
            switch ((int)Game1.DifficultyLevel)
            { 
                case 0:
                    IDLE_TIME_BETWEEN_JUMPS = 3000;
                    break;
                case 1:
                    IDLE_TIME_BETWEEN_JUMPS = 2500;
                    break;
                case 2:
                    IDLE_TIME_BETWEEN_JUMPS = 2000;
                    break;
                case 3:
                    IDLE_TIME_BETWEEN_JUMPS = 1500;
                    break;
            }

            base.Reset();
        }

        /// <summary>
        /// Must be called before the attack timer first passes the idle time, because customUpdate
        /// then dereferences both worms.
        /// </summary>
        public void AssignLavaWorms(E_LavaWormsHead_PB worm1, E_LavaWormsHead_PB worm2)
        {
            this.worm1 = worm1;
            this.worm2 = worm2;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // An inactive controller still runs its base update but never launches.
            if (Active == false)
            {
                base.customUpdate(elapsedTimeMilliseconds);
                return;
            }

            // Run attack timer
            {
                attackTimer += elapsedTimeMilliseconds;
                if (attackTimer > IDLE_TIME_BETWEEN_JUMPS)
                {
                    // If the worm due to launch is still inside the level, the timer is set 100 ms
                    // short of the limit so readiness is checked again soon instead of after a
                    // full idle period. Example: with a 2000 ms idle time the timer drops to 1900
                    // and triggers again once it exceeds 2000.
                    if ((wormOnesTurn && worm1.IsReady() == false) || (wormOnesTurn == false && worm2.IsReady() == false))
                    {
                        attackTimer = IDLE_TIME_BETWEEN_JUMPS - 100;
                    }
                    else
                    {
                        // The camera shake and the timer reset happen only on an actual launch.
                        launchWormRandomly();
                        Game1.Camera.Shake(Vector2.Zero, 25, 0.98f);
                        attackTimer = 0;
                    }    
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Nothing here
        }

        /// <summary>
        /// Picks a random start height and velocity, launches the worm whose turn it is from the
        /// matching edge of the view, forces its body angle, then passes the turn to the other
        /// worm.
        /// </summary>
        private void launchWormRandomly()
        {
            // Next excludes its upper bound, so the height is 10 to 24 tiles of 64 px, which is
            // 640 to 1536 px; X is replaced below.
            Vector2 launchCenter = new Vector2(0, Game1.RandomNumber.Next(10, 25) * 16 * 4);
            // Horizontal speed is 9 to 17 and vertical speed -25 to -16, so every launch starts
            // with an upward component.
            Vector2 launchV = new Vector2(Game1.RandomNumber.Next(9, 18), Game1.RandomNumber.Next(-25, -15));

            if (wormOnesTurn)
            {
                Rectangle viewArea = Game1.Camera.ViewArea;
                launchCenter.X = viewArea.Left;
                // worm1 gets 25% more horizontal speed, so 9 to 17 becomes 11.25 to 21.25.
                launchV.X *= 1.25f;
                
                worm1.Launch(launchCenter, launchV, 0);
                // Forcing the segments to the angle of -Velocity skips their easing for one
                // update, so the chain does not swing in from its old orientation.
                worm1.ForceBodyRotation(Vector2ToDegrees_Special(-worm1.Velocity));
            }
            else
            {
                launchCenter.X = Game1.Camera.ViewArea.Right;
                // worm2 starts at the right edge with its horizontal speed reversed and gets no
                // 25% boost.
                launchV.X *= -1;

                worm2.Launch(launchCenter, launchV, 0);
                worm2.ForceBodyRotation(Vector2ToDegrees_Special(-worm2.Velocity));
            }

            wormOnesTurn = !wormOnesTurn;
        }

        /// <summary>
        /// Only adds to the total; Health is untouched and causesFlinching is ignored.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            DamageTaken += damageAmount;
        }
    }

    /// <summary>
    /// A body link whose own health is never reduced, because every hit it takes is passed to the
    /// controller.
    /// </summary>
    public class E_LavaWormsBodySegment_PB : Enemy
    {
        public E_LavaWormsBodySegment_PB(B_LavaWormsController_PB controller)
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 2 * 16 * 4;
            height = 2 * 16 * 4;
            Weight = 0;
            Knockback = 50;
            alwaysUpdate = true;
            Invincible = false;
            Unflinching = false;


            texture = game.Content.Load<Texture2D>("Sprites/Bosses/LavaWorms");
            bloodTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");

            this.controller = controller;

            Reset();
        }

        public B_LavaWormsController_PB Controller { get { return controller; } }
        public E_LavaWormsBodySegment_PB Parent { get { return parent; } }
        public E_LavaWormsBodySegment_PB Child { get { return child; } }

        protected Texture2D texture;
        protected Texture2D bloodTexture;

        private B_LavaWormsController_PB controller;
        private E_LavaWormsBodySegment_PB parent;
        private E_LavaWormsBodySegment_PB child;

        /// <summary>
        /// Level area used by IsOutOfBounds. It is built in AssignParentAndChild, so that call must
        /// come first.
        /// </summary>
        protected Rectangle levelRectangle;
        private const int LEVEL_PADDING_IN_TILES = 2;

        /// <summary>
        /// Pixels between a segment's center and its parent's center.
        /// </summary>
        private const int DISTANCE_BETWEEN_SEGMENTS = 150;

        /// <summary>
        /// Holds the parent's rotation, copied in each update.
        /// </summary>
        protected float desiredPhysicalRotation_Deg = 0;
        protected float physicalRotation_Deg = Entity.Vector2ToDegrees_Special(new Vector2(0, -1));
        public float PhysicalRotation_Deg
        { 
            get 
            { return physicalRotation_Deg; } 
            // Folds the angle by a single 360° step, so inputs from -360 to 720 land in 0 to 360.
            // Example: -20 becomes 340 and 370 becomes 10, while exactly 360 is kept.
            set 
            { 
                physicalRotation_Deg = value;
                if (physicalRotation_Deg < 0) { physicalRotation_Deg += 360; }
                if (physicalRotation_Deg > 360) { physicalRotation_Deg -= 360; }
            }
        }

        protected SpriteEffects spriteEffects = SpriteEffects.None;

        /// <summary>
        /// A null argument keeps the existing link, so one call can set just one side. The level
        /// bounds are also rebuilt from the current level's background grid, so this must run after
        /// that level is loaded.
        /// </summary>
        public void AssignParentAndChild(E_LavaWormsBodySegment_PB parent, E_LavaWormsBodySegment_PB child)
        {
            if (parent != null)
            {
                this.parent = parent;
            }

            if (child != null)
            {
                this.child = child;
            }

            // Dimension 1 of Grid_BG gives the width and dimension 0 the height. The rectangle
            // starts 128 px above and left of the origin and adds two tiles to each size, so it
            // spans -128 to cols*64 across. Example: 100 columns give a width of 6528 and a right
            // edge at 6400.
            levelRectangle = new Rectangle(
                -128, -128,
                (game.CurrentLevel.Grid_BG.GetLength(1) + 2) * 16 * 4, 
                (game.CurrentLevel.Grid_BG.GetLength(0) + 2) * 16 * 4);
        }

        public override void Reset()
        {
            Health = 10;
            MAX_HEALTH = 10;
            // Contact damage is taken from the difficulty engine on every reset.
            DAMAGE = MIRIZODifficultyEngine.GetInstance().GetLavaWormMeleeDamage();

            base.Reset();
        }

        /// <summary>
        /// Set by ForceSegmentRotation so the next update keeps the forced angle instead of easing
        /// toward the parent.
        /// </summary>
        private bool forcedRotation = false;
        /// <summary>
        /// Recurses into the child first, so every segment below this one gets the same angle.
        /// </summary>
        public void ForceSegmentRotation(float forcedPhysicalRotation_Deg)
        {
            if (Child != null)
            { Child.ForceSegmentRotation(forcedPhysicalRotation_Deg); }

            PhysicalRotation_Deg = forcedPhysicalRotation_Deg;

            forcedRotation = true;
        }

        /// <summary>
        /// Pushes the flip down the whole chain below this segment so all parts mirror together.
        /// </summary>
        public void SetSpriteEffects(SpriteEffects spriteEffects)
        {
            if (Child != null)
            { Child.SetSpriteEffects(spriteEffects); }

            this.spriteEffects = spriteEffects;
        }

        /// <summary>
        /// True when the box at Position with Width and Height no longer overlaps levelRectangle.
        /// </summary>
        public bool IsOutOfBounds
        {
            get
            {
                if (levelRectangle.Intersects(new Rectangle((int)Position.X, (int)Position.Y, Width, Height)))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // A segment with a parent is positioned from it here; only a segment with no parent
            // runs the default physics.
            if (Parent != null)
            {
                // A forced angle lasts exactly one update: the flag is cleared and easing resumes
                // on the next update.
                if (forcedRotation)
                {
                    forcedRotation = false;
                }
                else 
                {
                    // Rotate itself directly towards target.
                    {
                        desiredPhysicalRotation_Deg = Parent.PhysicalRotation_Deg;
                        // Gives the shortest signed turn toward the parent, wrapped to -180..180°.
                        // Example: with the parent at 350 and this segment at 10, 340 wraps to
                        // -20, so at TimeSpeed 1 the new angle is 10 - 6 = 4, closing 30% of the
                        // gap.
                        float deltaRotation_Deg = MathHelper.ToDegrees(MathHelper.WrapAngle(MathHelper.ToRadians(desiredPhysicalRotation_Deg - physicalRotation_Deg)));
                        PhysicalRotation_Deg = physicalRotation_Deg + deltaRotation_Deg * 0.3f * Game1.TimeSpeed;
                    }
                }

                // Places the segment 150 px from its parent along (0,-1) turned by rotation +
                // 180°. At rotation 0 the offset is (0, 150), straight below the parent, and
                // because the angle eases the chain lags behind turns.
                Center = Parent.Center + Vector2.Transform(
                    new Vector2(0, -1), 
                    Matrix.CreateRotationZ(
                        MathHelper.ToRadians(PhysicalRotation_Deg + 180))) * DISTANCE_BETWEEN_SEGMENTS;
            }
            else
            {
                // Run default physics
                base.customUpdate(elapsedTimeMilliseconds);
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws the 54x54 cell at (0, 64), rotated about its center (27, 27), at 4x scale.
            spriteBatch.Draw(
               texture,
               Center,
               new Rectangle(
                   new Point(
                       0 * 1, 0 * 1 + (1 * 64)),
                   new Point(9 * 6, 9 * 6)),
               Color.White,
               MathHelper.ToRadians(PhysicalRotation_Deg),
               new Vector2(9 * 3, 9 * 3),
               4f,
               spriteEffects,
               0);
        }

        /// <summary>
        /// The segment's own Health is never lowered. On difficulty 2 and above the damage is cut
        /// to 75% and truncated, so 10 damage sends 7 to the controller.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Blood
            for (int i = 0; i < 3; i++)
            {
                ParticleFactory.getInstance().MakeP_BloodSplat(Center, bloodTexture);
            }

            float alteredDamageAmount = 1f;
            if ((int)Game1.DifficultyLevel > 1)
            { alteredDamageAmount = 0.75f; }

            controller.TakeDamage((int)(damageAmount * alteredDamageAmount), causesFlinching);
        }

        protected override void TakeDamageOverTime()
        {
            // Don't
        }

        /// <summary>
        /// Kills the chain from the far end first, then this segment.
        /// </summary>
        public void ControllerDied()
        {
            if (Child != null)
            { Child.ControllerDied(); }

            Die();
        }
    }

    /// <summary>
    /// A worm head that turns to face the player and fires while inside the level; it sets the body
    /// angle and flip that the chain below follows.
    /// </summary>
    public class E_LavaWormsHead_PB : E_LavaWormsBodySegment_PB
    {
        /// <summary>
        /// Bullet speed and milliseconds between shots; Reset replaces both according to
        /// difficulty.
        /// </summary>
        private int SHOT_SPEED = 18;
        private int SHOT_ROF = 600;

        private float headRotation = 0;
        public float HeadRotation 
        { 
            get 
            { return headRotation; } 
            // Uses the same single-step 360° wrap as PhysicalRotation_Deg.
            set 
            { 
                headRotation = value;
                if (headRotation > 360) { headRotation -= 360; }
                if (headRotation < 0) { headRotation += 360; }
            }
        }

        // Visuals
        private const int SHUDDER_AMOUNT = 10;

        // Attack/Defense
        private int attackTimer = 0;
        /// <summary>
        /// Setting State through the property also zeroes attackTimer, so a state change restarts
        /// the firing interval.
        /// </summary>
        private LavaWormState state = LavaWormState.Idle;
        public LavaWormState State { get { return state; } set { attackTimer = 0; state = value; } }

        /// <summary>
        /// Milliseconds during which the head's update is skipped entirely; set by Launch.
        /// </summary>
        private int pauseTimer = 0;

        public E_LavaWormsHead_PB(B_LavaWormsController_PB controller) : base(controller)
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            Weight = 0.8f;

            width = 10 * 4 * 4;
            height = 10 * 4 * 4;
        }

        public override void Reset()
        {
            base.Reset();

            // On easy difficulty the head stays Idle and never fires. Higher levels fire from
            // every 800 ms at speed 15 up to every 450 ms at speed 23, and a difficulty outside 0
            // to 3 keeps the previous values.
            switch ((int)Game1.DifficultyLevel)
            {
                case 0:
                    State = LavaWormState.Idle;
                    SHOT_ROF = 9999;
                    SHOT_SPEED = 3;
                    break;
                case 1:
                    State = LavaWormState.Fire;
                    SHOT_ROF = 800;
                    SHOT_SPEED = 15;
                    break;
                case 2:
                    State = LavaWormState.Fire;
                    SHOT_ROF = 600;
                    SHOT_SPEED = 19;
                    break;
                case 3:
                    State = LavaWormState.Fire;
                    SHOT_ROF = 450;
                    SHOT_SPEED = 23;
                    break;
            }
        }

        /// <summary>
        /// Ready only when both the head and the segment four links behind it are outside the level
        /// bounds.
        /// </summary>
        public bool IsReady()
        {
            // The chain is walked only when the head is already out of bounds, but then it must
            // have at least four links below the head.
            if (IsOutOfBounds && Child.Child.Child.Child.IsOutOfBounds)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sets position and velocity directly. With a pauseTime above 0 the head stays frozen
        /// until the pause runs out.
        /// </summary>
        public void Launch(Vector2 center, Vector2 velocity, int pauseTime)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("wormsBurst1");

            pauseTimer = pauseTime;
            Center = center;
            Velocity = velocity;
        }

        public void FireShot(int bulletSpeed)
        {
            // Turning (0, -4) by HeadRotation and normalizing gives a unit aim vector; at 0° it is
            // (0, -1), straight up.
            Vector2 shotVelocity = Vector2.Transform(
                new Vector2(0 * 2 * 4, 1 * 4 * -1),
                Matrix.CreateRotationZ(MathHelper.ToRadians(HeadRotation)));
            shotVelocity.Normalize();
            // The bullet spawns 96 px (24 * 4) ahead of the head's center along the aim.
            EntityFactory.getInstance().makeEB_LavaWormBullet(Center + (shotVelocity * 24 * 4), shotVelocity, bulletSpeed);

            // Make some chunks fly off, too
            for (int i = 0; i < 4; i++)
            {
                // Each chunk leaves within ±25° of the aim, because 26 is excluded by Next, at 10
                // to 17 px per update.
                Vector2 chunkV = Vector2.Transform(
                    shotVelocity,
                    Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-25, 26))));
                chunkV.Normalize();
                chunkV *= Game1.RandomNumber.Next(10, 18);

                ParticleFactory.getInstance().makeP_bossLavaChunkBig(Center + (shotVelocity * 24 * 4), chunkV, texture);
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("wormsFire1");
        }

        /// <summary>
        /// Starts at the first child; the head's own PhysicalRotation_Deg comes from its velocity
        /// on every update.
        /// </summary>
        public void ForceBodyRotation(float forcedPhysicalRotation_Deg)
        {
            if (Child != null)
            { Child.ForceSegmentRotation(forcedPhysicalRotation_Deg); }
        }

        /// <summary>
        /// Works like forcedRotation: the next update skips turning toward the player once.
        /// </summary>
        private bool forcedHeadRotation = false;
        public void ForceHeadRotation(float forcedHeadRotation_Deg)
        {
            HeadRotation = forcedHeadRotation_Deg;
            forcedHeadRotation = true;
        }

        /// <summary>
        /// Working values for the turn toward the player, overwritten on every update.
        /// </summary>
        float currentRotation;
        float targetRotation;
        float rotationGap;
        float turnStep;

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // While paused, none of the steps below run, so the head neither turns, fires nor
            // moves; the burst sound plays again when the pause ends.
            if (pauseTimer > 0)
            {
                pauseTimer -= elapsedTimeMilliseconds;
                if (pauseTimer <= 0)
                {
                    pauseTimer = 0;
                    MIRIZOAudioEngine.GetInstance().PlaySound("wormsBurst1");
                }
                return;
            }

            // Move Head
            {
                if (forcedHeadRotation)
                {
                    forcedHeadRotation = false;
                }
                else
                {
                    currentRotation = HeadRotation;
                    targetRotation = Vector2ToDegrees_Special(this.Center - Game1.Player.Center);
                    // A plain difference of two 0 to 360 angles, so a gap over 180 means the short
                    // way crosses 0/360.
                    rotationGap = MathHelper.Distance(currentRotation, targetRotation);
                    turnStep = 7.5f * Game1.TimeSpeed;

                    // Snaps to the target when it is within one step, less 0.1, so the head does
                    // not overshoot back and forth.
                    if (MathHelper.Distance(currentRotation, targetRotation) < turnStep - 0.1f)
                    {
                        HeadRotation = targetRotation;
                    }
                    else
                    {
                        // Picks the short way round. Example: current 10 and target 350 give a gap
                        // of 340 with current below target, so the step turns negative and 10
                        // becomes 2.5, heading through 0. Current 350 and target 10 keep the step
                        // positive, and the setter wraps past 360.
                        if ((rotationGap > 180 && currentRotation < targetRotation) ||
                            (rotationGap < 180 && currentRotation > targetRotation))
                        {
                            turnStep *= -1;
                        }

                        HeadRotation += turnStep;
                    }
                }
            }

            // Fire 
            {
                // Fires only while the worm is not ready, that is while it is inside the level;
                // attackTimer keeps its value between launches.
                if (State == LavaWormState.Fire && IsReady() == false)
                {
                    attackTimer += elapsedTimeMilliseconds;
                    if (attackTimer > SHOT_ROF)
                    {
                        FireShot(SHOT_SPEED);
                        attackTimer = 0;
                    }
                }
            }

            // External body rotation
            {
                // The head's body angle follows the reverse of its velocity, and the first segment
                // eases toward it. With zero velocity it uses (0, 1).
                if (Velocity != Vector2.Zero)
                {
                    PhysicalRotation_Deg = Vector2ToDegrees_Special(-Velocity);
                }
                else
                {
                    PhysicalRotation_Deg = Vector2ToDegrees_Special(new Vector2(0, 1));
                }

                // Moving left mirrors the whole worm, because SetSpriteEffects sets this head and
                // then every segment below it.
                if (Velocity.X < 0)
                {
                    spriteEffects = SpriteEffects.FlipHorizontally;
                }
                else
                {
                    spriteEffects = SpriteEffects.None;
                }
                SetSpriteEffects(spriteEffects);
            }

            // Reset visuals after being hit
            {
                // Each update flips the shake offset and shrinks it by 5%. From the (10, 10) set
                // by a hit, the length of 14.1 falls to 0.5 after about 66 updates and then snaps
                // to zero.
                shudderV *= -0.95f;
                if (shudderV.Length() <= (SHUDDER_AMOUNT * 0.05f))
                {
                    shudderV = Vector2.Zero;
                }
            }

            // The segment update runs twice in each head update; for a head with no parent that
            // means two default physics steps.
            base.customUpdate(elapsedTimeMilliseconds);
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Hits on the head count 1.5x before the segment's difficulty scaling, so 10 becomes
            // 15 and then 11 on difficulty 2 or above.
            int alteredDamageAmount = (int)(damageAmount * 1.5f);
            
            base.TakeDamage(alteredDamageAmount, causesFlinching);

            // Starts the draw shake that customUpdate decays.
            shudderV = new Vector2(SHUDDER_AMOUNT);
        }

        Vector2 shudderV = Vector2.Zero;

        protected override void TakeDamageOverTime()
        {
            // Don't
        }

        /// <summary>
        /// Draws the 64x64 cell at (0, 0) using headRotation rather than the body angle, offset by
        /// the shake vector.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(
                texture,
                Center + shudderV,
                new Rectangle(
                    new Point(
                        0 * 1, 0 * 1),
                    new Point(64, 64)),
                Color.White,
               MathHelper.ToRadians(headRotation),
                new Vector2(33, 37),
                4f,
               spriteEffects,
                0);
        }
    }

    /// <summary>
    /// The last link draws its own cell and ignores hits, so striking it neither splatters blood
    /// nor damages the controller.
    /// </summary>
    public class E_LavaWormsTail_PB : E_LavaWormsBodySegment_PB
    {
        public E_LavaWormsTail_PB(B_LavaWormsController_PB controller) : base(controller)
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 100;
            height = 100;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The origin (27, 20) lies above the center of the 54x54 cell, so the tail pivots near
            // its top edge.
            spriteBatch.Draw(
                texture,
                Center,
                new Rectangle(
                    new Point(
                        0 * 1, 118),
                    new Point(9 * 6, 9 * 6)),
                Color.White,
               MathHelper.ToRadians(PhysicalRotation_Deg),
                new Vector2(9 * 3, 20),
                4f,
               spriteEffects,
                0);
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Invincible
        }

        protected override void TakeDamageOverTime()
        {
            // Don't
        }
    }
}
