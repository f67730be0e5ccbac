/*
 * A very large invincible, unflinching enemy area, drawn as a plain rectangle in debugColor, whose
 * contact damage Reset sets by difficulty. It is the only entity type E_JetSki_WithRider treats as
 * relevant for collisions.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class E_TunnelRoof : Enemy
    {
        public E_TunnelRoof()
        {
            width = 3520;
            height = 1300;
            collidesWithEntities = false;
            collidesWithTiles = false;
            drawOnTop = true;
            alwaysUpdate = true;
            Invincible = true;
            Unflinching = true;
            Health = 9999;
            MAX_HEALTH = 9999;
            DAMAGE = 10;
            Knockback = 20;
            // Calling Reset here sets the difficulty damage at construction; the 10 above survives
            // only for a difficulty outside the four listed cases.
            Reset();
        }
        public override void Reset()
        {
            switch (Game1.DifficultyLevel)
            {
                // Damage grows by 15 per difficulty step: 15, 30, 45, 60.
                case DifficultyLevel.Easy:
                    this.DAMAGE = 15;
                    break;
                case DifficultyLevel.Normal:
                    this.DAMAGE = 30;
                    break;
                case DifficultyLevel.Hard:
                    this.DAMAGE = 45;
                    break;
                case DifficultyLevel.VeryHard:
                    this.DAMAGE = 60;
                    break;
            }
            base.Reset();
        }
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The rectangle shakes with damageOffset on both axes.
            spriteBatch.Draw(game.Empty, new Rectangle((int)Position.X + damageOffset, (int)Position.Y + damageOffset, width, height), debugColor);
            base.customDraw(spriteBatch);
        }
    }
}
