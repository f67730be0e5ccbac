/*
 * Rapid full-auto chainsaw (cooldown 35). Each Fire spawns a chainsaw projectile chosen by which
 * player fired, then takes its sound and rumble from base.Fire.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class Weapon_Chainsaw : Weapon
    {
        public Weapon_Chainsaw() : base()
        {
            Name = "Chainsaw";
            
            cooldown = 35;
            semiAuto = false;
            weaponSFX = "sfxChainsaw";
            rumbleInfo.RumbleTimer = 100;
            rumbleInfo.RumbleDegrade = 0.95f;
            rumbleInfo.RumbleAmount = new Vector2(0.2f, 0.7f);

            // Sprite-sheet offset multiplied by 4, matching the 4x scale used when the arm is
            // drawn.
            MUZZLE_POSITION = new Vector2(0, -6) * 4;
            AMMO = 1.8f;
        }

        public override void Fire(Vector2 position, Vector2 direction, Player instigator)
        {
            // A null instigator or the first player gets the P1 projectile; any other player gets
            // the P2 one.
            if (instigator == null || instigator == Game1.Player)
                EntityFactory.getInstance().makePB_Chainsaw_P1(position, direction, instigator);
            else
                EntityFactory.getInstance().makePB_Chainsaw_P2(position, direction, instigator);

            base.Fire(position, direction, instigator);
        }

        public override void DrawFrontArm(SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            // Drawn untinted in Color.White, so the drawColour argument is not applied.
            spriteBatch.Draw(texture, frontArmCenter, new Rectangle(86, 20, 10, 22), Color.White, armRotation, new Vector2(5, 16), 4f, spriteEffects, 0);
        }

        /// <summary>
        /// Left empty, so only the front arm shows the chainsaw.
        /// </summary>
        public override void DrawBackArm(SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
        }
    }
}
