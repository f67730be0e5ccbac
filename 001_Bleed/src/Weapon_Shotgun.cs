/*
 * Each Fire shows a muzzle flare and spawns a fixed number of pellets, then shakes the camera
 * hard. It runs base sound and rumble and adds two melee hits. There is no limit on live pellets.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class Weapon_Shotgun : Weapon
    {
        /// <summary>
        /// Number of makePB_Shotgun calls made per Fire.
        /// </summary>
        private const int PELLETS_PER_SHOT = 7;

        public Weapon_Shotgun() : base()
        {
            Name = "Shotgun";

            cooldown = 425;
            semiAuto = false;
            weaponSFX = "sfxShotgun";
            rumbleInfo.RumbleTimer = 100;
            rumbleInfo.RumbleDegrade = 1.0f;
            rumbleInfo.RumbleAmount = new Vector2(0.8f, 0.8f);

            MUZZLE_POSITION = new Vector2(3, -30) * 4;
            AMMO = 10f;
        }

        public override void Fire(Vector2 position, Vector2 direction, Player instigator)
        {
            ParticleFactory.getInstance().MakeP_ShotgunFlare(position, direction);

            // All seven pellets are given the same position and direction here.
            for (int i = 0; i < PELLETS_PER_SHOT; i++)
                EntityFactory.getInstance().makePB_Shotgun(position, direction);

            Game1.Camera.Shake(Vector2.Zero, 25, 0.95f);

            base.Fire(position, direction, instigator);

            // Instant Melee attack
            EntityFactory.getInstance().makePB_Melee(direction, (int)(35 * MIRIZODifficultyEngine.GetInstance().MeleeDamagePercent), 64);
            // Each hit deals 35 times the difficulty percent, truncated; at a percent of 1.0 both
            // deal 35, the highest melee damage of these weapons.
            EntityFactory.getInstance().makePB_Melee(direction, (int)(35 * MIRIZODifficultyEngine.GetInstance().MeleeDamagePercent), 128);
        }

        public override void DrawFrontArm(SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            spriteBatch.Draw(texture, frontArmCenter, new Rectangle(0, 32, 20, 44), Color.White, armRotation, new Vector2(10, 38), 4f, spriteEffects, 0);
        }

        public override void DrawBackArm(SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
        }
    }
}
