/*
 * Invincible, unflinching enemy with 100 health, damage taken from the difficulty settings, and
 * nothing drawn. ShieldDied gives other code a public way to run its protected Die.
 */
namespace RenneVel
{
    public class E_ShieldBotDummy : Enemy
    {
        public E_ShieldBotDummy()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;

            width = 64; height = 64;
            Weight = 0;

            Knockback = 50;

            Invincible = true;
            Unflinching = true;
            Velocity.X = 0;
            Velocity.Y = 0;

            Reset();
        }

        public override void Reset()
        {
            this.Health = 100;
            MAX_HEALTH = 100;
            DAMAGE = MIRIZODifficultyEngine.GetInstance().GetShieldBotDamage();
            base.Reset();
        }

        public override void customDraw(Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch)
        {
            
        }

        public void ShieldDied()
        {
            Die();
        }
    }
}
