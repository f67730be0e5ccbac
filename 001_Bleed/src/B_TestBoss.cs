using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using RenneVel;

namespace RenneVel
{
    public class B_TestBoss : Boss
    {
        public B_TestBoss()
        {
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;

            this.width = 256;
            this.height = 256;

            this.Weight = 0;

            this.Health = 500;
            // Health starts equal to MAX_HEALTH, so the boss spawns full.
            this.MAX_HEALTH = 500;
            this.DAMAGE = 20;
            this.Knockback = 50;

            this.Invincible = false;
            this.Unflinching = false;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws a flat box covering the full 256x256 bounds with game.Empty tinted by
            // debugColor.
            spriteBatch.Draw(this.game.Empty, new Rectangle((int)this.Position.X, (int)this.Position.Y, width, height), debugColor);
        }
    }
}
