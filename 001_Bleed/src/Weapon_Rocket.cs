/*
 * Each Fire shakes the camera along the aim and spawns one rocket, with no cap on live rockets. It
 * then runs base sound and rumble and adds one melee hit.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class Weapon_Rocket : Weapon
    {
        public Weapon_Rocket() : base()
        {
            Name = "Rocket Launcher";

            cooldown = 450;
            semiAuto = false;
            weaponSFX = "sfxRocket";
            rumbleInfo.RumbleTimer = 100;
            // Same rumble values as the homing launcher, which also uses the sfxRocket sound.
            rumbleInfo.RumbleDegrade = 0.99f;
            rumbleInfo.RumbleAmount = new Vector2(0.4f, 0.6f);

            MUZZLE_POSITION = new Vector2(3, -21) * 4;
            AMMO = 7f;
        }

        public override void Fire(Vector2 position, Vector2 direction, Player instigator)
        {
            Game1.Camera.Shake(direction, 8, 0.65f);
            
            EntityFactory.getInstance().makePB_Rocket(position, direction);

            // The melee hit that follows deals 30 times the difficulty percent, truncated; only
            // the shotgun's 35 is higher.
            base.Fire(position, direction, instigator);

            // Instant Melee attack
            EntityFactory.getInstance().makePB_Melee(direction, (int)(30 * MIRIZODifficultyEngine.GetInstance().MeleeDamagePercent), 64);
        }

        public override void DrawFrontArm(SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            spriteBatch.Draw(texture, frontArmCenter, new Rectangle(48, 0, 18, 42), Color.White, armRotation, new Vector2(9, 32), 4f, spriteEffects, 0);
        }

        public override void DrawBackArm(SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
        }
    }
}
