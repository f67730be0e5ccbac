/*
 * Counts the player's near misses. A 320x320 box is re-centered on the global player on every
 * update, and it runs its base update only while the player is dodging. Touching an enemy or enemy
 * bullet reports one dodge to the HUD, then blocks further reports for 200 ms. The pause timer
 * keeps counting down whether or not the player is dodging.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    //"collision area" for checking if players dodged incoming bullets/weapons
    public class PlayerDodgeDetector : Entity
    {
        private const int PAUSE_TIME = 200; //time where nothing can be "dodged" until next dodge attempt
        private int pauseTimer = 0;

        public PlayerDodgeDetector()
        {
            width = 320;
            height = 320;

            Weight = 0f;

            collidesWithEntities = true;
            collidesWithTiles = false;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            Velocity = Vector2.Zero;

            // Always follows the global player, never a second player.
            Center = Game1.Player.Center;

            if (pauseTimer > 0)
            {
                pauseTimer -= elapsedTimeMilliseconds;
                if (pauseTimer <= 0)
                {
                    pauseTimer = 0;
                }
            }

            // The base update is skipped unless the player is in a dodge.
            if (Game1.Player.InDodge)
            {
                base.customUpdate(elapsedTimeMilliseconds);
            }           
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Debug view: a see-through red rectangle over the box, drawn from Position with the
            // box's width and height.
            spriteBatch.Draw(game.Empty, new Rectangle((int)Position.X, (int)Position.Y, width, height), new Color(128, 0, 0, 128));
        }

        protected override bool isRelevant(Entity entity)
        {
            //only react to enemies & enemy bullets
            if (entity is Enemy || entity is EnemyBullet)
            {
                return true;
            }
            return false;
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if (pauseTimer > 0)
            {
                return;
            }          
            
            IJCHUDEngine.GetInstance().DodgedBullet();
            // Several bullets overlapping within 200 ms count as a single dodge.
            pauseTimer = PAUSE_TIME;
        }
    }
}
