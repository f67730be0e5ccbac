/*
 * A damage region tied to a parent Enemy. It forwards the damage it receives to the parent and
 * dies once the parent is dead. The owner calls SetParameters to size it, then
 * PositionHitbox_RelativeToParentCenter to place it relative to the parent's center. Until then it
 * sits at (-9999, -9999). An invincible hitbox forwards nothing and reports the hit to the HUD
 * instead.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

using RenneVel;

namespace RenneVel
{
    public class E_HitBox : Enemy
    {
        /// <summary>
        /// Owner that receives forwarded damage; while it is null, nothing is forwarded and
        /// positioning does nothing.
        /// </summary>
        Enemy parent;

        public E_HitBox()
            : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;
            width = 100;
            height = 100;
            Weight = 0;
            // TakeDamage here never calls the base, so this health is not reduced by those calls.
            Health = 9999;
            MAX_HEALTH = 9999;
            DAMAGE = 10;
            Knockback = 20;
            drawOnTop = true;
            Invincible = false;
            Unflinching = true;
        }

        /// <summary>
        /// Shorthand for the five-argument overload with invincible set to false and damage 15,
        /// which replaces the constructor's 10.
        /// </summary>
        public void SetParameters(Enemy parent, int width, int height)
        {
            this.width = width;
            this.height = height;
            this.parent = parent;

            SetParameters(parent, width, height, false, 15);
        }

        public void SetParameters(Enemy parent, int width, int height, bool invincible, int damage)
        {
            // Parks the box far away until it is first positioned.
            Center = new Vector2(-9999, -9999);

            this.width = width;
            this.height = height;
            this.parent = parent;
            Invincible = invincible;
            DAMAGE = damage;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Clears the once-per-frame damage flag; base.customUpdate is not called.
            tookDamageThisFrame = false;

            if (parent != null && parent.Alive == false)
            {
                Alive = false;
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            base.customDraw(spriteBatch);
        }

        /// <summary>
        /// The offset is mirrored first, then rotated about Z by rotation radians, then added to
        /// the parent's center. For example, offset (50, 0) with flippedHorizontally and rotation 0
        /// gives parent.Center + (-50, 0).
        /// </summary>
        public void PositionHitbox_RelativeToParentCenter(Vector2 offset, float rotation, bool flippedHorizontally = false, bool flippedVertically = false)
        {
            if (parent == null || !parent.Alive) { return; }

            if (flippedHorizontally)
            {
                offset.X = offset.X * -1.0f;
            }
            if (flippedVertically)
            {
                offset.Y = offset.Y * -1.0f;
            }
            offset = Vector2.Transform(offset, Matrix.CreateRotationZ(rotation));

            this.Center = parent.Center + offset;
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // At most one forwarded hit per frame; the flag is cleared in customUpdate.
            // TakeDamage_RemainVulnerable skips this limit.
            if (tookDamageThisFrame) { return; }

            if (Invincible)
            {
                IJCHUDEngine.GetInstance().HitInvincibleEnemy();
                return;
            }

            if (parent != null && parent.Alive) { parent.TakeDamage(damageAmount, causesFlinching); }
            // The flag is set even when there is no live parent to receive the damage.
            tookDamageThisFrame = true;
        }

        public override void TakeDamage_RemainVulnerable(int damageAmount, bool causesFlinching)
        {
            if (Invincible)
            {
                IJCHUDEngine.GetInstance().HitInvincibleEnemy();
                return;
            }

            if (parent != null && parent.Alive) { parent.TakeDamage_RemainVulnerable(damageAmount, causesFlinching); }
        }
    }
}
