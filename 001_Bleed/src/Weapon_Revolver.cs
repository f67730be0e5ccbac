/*
 * Semi-auto revolver. Each Fire spawns one bullet and a muzzle flare, shakes the camera along the
 * aim, plays base sound and rumble, and adds two melee hits. At most three revolver bullets can be
 * live.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class Weapon_Revolver : Weapon
    {
        public Weapon_Revolver() : base()
        {
            Name = "Revolver";
            
            cooldown = 225;
            // With semiAuto set, COOLDOWN reports -225.
            semiAuto = true;
            weaponSFX = "sfxRevolver";
            rumbleInfo.RumbleTimer = 50;
            rumbleInfo.RumbleDegrade = 1.0f;
            rumbleInfo.RumbleAmount = new Vector2(0.8f, 0.5f);

            MUZZLE_POSITION = new Vector2(5, -25) * 4;
            AMMO = 7.5f;
        }

        public override void Fire(Vector2 position, Vector2 direction, Player instigator)
        {
            // At three active bullets the whole shot is skipped, including sound, rumble and
            // melee.
            if (EntityFactory.FindAllActive<PlayerBullet_Revolver>().Count >= 3)
                return;

            EntityFactory.getInstance().makePB_Revolver(position, direction);
            ParticleFactory.getInstance().MakeP_RevolverFlare(position, direction);

            Game1.Camera.Shake(direction, 15, 0.65f);

            base.Fire(position, direction, instigator);

            // Instant Melee attack
            EntityFactory.getInstance().makePB_Melee(direction, (int)(14 * MIRIZODifficultyEngine.GetInstance().MeleeDamagePercent), 64);
            // Each hit deals 14 times the difficulty percent, truncated: a percent of 0.8 gives
            // 11.
            EntityFactory.getInstance().makePB_Melee(direction, (int)(14 * MIRIZODifficultyEngine.GetInstance().MeleeDamagePercent), 128);
        }

        public override void DrawFrontArm(SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            spriteBatch.Draw(texture, frontArmCenter, new Rectangle(66, 0, 20, 40), Color.White, armRotation, new Vector2(10, 32), 4f, spriteEffects, 0);
        }

        public override void DrawBackArm(SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
        }
    }
}
