using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    //base projectile for all player ranged weapons
    public class PlayerBullet : Bullet
    {
        protected Texture2D texture;
        protected int speed = 5; //total speed is "speed * direction"
        protected int damage = 10;

        protected bool causesFlinching = true; //usually yes, mostly for light damage weapons with no side-effects

        public PlayerBullet() : base()
        {
            texture = game.Content.Load<Texture2D>("Particles/weaponParticles");
        }

        public int Damage
        {
            get { return damage; }
        }

        //convert direction (normalized vector) to actual velocity
        public override void SetParameters(Vector2 direction)
        {
            // Normalizing a zero vector would give NaN components, so a zero direction is left as
            // is and the bullet gets zero velocity.
            if (direction != Vector2.Zero)
            {
                direction.Normalize();
            }
            // For example, direction (3, 4) becomes (0.6, 0.8), and with speed 5 the velocity is
            // (3, 4).
            direction *= speed;

            base.SetParameters(direction);
        }

        //only hit enemies
        protected override bool isRelevant(Entity entity)
        {
            if (entity.IgnoreAllCollisions)
            {
                return false;
            }
            // World entities also count as relevant, so bullets can trigger them as well as hit
            // enemies.
            if (entity is Enemy || entity is WorldEntity)            
            {
                return true;
            }
            return false;
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if (other is Enemy)
            {
                ((Enemy)other).TakeDamage(damage, causesFlinching);
                // A bullet is spent only on an enemy hit; after triggering a world entity it keeps
                // flying.
                Die();
            }
            else if (other is WorldEntity)
            {
                ((WorldEntity)other).TriggerCollision(this, Velocity);
            }
        }

        //kill when hitting ceiling
        protected override void onTileCollision_Ceiling(int currentJ)
        {
            int tileType = game.CurrentLevel.Grid_Collision[minI, currentJ];
            // Only collision tile type 1 stops the bullet; other tile values let it pass.
            if (tileType == 1)
            {
                Die();
            }
        }
        //kill when hitting floor
        protected override void onTileCollision_Floor(int currentJ)
        {
            int tileType = game.CurrentLevel.Grid_Collision[maxI, currentJ];
            if (tileType == 1)
            {
                Die();
            }
        }
        //kill when hitting left side of wall
        protected override void onTileCollision_LeftSide(int currentI)
        {
            int tileType = game.CurrentLevel.Grid_Collision[currentI, minJ];
            if (tileType == 1)
            {
                Die();
            }
        }
        //kill when hitting right side of wall
        protected override void onTileCollision_RightSide(int currentI)
        {
            int tileType = game.CurrentLevel.Grid_Collision[currentI, maxJ];
            if (tileType == 1)
            {
                Die();
            }
        }

        //special animation/sfx here when dying
        protected virtual void Die()
        {
            // Subclasses override this for effects and must call base so Alive is cleared.
            Alive = false;
        }
    }
}
