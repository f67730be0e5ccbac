/*
 * A small flying boss piece that chases the player by easing its velocity toward a fixed-speed
 * vector aimed at the player's center. It flaps a three-frame wing animation and dies if it leaves
 * a fixed tile-bounded arena. Its stats come from the difficulty engine on every Reset, which
 * overrides the constructor defaults. When it dies and no active B_SplitterM or B_SplitterS is
 * found, it spawns the splitter outro at its own center and may unlock an achievement based on the
 * HUD style rank.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

using RenneVel;

namespace RenneVel
{
    public class B_SplitterS : Boss
    {
        /// <summary>
        /// texture is the boss sheet used for the wing, body, eye and death blood; pTexture is the
        /// enemy sheet used only for the hit particles.
        /// </summary>
        Texture2D texture;
        Texture2D pTexture;
        /// <summary>
        /// Chase speed in Velocity units; the constructor sets it to 15, but Reset replaces it with
        /// the difficulty engine's value.
        /// </summary>
        private int MOVE_SPEED = 0;
        /// <summary>
        /// Fraction of the gap between current and target velocity closed per update; at 0.05,
        /// about 64% of a fixed gap is closed after 20 updates.
        /// </summary>
        private const float MOVE_LERP = 0.05f;

        private Vector2 targetVelocity = Vector2.Zero;
        private int wingTimer = 0;
        /// <summary>
        /// Drawing scale of the eye sprite, rerolled on every Reset.
        /// </summary>
        private float eyeScale = 4.0f;
        /// <summary>
        /// Column 0 to 2 in the wing strip of the sprite sheet.
        /// </summary>
        private int wingFrameX = 0;

        public B_SplitterS()
            : base()
        {
            collidesWithEntities = true;
            collidesWithTiles = true;
            width = 64;
            height = 64;
            Weight = 0;
            Health = 35;
            MAX_HEALTH = 35;
            DAMAGE = 10;
            Knockback = 30;
            Invincible = false;
            Unflinching = false;

            MOVE_SPEED = 15;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Splitter");
            pTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");

            moneyWorth = 2;

            // Reset runs last, so the difficulty-engine values overwrite the Health, MAX_HEALTH,
            // DAMAGE and MOVE_SPEED literals set above.
            Reset();
        }

        public override void Reset()
        {
            Health = MIRIZODifficultyEngine.GetInstance().GetSplitterSHealth();
            MAX_HEALTH = MIRIZODifficultyEngine.GetInstance().GetSplitterSHealth();

            MOVE_SPEED = MIRIZODifficultyEngine.GetInstance().GetSplitterSMoveSpeed();
            DAMAGE = MIRIZODifficultyEngine.GetInstance().GetSplitterSDamage();

            // Next(35, 51) yields 35 to 50, so the scale is 3.5 to 5.0 in steps of 0.1.
            eyeScale = (float)Game1.RandomNumber.Next(35, 51) / 10.0f;

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The zero check skips normalizing when the boss sits exactly on the player's center,
            // since that would divide by a zero length.
            targetVelocity = Game1.Player.Center - Center;
            if (targetVelocity != Vector2.Zero)
            {
                targetVelocity.Normalize();
            }
            targetVelocity *= MOVE_SPEED;
            // Lerp gives the chase inertia: moving at (15, 0) with the target at (0, 15), one
            // update gives (14.25, 0.75).
            Velocity = Vector2.Lerp(Velocity, targetVelocity, MOVE_LERP);

            base.customUpdate(elapsedTimeMilliseconds);

            wingTimer += elapsedTimeMilliseconds;
            // The frame advances in an update where more than 25 ms have built up; the timer then
            // goes back to zero, so leftover time is dropped.
            if (wingTimer > 25)
            {
                wingFrameX++;
                if (wingFrameX > 2)
                {
                    wingFrameX = 0;
                }

                wingTimer = 0;
            }

            // Arena bounds in tiles: the boss dies when its center is left of column 49, right of
            // column 84 or below row 21; no upper bound is checked.
            if (Center.X < 49 * Game1.TileSize) { Die(); }
            if (Center.X > 84 * Game1.TileSize) { Die(); }
            if (Center.Y > 21 * Game1.TileSize) { Die(); }
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Two hit particles spray from a 16-pixel ring around the center at speeds 4 to 9, on
            // every hit whatever causesFlinching is.
            for (int i = 0; i < 2; i++)
            {
                Vector2 dir = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                    Center + dir * 16.0f,
                    dir * (float)Game1.RandomNumber.Next(4, 10),
                    pTexture,
                    new Rectangle(208, 219, 20, 20),
                    (float)Game1.RandomNumber.Next(40, 60) / 10.0f,
                    0.975f,
                    255,
                    6,
                    0.0f,
                    0.0f,
                    new Vector2(10.0f),
                    1, 0,
                    false, 1,
                    Color.White);
            }

            base.TakeDamage(damageAmount, causesFlinching);
        }

        protected override void Die()
        {
            // This guard stops the sound, the outro check and the blood burst from running again
            // on a boss that is already dead.
            if (!Alive) { return; }

            MIRIZOAudioEngine.GetInstance().PlaySound("splitterSDie");

            base.Die();

            // The outro and the achievement check run only when neither query finds an active
            // splitter of either kind; the check runs after base.Die.
            if (EntityFactory.FindAllActive<B_SplitterM>().Count <= 0 && EntityFactory.FindAllActive_REALTIME<B_SplitterS>().Count <= 0)
            {
                EntityFactory.getInstance().makeWE_Splitter_Outro(Center);

                // A style rank of 4 or more unlocks SRank_Guppy.
                if (IJCHUDEngine.GetInstance().StyleRank >= 4)
                {
                    MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Guppy);
                }
            }

            for (int i = 0; i < 3; i++)
            {
                // Rotating the up vector (0, -1) by a random whole degree from 0 to 360 gives a
                // random unit direction; scaled to length 5 to 9, it both offsets and drives each
                // of the three blood particles.
                Vector2 dir = Vector2.Transform(new Vector2(0, -1.0f), Matrix.CreateRotationZ(MathHelper.ToRadians((float)Game1.RandomNumber.Next(0, 361))));
                dir.Normalize();
                dir *= (float)Game1.RandomNumber.Next(5, 10);

                ParticleFactory.getInstance().makeP_SplitterBlood(Center + dir, dir, texture, false);
            }
        }

        /// <summary>
        /// Accepts only other B_SplitterS instances that are not set to ignore all collisions; this
        /// instance and every other entity are rejected.
        /// </summary>
        protected override bool isRelevant(Entity entity)
        {
            if (entity.IgnoreAllCollisions == true)
            {
                return false;
            }

            if (entity is B_SplitterS && entity != this)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Draw order, back to front: the flipped wing rotated 20 degrees and offset up-left, then
        /// the body at 4x, then the eye. The eye is shifted by Velocity and rotated to face it, so
        /// it leads along the direction of travel. The body and eye shake with damageOffset; the
        /// wing does not.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center + new Vector2(-32.0f, -32.0f), new Rectangle(96 + (32 * wingFrameX), 160, 32, 32), Color.White, MathHelper.ToRadians(20.0f), new Vector2(10.0f, 26.0f), 3.0f, SpriteEffects.FlipHorizontally, 0.0f);
            spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(0, 160, 32, 32), Color.White, 0.0f, new Vector2(16.0f), 4.0f, SpriteEffects.None, 0.0f);
            spriteBatch.Draw(texture, Center + Velocity + new Vector2(damageOffset), new Rectangle(60, 140, 20, 20), Color.White, Entity.Vector2ToRadians(Velocity), new Vector2(10.0f), eyeScale, SpriteEffects.None, 0.0f);

            base.customDraw(spriteBatch);
        }
    }
}
