/*
 * Implements one link of the worm's body, held in a chain through parent and child references. A
 * segment with a parent ignores its own movement. Each update it eases its rotation toward the
 * parent's and then sits 150 units behind the parent along that angle. A segment without a parent
 * falls back to the inherited movement. ForceSegmentRotation, SetSpriteEffects and ControllerDied
 * recurse down through Child, so calling them on one segment affects it and every segment after
 * it. Hits taken through TakeDamage are passed on to the shared controller instead of lowering the
 * segment's own health.
 */
namespace RenneVel
{
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    public class E_LavaWormsBodySegment : Enemy
    {
        protected Texture2D texture;
        protected Texture2D bloodTexture;
        private B_LavaWormsController controller;
        private E_LavaWormsBodySegment parent;
        private E_LavaWormsBodySegment child;
        private const int LEVEL_PADDING_IN_TILES = 2;
        protected Rectangle levelRectangle;
        private const int DISTANCE_BETWEEN_SEGMENTS = 150;
        /// <summary>
        /// The parent's rotation is copied in here on each follow update, as the target this
        /// segment eases toward.
        /// </summary>
        protected float desiredPhysicalRotation_Deg;
        protected SpriteEffects spriteEffects;
        /// <summary>
        /// Body orientation in degrees; it drives both drawing and where the segment sits behind
        /// its parent.
        /// </summary>
        protected float physicalRotation_Deg;
        /// <summary>
        /// Set by ForceSegmentRotation so that the next follow update keeps the forced angle
        /// instead of easing, then clears.
        /// </summary>
        private bool forcedRotation = false;

        public E_LavaWormsBodySegment(B_LavaWormsController controller)
        {
            this.spriteEffects = SpriteEffects.None;
            this.physicalRotation_Deg = Entity.Vector2ToDegrees_Special(new Vector2(0f, -1f));
            base.collidesWithEntities = false;
            base.collidesWithTiles = false;
            base.width = 0x80;
            base.height = 0x80;
            base.Weight = 0f;
            base.Knockback = 50;
            base.alwaysUpdate = true;
            base.Invincible = false;
            base.Unflinching = false;
            this.texture = base.game.Content.Load<Texture2D>("Sprites/Bosses/LavaWorms");
            this.bloodTexture = base.game.Content.Load<Texture2D>("Sprites/Enemies/enemies");
            this.controller = controller;
            // Runs Reset at construction, so health and melee damage are set before the first
            // update.
            this.Reset();
        }

        public B_LavaWormsController Controller =>
            this.controller;

        public E_LavaWormsBodySegment Parent =>
            this.parent;

        public E_LavaWormsBodySegment Child =>
            this.child;

        public float PhysicalRotation_Deg
        {
            get => 
                this.physicalRotation_Deg;
            // Wraps by a single period only. For example, -30 becomes 330 and 370 becomes 10, but
            // -400 becomes -40, and exactly 360 is kept.
            set
            {
                this.physicalRotation_Deg = value;
                if (this.physicalRotation_Deg < 0f)
                {
                    this.physicalRotation_Deg += 360f;
                }
                if (this.physicalRotation_Deg > 360f)
                {
                    this.physicalRotation_Deg -= 360f;
                }
            }
        }

        /// <summary>
        /// A null argument leaves the existing link untouched, so the ends of the chain can pass
        /// null for the side they lack. Each call also rebuilds the level bounds from the current
        /// level, so a level must already be loaded.
        /// </summary>
        public void AssignParentAndChild(E_LavaWormsBodySegment parent, E_LavaWormsBodySegment child)
        {
            if (parent != null)
            {
                this.parent = parent;
            }
            if (child != null)
            {
                this.child = child;
            }
            // For a grid of 20 rows by 30 columns, this gives a rectangle at (-128, -128) with
            // size (30+2)*64 = 2048 by (20+2)*64 = 1408.
            this.levelRectangle = new Rectangle(-128, -128, (base.game.CurrentLevel.Grid_BG.GetLength(1) + 2) * 0x40, (base.game.CurrentLevel.Grid_BG.GetLength(0) + 2) * 0x40);
        }

        public override void Reset()
        {
            base.Health = 10;
            this.MAX_HEALTH = 10;
            base.DAMAGE = MIRIZODifficultyEngine.GetInstance().GetLavaWormMeleeDamage();
            base.Reset();
        }

        /// <summary>
        /// Recurses to the far end first and then sets this segment's angle. The flag stops the
        /// next update from easing away from the forced value.
        /// </summary>
        public void ForceSegmentRotation(float forcedPhysicalRotation_Deg)
        {
            if (this.Child != null)
            {
                this.Child.ForceSegmentRotation(forcedPhysicalRotation_Deg);
            }
            this.PhysicalRotation_Deg = forcedPhysicalRotation_Deg;
            this.forcedRotation = true;
        }

        public void SetSpriteEffects(SpriteEffects spriteEffects)
        {
            if (this.Child != null)
            {
                this.Child.SetSpriteEffects(spriteEffects);
            }
            this.spriteEffects = spriteEffects;
        }

        /// <summary>
        /// The box uses Position as its top-left corner. Before AssignParentAndChild runs,
        /// levelRectangle is empty and intersects nothing, so this reports true.
        /// </summary>
        public bool IsOutOfBounds
        {
            get
            {
                if (this.levelRectangle.Intersects(new Rectangle((int) this.Position.X, (int) this.Position.Y, this.Width, this.Height)))
                {
                    return false;
                }
                return true;
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (this.Parent != null)
            {
                if (this.forcedRotation)
                {
                    this.forcedRotation = false;
                }
                else
                {
                    this.desiredPhysicalRotation_Deg = this.Parent.PhysicalRotation_Deg;
                    // Gives the signed shortest turn. With desired 10 and current 350, the raw
                    // difference of -340 wraps to +20. At TimeSpeed 1 the segment moves 30% of
                    // that, reaching 356.
                    float deltaRotation_Deg = MathHelper.ToDegrees(MathHelper.WrapAngle(MathHelper.ToRadians(this.desiredPhysicalRotation_Deg - this.physicalRotation_Deg)));
                    this.PhysicalRotation_Deg = this.physicalRotation_Deg + (deltaRotation_Deg * 0.3f * Game1.TimeSpeed);
                }
                // Rotating the up vector by the angle plus 180 points backward. At rotation 0 the
                // segment is placed 150 units directly below the parent's center.
                this.Center = this.Parent.Center + (Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(this.PhysicalRotation_Deg + 180f))) * 150f);
            }
            else
            {
                base.customUpdate(elapsedTimeMilliseconds);
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(this.texture, this.Center, new Rectangle?(new Rectangle(0, 0x40, 0x36, 0x36)), Color.White, MathHelper.ToRadians(this.PhysicalRotation_Deg), new Vector2(27f, 27f), 4f, this.spriteEffects, 0f);
        }

        /// <summary>
        /// Blood is always spawned, but the segment's own Health is untouched. At DifficultyLevel
        /// above 1, 15 damage becomes (int)11.25 = 11, which is then forwarded to the controller.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            for (int i = 0; i < 3; i++)
            {
                ParticleFactory.getInstance().MakeP_BloodSplat(this.Center, this.bloodTexture);
            }
            float num2 = 1f;
            if (((int) Game1.DifficultyLevel) > 1)
            {
                num2 = 0.75f;
            }
            if (this.controller != null)
            {
                this.controller.TakeDamage((int) (damageAmount * num2), causesFlinching);
            }
        }

        /// <summary>
        /// Unlike TakeDamage, the scaled damage goes to the inherited entity logic here, not to the
        /// controller.
        /// </summary>
        public override void TakeDamage_RemainVulnerable(int damageAmount, bool causesFlinching)
        {
            for (int i = 0; i < 3; i++)
            {
                ParticleFactory.getInstance().MakeP_BloodSplat(this.Center, this.bloodTexture);
            }
            float num2 = 1f;
            if (((int) Game1.DifficultyLevel) > 1)
            {
                num2 = 0.75f;
            }
            base.TakeDamage_RemainVulnerable((int) (damageAmount * num2), causesFlinching);
        }

        protected override void TakeDamageOverTime()
        {
        }

        /// <summary>
        /// Children die before their parent, so the whole rest of the chain is removed from this
        /// segment down.
        /// </summary>
        public void ControllerDied()
        {
            if (this.Child != null)
            {
                this.Child.ControllerDied();
            }
            this.Die();
        }

        protected override void Die()
        {
            // A single large burst at the center, followed by seven small fragments placed 32 to
            // 63 units out and flung outward.
            ParticleFactory.getInstance().MakeGenericParticle(this.Center, Vector2.Zero, this.texture, new Rectangle(250, 0, 60, 60), 6f, 1.015f, 0xe0, 12, 0f, 0f, new Vector2(30f, 30f), 1, 0, false, 0f, Color.White);
            Vector2 zero = Vector2.Zero;
            for (int i = 0; i < 7; i++)
            {
                zero = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + (zero * Game1.RandomNumber.Next(0x20, 0x40)), zero * Game1.RandomNumber.Next(10, 20), this.texture, new Rectangle(0xee, 0, 12, 12), Game1.RandomNumber.Next(6, 10), 0.975f, 0xe0, 1, 0f, 0f, new Vector2(6f, 6f), 1, 0, false, 1.5f, Color.White);
            }
            base.Die();
        }
    }
}
