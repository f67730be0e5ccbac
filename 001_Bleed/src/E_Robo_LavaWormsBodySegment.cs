/*
 * One link in a chain of lava-worm segments, joined through parent and child references. A segment
 * with a parent eases its rotation toward the parent's rotation each update, then places itself a
 * fixed distance behind the parent. A segment without a parent falls back to the inherited
 * movement update. Rotation overrides, sprite flipping and controller death are passed recursively
 * down the chain through Child. Damage taken by a body segment goes to the shared controller, not
 * to the segment's own health. AssignParentAndChild must run before IsOutOfBounds gives a
 * meaningful answer, because it builds the level rectangle.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class E_Robo_LavaWormsBodySegment : Enemy
    {
        protected Texture2D texture, bloodTexture;

        /// <summary>
        /// Receives the scaled damage from TakeDamage. When it is null, TakeDamage plays its sound
        /// and sparks but applies no damage at all.
        /// </summary>
        private B_Robo_LavaWormsController controller;

        protected SpriteEffects spriteEffects = SpriteEffects.None;

        /// <summary>
        /// Starts at the angle Vector2ToDegrees_Special returns for (0,-1). The desired rotation is
        /// written only in customUpdate.
        /// </summary>
        protected float physicalRotation_Deg = Entity.Vector2ToDegrees_Special(new Vector2(0.0f, -1.0f)), desiredPhysicalRotation_Deg;

        /// <summary>
        /// Set by ForceSegmentRotation so that the next customUpdate skips easing once and keeps
        /// the forced angle for that frame.
        /// </summary>
        private bool forcedRotation = false;

        /// <summary>
        /// A null parent marks the lead of the chain, and a null child marks its end.
        /// </summary>
        private E_Robo_LavaWormsBodySegment parent, child;

        private const int LEVEL_PADDING_IN_TILES = 2;
        /// <summary>
        /// Built in AssignParentAndChild from 64-unit tiles. For a level 20 columns wide it runs
        /// from x=-128 to x=-128+(22*64)=1280.
        /// </summary>
        protected Rectangle levelRectangle;

        /// <summary>
        /// Distance in world units between the centers of consecutive segments.
        /// </summary>
        private const int DISTANCE_BETWEEN_SEGMENTS = 150;

        /// <summary>
        /// Parent and child stay null here until AssignParentAndChild links the chain.
        /// </summary>
        public E_Robo_LavaWormsBodySegment(B_Robo_LavaWormsController controller)
            : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;
            width = 128;
            height = 128;
            Weight = 0.0f;
            Knockback = 50;
            alwaysUpdate = true;
            Invincible = false;
            Unflinching = false;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_Worms");
            bloodTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");

            this.controller = controller;

            Reset();
        }

        public B_Robo_LavaWormsController Controller
        {
            get { return this.controller; }
        }

        public E_Robo_LavaWormsBodySegment Parent { get { return parent; } }

        public E_Robo_LavaWormsBodySegment Child { get { return child; } }

        public float PhysicalRotation_Deg
        {
            get { return physicalRotation_Deg; }
            // Corrects by one turn only: -30 becomes 330 and 370 becomes 10. A value below -360 or
            // above 720 stays out of range, and exactly 360 is kept.
            set
            {
                physicalRotation_Deg = value;
                if (physicalRotation_Deg < 0.0f)
                {
                    physicalRotation_Deg += 360.0f;
                }
                if (physicalRotation_Deg > 360.0f)
                {
                    physicalRotation_Deg -= 360.0f;
                }
            }
        }

        /// <summary>
        /// A null argument leaves the existing link unchanged, so the chain ends can pass null. The
        /// level rectangle is rebuilt every call, with Grid_BG dimension 1 used as columns and
        /// dimension 0 as rows.
        /// </summary>
        public void AssignParentAndChild(E_Robo_LavaWormsBodySegment parent, E_Robo_LavaWormsBodySegment child)
        {
            if (parent != null)
            {
                this.parent = parent;
            }

            if (child != null)
            {
                this.child = child;
            }
            
            levelRectangle = new Rectangle(
                -LEVEL_PADDING_IN_TILES * 64, -LEVEL_PADDING_IN_TILES * 64,
                ((game.CurrentLevel.Grid_BG.GetLength(1)+2) * 64), //column count
                ((game.CurrentLevel.Grid_BG.GetLength(0)+2) * 64)); //row count;
        }

        /// <summary>
        /// Health returns to 10 on every reset. Contact damage depends on difficulty, and
        /// base.Reset runs after these values are set.
        /// </summary>
        public override void Reset()
        {
            // varying damage depending on the difficulty level
            // and then resetting health
            #region
            Health = 10;
            MAX_HEALTH = 10;

            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    DAMAGE = 8;
                    break;
                case DifficultyLevel.Normal:
                    DAMAGE = 10;
                    break;
                case DifficultyLevel.Hard:
                    DAMAGE = 12;
                    break;
                case DifficultyLevel.VeryHard:
                    DAMAGE = 12;
                    break;
            }
            #endregion
            base.Reset();
        }

        /// <summary>
        /// Works from the tail up: the children are set first, then this segment. Each segment is
        /// flagged, so each keeps the angle for its next update.
        /// </summary>
        public void ForceSegmentRotation(float forcedPhysicalRotation_Deg)
        {
            if (Child != null)
            {
                Child.ForceSegmentRotation(forcedPhysicalRotation_Deg);
            }
            PhysicalRotation_Deg = forcedPhysicalRotation_Deg;
            forcedRotation = true;
        }

        /// <summary>
        /// Applies the same flip to this segment and every segment below it.
        /// </summary>
        public void SetSpriteEffects(SpriteEffects spriteEffects)
        {
            if (Child != null)
            {
                Child.SetSpriteEffects(spriteEffects);
            }
            this.spriteEffects = spriteEffects;
        }

        public bool IsOutOfBounds
        {
            get
            {
                // Treats Position as the top-left corner and uses Width and Height. The segment is
                // out of bounds only when it does not overlap the padded level rectangle at all.
                if(levelRectangle.Intersects(new Rectangle((int)Position.X, (int)Position.Y, Width, Height)))
                {
                    return false;
                }
                return true;
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (Parent != null)
            {
                if (forcedRotation)
                {
                    forcedRotation = false;
                }
                else
                {
                    desiredPhysicalRotation_Deg = Parent.PhysicalRotation_Deg;
                    // The difference is wrapped into -180..180 degrees so the segment turns the
                    // short way. For example, with the parent at 10 and this segment at 350, the
                    // raw -340 wraps to 20. At TimeSpeed 1 the segment moves 20*0.3=6 degrees, to
                    // 356.
                    float deltaRotation_Deg = MathHelper.ToDegrees(MathHelper.WrapAngle(MathHelper.ToRadians(desiredPhysicalRotation_Deg - physicalRotation_Deg)));
                    PhysicalRotation_Deg = physicalRotation_Deg + deltaRotation_Deg * 0.3f * Game1.TimeSpeed;
                }

                // Rotates (0,-1) by the segment's rotation plus 180 degrees, then adds 150 units
                // of that vector to the parent's center. At rotation 0 the segment sits 150 units
                // below its parent, on the opposite side from where its rotation points.
                Center = (Parent.Center + (Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(PhysicalRotation_Deg + 180))) * DISTANCE_BETWEEN_SEGMENTS));
            }
            else
            {
                base.customUpdate(elapsedTimeMilliseconds);
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws the 54x54 body frame about its middle, scaled 4x to roughly 216 units and
            // rotated by the physical rotation.
            spriteBatch.Draw(
                texture,
                Center,
                new Rectangle(0, 64, 54, 54),
                Color.White,
                MathHelper.ToRadians(PhysicalRotation_Deg),
                new Vector2(27, 27),
                4,
                spriteEffects,
                0);
        }

        /// <summary>
        /// Each spark starts 128 to 191 units from the center, because Random.Next excludes its
        /// upper bound. It flies outward at 12 to 23 units and uses one of five 20-pixel frames
        /// picked by Next(0,5).
        /// </summary>
        protected void makeSparks(int numberOfSparks)
        {
            Vector2 dir = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i++)
            {
                dir = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                    (this.Center + (dir * Game1.RandomNumber.Next(128, 128 + 64))),
                    dir * Game1.RandomNumber.Next(12, 24),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 173, 20, 20),
                    5.0f, 1.0f,
                    255, 18,
                    Vector2ToRadians(dir), 0.0f, new Vector2(10, 10), 1, 0, false, 0.0f, Color.White);
            }
        }

        /// <summary>
        /// Scraps start 128 units out and move at 14 to 19 units. They get a scale of 5 to 9 and a
        /// spin that grows with the horizontal part of their direction, and they are tinted brown.
        /// </summary>
        protected void makeScraps(int numberOfScraps)
        {
            Vector2 dir = Vector2.Zero;
            for (int i = 0; i < numberOfScraps; i++)
            {
                dir = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                    (this.Center + (dir * 128)),
                    dir * Game1.RandomNumber.Next(14, 20),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 133, 20, 20),
                    Game1.RandomNumber.Next(5, 10), //scale
                    1, //scalevelocity
                    255, 2, //alpha/friction
                    Vector2ToRadians(dir), dir.X * 4.0f, new Vector2(10, 10), 1, 0, false, 1.0f,
                    new Color(101, 82, 72));
            }
        }

        /// <summary>
        /// Smoke starts 96 units out and drifts slowly outward, looping a 5-frame animation.
        /// </summary>
        protected void makeSmoke(int numberOfSmoke)
        {
            Vector2 dir = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i++)
            {
                dir = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                    Center + (dir * 96.0f), //position
                    dir * 4, //velocity
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(226, 331, 32, 32), //animation frames
                    4.0f, //scale
                    1.0f, //scalevelocity
                    255, //alpha
                    1, //friction
                    0.0f, 0.0f, //Rotation/angularvelocity
                    new Vector2(16, 16), //origin
                    16, 5, true, //animPerFrame/numberOfAnimFrames/shouldlooparound
                    0.0f, //targeting radians/speedTowardsTargetRadians
                    Color.White); //color
            }
        }

        /// <summary>
        /// A single large explosion at the center with no velocity, growing slightly every step.
        /// </summary>
        protected void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center, //position
                    Vector2.Zero, //velocity
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(240, 285, 34, 34), //animation frames
                    12.0f, //scale
                    1.01f, //scalevelocity
                    255, //alpha
                    1, //friction
                    0.0f, 0.0f, //Rotation/angularvelocity
                    new Vector2(17, 17), //origin
                    14, 1, true, //animPerFrame/numberOfAnimFrames/shouldlooparound
                    0.0f, //targeting radians/speedTowardsTargetRadians
                    Color.White); //color
        }

        /// <summary>
        /// Picks one of two hurt sounds at random. Sparks are skipped when effects already played
        /// this frame. For difficulty values ordered after Normal, damage is cut to 75% and
        /// truncated, so 13 becomes 9. The segment's own health is never touched; the damage goes
        /// only to the controller.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if (Game1.GetRandomBool())
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");
            }

            if (!playedFxThisFrame)
            {
                makeSparks(3);
            }

            float damageMultiplier = 1.0f;
            if (Game1.DifficultyLevel > DifficultyLevel.Normal)
            {
                damageMultiplier = 0.75f;
            }
            if (controller != null)
            {
                controller.TakeDamage((int)(damageAmount * damageMultiplier), causesFlinching);
            }
        }

        /// <summary>
        /// Unlike TakeDamage, this plays no sound and applies the scaled damage to this segment
        /// through the inherited method.
        /// </summary>
        public override void TakeDamage_RemainVulnerable(int damageAmount, bool causesFlinching)
        {
            if (!playedFxThisFrame)
            {
                makeSparks(3);
            }

            float damageMultiplier = 1.0f;
            if (Game1.DifficultyLevel > DifficultyLevel.Normal)
            {
                damageMultiplier = 0.75f;
            }
            base.TakeDamage_RemainVulnerable((int)(damageAmount * damageMultiplier), causesFlinching);
        }

        /// <summary>
        /// Left empty so that segments never take damage over time.
        /// </summary>
        protected override void TakeDamageOverTime()
        {
            //no bleeding
        }

        /// <summary>
        /// Kills the segments below first, then this one, so the whole chain from here down dies.
        /// </summary>
        public void ControllerDied()
        {
            if (Child != null)
            {
                Child.ControllerDied();
            }
            Die();
        }

        /// <summary>
        /// The explosion burst plays at most once per frame. base.Die still runs when the burst is
        /// skipped.
        /// </summary>
        protected override void Die()
        {
            if (!playedFxThisFrame)
            {
                makeExplosion();
                makeSmoke(3);
                makeSparks(5);
                makeScraps(4);
                playedFxThisFrame = true;
            }
            base.Die();
        }
    }
}
