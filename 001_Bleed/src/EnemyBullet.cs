/*
 * Base enemy projectile: SetParameters turns a direction into a velocity of MoveSpeed, damage is
 * scaled by difficulty when read, and touching a tile kills the bullet through Die. Subclasses set
 * reflectable, DAMAGE, MoveSpeed and Knockback, and can override Die.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class EnemyBullet : Bullet
    {
        protected Color debugColor = new Color(255, 192, 64, 192);

        //enemy bullets can be reflected back
        protected bool reflectable = true;

        protected int DAMAGE = 10;
        protected int MoveSpeed = 15;

        public int Knockback = 20; //PLAYER KNOCKBACK DEFAULT

        #region constructor

        public EnemyBullet()
            : base()
        {
            // The base collision checks this bullet against tiles but not against entities.
            collidesWithEntities = false;
            collidesWithTiles = true;
            width = 64;
            height = 64;
        }

        #endregion

        #region public properties and methods

        public bool Reflectable
        {
            get
            {
                return reflectable;
            }
        }

        public int DamageAmount
        {
            get
            {
                // Truncated product of DAMAGE and the difficulty modifier, recomputed on each
                // read.
                return (int)(DAMAGE * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);
            }
        }

        public void SetMoveSpeed(int moveSpeed)
        {
            // Must be called before SetParameters, which bakes the speed into the velocity.
            MoveSpeed = moveSpeed;
        }

        public override void SetParameters(Vector2 velocity)
        {
            Alive = true;

            // A zero direction stays zero, so the bullet is made alive but does not move.
            if (velocity != Vector2.Zero)
            {
                velocity.Normalize();
            }

            velocity *= MoveSpeed;
            this.Velocity = velocity;
            // The sprite rotation follows the scaled velocity.
            rotation = Entity.Vector2ToRadians(velocity);
        }

        #endregion

        #region update and draw methods

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (Game1.DebugMode)
            {
                spriteBatch.Draw(game.Empty, new Rectangle((int)Position.X, (int)Position.Y, width, height), debugColor);
            }
        }

        #endregion

        //tile collision override for how each bullet interacts with the environment collision
        protected override void collidedWithTile(Vector2 adjVector)
        {
            // Any tile contact ends the bullet; the tile type is not checked here.
            Die();
        }

        //when the bullet is no longer being used, usually after striking something
        protected virtual void Die()
        {
            // Only clears Alive; subclasses override it to do more.
            Alive = false;
        }
    }
}
