/*
 * Implements one link of a lava worm's body chain, backed by the controller's shared health. A
 * segment with a parent skips base movement and is placed on every update a fixed distance behind
 * that parent, with its angle easing toward the parent's angle. A segment without a parent runs
 * the normal entity update. Forced rotation, sprite effects and the controller's death are passed
 * from a segment down through all its children. TakeDamage forwards scaled damage to the
 * controller instead of hurting the segment.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System;

namespace RenneVel
{
    public class CHALLENGE_E_LavaWormsBodySegment : Enemy
    {
        #region Protected
        protected Texture2D texture;
        protected Texture2D bloodTexture;
        #endregion

        #region Private
        // Lava Worms Controller
        private CHALLENGE_B_LavaWormsController controller;


        // References:
        private CHALLENGE_E_LavaWormsBodySegment parent;
        private CHALLENGE_E_LavaWormsBodySegment child;
        private const int LEVEL_PADDING_IN_TILES = 2;
        protected Rectangle levelRectangle;
        /// <summary>
        /// Distance between a segment's center and its parent's center.
        /// </summary>
        private const int DISTANCE_BETWEEN_SEGMENTS = 150;
        #endregion

        #region Fields

        #region Physical Rotation Fields
        // Rotation
        // Desired facing angle in degrees.
        protected float desiredPhysicalRotation_Deg;

        // Sprite
        // Sprite sheet effects used when drawing.
        protected SpriteEffects spriteEffects = SpriteEffects.None;
        protected float physicalRotation_Deg = Vector2ToDegrees_Special(new Vector2(0, -1));

        // Flags/States
        // If is set to true, the Update method will not update the rotation
        // based on the position of its Parent, so the rotation should be set
        // from the rotation of the child. This will fix the Ouroboros problem.
        private bool forcedRotation = false;
        #endregion

        #endregion

        public CHALLENGE_E_LavaWormsBodySegment(CHALLENGE_B_LavaWormsController controller)
        {
            // Required for entity colliding
            collidesWithEntities = false;
            collidesWithTiles = false;

            // Default sizes
            width = Game1.TileSize * 2;
            height = Game1.TileSize * 2;

            // Entity fields
            Weight = 0f; Knockback = 50; alwaysUpdate = true;
            Invincible = false;
            Unflinching = false;

            // Load the lava worm textures
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/LavaWorms");
            bloodTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");

            // Setting references
            this.controller = controller;

            // Other fields
            Reset();
        }

        public CHALLENGE_B_LavaWormsController Controller { get { return controller; } }
        public CHALLENGE_E_LavaWormsBodySegment Parent { get { return parent; } }
        public CHALLENGE_E_LavaWormsBodySegment Child { get { return child; } }
        /// <summary>
        /// The setter applies at most one correction of 360: -10 becomes 350 and 370 becomes 10,
        /// while 360 itself is kept.
        /// </summary>
        public float PhysicalRotation_Deg 
        {
            get
            {
                return physicalRotation_Deg;
            }
            set
            {
                physicalRotation_Deg = value;
                if (physicalRotation_Deg < 0)
                    physicalRotation_Deg += 360;
                if (physicalRotation_Deg > 360)
                    physicalRotation_Deg -= 360;
            }
        }

        /// <summary>
        /// Null arguments leave any existing link in place. This also builds levelRectangle from
        /// the current level grid, with columns giving the width and rows giving the height, so a
        /// level must be loaded when it runs.
        /// </summary>
        public void AssignParentAndChild(CHALLENGE_E_LavaWormsBodySegment parent, CHALLENGE_E_LavaWormsBodySegment child)
        {
            if(parent != null)
                this.parent = parent;
            if(child != null)
                this.child = child;

            // Allocate and compute the level rectangle
            levelRectangle = new Rectangle(-Game1.TileSize * 2, -Game1.TileSize * 2,
                                            (game.CurrentLevel.Grid_BG.GetLength(1) + 2) * Game1.TileSize,
                                            (game.CurrentLevel.Grid_BG.GetLength(0) + 2) * Game1.TileSize);
        }

        #region Entity Overrides
        public override void Reset()
        {
            Health = 10;
            MAX_HEALTH = 10;

            DAMAGE = MIRIZODifficultyEngine.GetInstance().GetLavaWormMeleeDamage();

            base.Reset();
        }

        /// <summary>
        /// Sets the angle on this segment and on every child below it, and marks each as forced so
        /// its next update keeps the angle instead of easing toward the parent.
        /// </summary>
        public void ForceSegmentRotation(float forcedPhysicalRotation_Deg)
        {
            if(Child != null)
                Child.ForceSegmentRotation(forcedPhysicalRotation_Deg);
            PhysicalRotation_Deg = forcedPhysicalRotation_Deg;
            forcedRotation = true;
        }

        public void SetSpriteEffects(SpriteEffects spriteEffects)
        {
            if(Child != null)
                Child.SetSpriteEffects(spriteEffects);
            this.spriteEffects = spriteEffects;
        }

        /// <summary>
        /// True only when the segment's box, built from its top-left Position, does not overlap
        /// levelRectangle at all.
        /// </summary>
        public bool IsOutOfBounds
        {
            get
            {
                if (levelRectangle.Intersects(new Rectangle((int)Position.X, (int)Position.Y, Width, Height)))
                    return false;
                else
                    return true;
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (Parent != null)
            {
                // The forced flag lasts one update: it is cleared here, and easing resumes on the
                // next update.
                if (forcedRotation)
                    forcedRotation = false;
                else
                {
                    // Adding the wrapped difference makes the segment turn the short way. At 350
                    // with the parent at 10, the raw -340 wraps to +20, giving a target of 370,
                    // and with TimeSpeed 1 the lerp gives 356.
                    desiredPhysicalRotation_Deg = physicalRotation_Deg + MathHelper.ToDegrees(MathHelper.WrapAngle(
                        MathHelper.ToRadians(Parent.PhysicalRotation_Deg - physicalRotation_Deg)));
                    PhysicalRotation_Deg = MathHelper.Lerp(physicalRotation_Deg,
                        desiredPhysicalRotation_Deg,
                        0.3f * Game1.TimeSpeed);
                }

                // Places the segment DISTANCE_BETWEEN_SEGMENTS from the parent along (0, -1)
                // turned by its rotation plus 180 degrees.
                Center = Parent.Center + Vector2.Transform(new Vector2(0, -1),
                                                        Matrix.CreateRotationZ(MathHelper.ToRadians(PhysicalRotation_Deg + 180)))
                                                            * DISTANCE_BETWEEN_SEGMENTS;
            }
            else
            {           
                // Only a segment without a parent is moved by the base entity update.
                base.customUpdate(elapsedTimeMilliseconds);
            }            
        }

        /// <summary>
        /// Draws the 54 by 54 frame rotated about its middle and scaled 4 times.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draw body segment
            spriteBatch.Draw(texture, Center,
                new Rectangle(0, 2 * 32, 54, 54),
                Color.White, MathHelper.ToRadians(PhysicalRotation_Deg),
                new Vector2(27, 27),
                4f, spriteEffects, 0);
        }

        /// <summary>
        /// Spawns three blood splats, then forwards the damage to the controller, scaled by 0.75 on
        /// Hard and above and truncated, so 10 becomes 7. The segment's own health is not changed.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            for (int i = 0; i < 3; i++)
            {
                ParticleFactory.getInstance().MakeP_BloodSplat(Center, bloodTexture);
            }

            float difficultyAdjust = 1f;
            if (Game1.DifficultyLevel >= DifficultyLevel.Hard)
                difficultyAdjust = 0.75f;

            // Damage controller
            if(controller != null)
                controller.TakeDamage((int)((float)damageAmount * difficultyAdjust), causesFlinching);
        }

        /// <summary>
        /// Unlike TakeDamage, this applies the scaled damage to the segment itself through the base
        /// call.
        /// </summary>
        public override void TakeDamage_RemainVulnerable(int damageAmount, bool causesFlinching)
        {
            for (int i = 0; i < 3; i++)
            {
                ParticleFactory.getInstance().MakeP_BloodSplat(Center, bloodTexture);
            }

            float difficultyAdjust = 1f;
            if (Game1.DifficultyLevel >= DifficultyLevel.Hard)
                difficultyAdjust = 0.75f;

            base.TakeDamage_RemainVulnerable((int)((float)damageAmount * difficultyAdjust), causesFlinching);
        }

        /// <summary>
        /// Damage over time has no effect on segments.
        /// </summary>
        protected override void TakeDamageOverTime()
        {
            return;
        }

        /// <summary>
        /// Recurses to the tail first, so the last child dies before its parents.
        /// </summary>
        public void ControllerDied()
        {
            if (Child != null)
                Child.ControllerDied();
            Die();
        }

        protected override void Die()
        {
            // Death burst
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture,
                new Rectangle(250, 0, 60, 60), 6, 1.015f, 224, 12, 0f, 0f, new Vector2(30, 30), 1, 0, false,
                0f, Color.White);

            // Blood burst!
            Vector2 randomVec = Vector2.Zero;
            // Seven particles start 32 to 63 units out in random directions and fly outward at
            // speeds of 10 to 19.
            for (int i = 0; i < 7; i++)
            {
                randomVec = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + randomVec * Game1.RandomNumber.Next(32, 64),
                randomVec * (float)Game1.RandomNumber.Next(10,20), texture,
                new Rectangle(238, 0, 12, 12), Game1.RandomNumber.Next(6,10), 0.975f, 224, 1, 0f, 0f,
                new Vector2(6, 6), 1, 0, false, 1.5f, Color.White);
            }
            
            base.Die();
        }
        #endregion
    }
}
