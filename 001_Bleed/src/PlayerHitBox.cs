/*
 * Provides the small box through which damage reaches a player. Its own velocity is zeroed before
 * every base update, so it never moves by itself. Contacts with enemies and enemy bullets are
 * turned into TakeDamage calls on the Owner, or on the global player when Owner is null. Enemies
 * are also told they hit a player. On any tile edge check, collision value 8 applies environmental
 * damage from the difficulty engine with a knockback of 50.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    //"hitbox" that lets players take damage from weapons
    public class PlayerHitBox : Entity
    {
        /// <summary>
        /// Player who receives the damage. A null value sends all damage to the global player.
        /// </summary>
        public Player Owner = null;

        public PlayerHitBox()
        {
            // 32x32, so only contacts with this small area hurt the player.
            width = 32;
            height = 32;

            Weight = 0f;

            collidesWithEntities = true;
            // Tile collisions are on so the tile handlers below can detect damaging tiles.
            collidesWithTiles = true;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Clearing velocity before the base update keeps the base from moving the box.
            Velocity = Vector2.Zero;

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Debug view: a see-through green rectangle at Position with the box's size.
            spriteBatch.Draw(game.Empty, new Rectangle((int)Position.X, (int)Position.Y, width, height), new Color(0, 128, 0, 128));
        }

        protected override bool isRelevant(Entity entity)
        {
            //only hurt on enemies & enemy bullets
            if (entity is Enemy || entity is EnemyBullet)
            {
                return true;
            }
            return false;
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            // Entities flagged to ignore collisions do no harm even though isRelevant accepted
            // them.
            if (other.IgnoreAllCollisions)
            {
                return;
            }

            //take damage & knockback from enemies
            if (other is Enemy)
            {
                if (Owner != null)
                {
                    // The second argument is the enemy's knockback. The tile handlers below pass a
                    // fixed 50 in that place.
                    Owner.TakeDamage(((Enemy)other).MeleeDamage, ((Enemy)other).Knockback);
                }
                else
                {
                    Game1.Player.TakeDamage(((Enemy)other).MeleeDamage, ((Enemy)other).Knockback);
                }
                ((Enemy)other).OnHitPlayer();
            }
            //let bullets apply their own effect on players
            else if (other is EnemyBullet)
            {
                if (Owner != null)
                {
                    Owner.TakeDamage(((EnemyBullet)other).DamageAmount, ((EnemyBullet)other).Knockback);
                }
                else
                {
                    Game1.Player.TakeDamage(((EnemyBullet)other).DamageAmount, ((EnemyBullet)other).Knockback);
                }
            }
        }

        //take environmental damage if in dangerous tiles (such as lava)
        protected override void onTileCollision_Ceiling(int currentJ)
        {
            // Checks the collision grid at this edge. Only value 8 hurts, and every other value is
            // ignored.
            int tileType = game.CurrentLevel.Grid_Collision[minI, currentJ];
            if (tileType == 8)
            {
                if (Owner == null)
                {
                    // Damage comes from the difficulty engine, so it changes with difficulty, and
                    // the knockback is a fixed 50.
                    Game1.Player.TakeDamage(MIRIZODifficultyEngine.GetInstance().GetEnvironmentalDamage(), 50);                    
                }
                else
                {
                    Owner.TakeDamage(MIRIZODifficultyEngine.GetInstance().GetEnvironmentalDamage(), 50);   
                }
            }
        }
        protected override void onTileCollision_Floor(int currentJ)
        {
            // The floor check reads the row at maxI with the same value-8 rule as the ceiling.
            int tileType = game.CurrentLevel.Grid_Collision[maxI, currentJ];
            if (tileType == 8)
            {
                if (Owner == null)
                {
                    Game1.Player.TakeDamage(MIRIZODifficultyEngine.GetInstance().GetEnvironmentalDamage(), 50);
                }
                else
                {
                    Owner.TakeDamage(MIRIZODifficultyEngine.GetInstance().GetEnvironmentalDamage(), 50);
                }
            }
        }
        protected override void onTileCollision_LeftSide(int currentI)
        {
            // The left edge reads column minJ at the given row. Only 8 causes damage.
            int tileType = game.CurrentLevel.Grid_Collision[currentI, minJ];
            if (tileType == 8)
            {
                if (Owner == null)
                {
                    Game1.Player.TakeDamage(MIRIZODifficultyEngine.GetInstance().GetEnvironmentalDamage(), 50);
                }
                else
                {
                    Owner.TakeDamage(MIRIZODifficultyEngine.GetInstance().GetEnvironmentalDamage(), 50);
                }
            }
        }
        protected override void onTileCollision_RightSide(int currentI)
        {
            // The right edge reads column maxJ at the given row. Only 8 causes damage.
            int tileType = game.CurrentLevel.Grid_Collision[currentI, maxJ];
            if (tileType == 8)
            {
                if (Owner == null)
                {
                    Game1.Player.TakeDamage(MIRIZODifficultyEngine.GetInstance().GetEnvironmentalDamage(), 50);
                }
                else
                {
                    Owner.TakeDamage(MIRIZODifficultyEngine.GetInstance().GetEnvironmentalDamage(), 50);
                }
            }
        }
    }
}
