/*
 * Each Fire spawns a flame projectile ahead of the muzzle and shakes the camera. It then runs base
 * sound and rumble and adds two melee hits. Firing stops while too many flame projectiles are
 * live.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class Weapon_Flamethrower : Weapon
    {
        public Weapon_Flamethrower() : base()
        {
            Name = "Flamethrower";

            cooldown = 58;
            semiAuto = false;
            weaponSFX = "sfxFlamethrower";
            rumbleInfo.RumbleTimer = 100;
            rumbleInfo.RumbleDegrade = 0.95f;
            rumbleInfo.RumbleAmount = new Vector2(0.1f, 0.1f);

            MUZZLE_POSITION = new Vector2(-4, -34) * 4;
            AMMO = 1.8f;
        }

        public override void Fire(Vector2 position, Vector2 direction, Player instigator)
        {
            // With 16 flame projectiles already active the shot is dropped entirely: no shake,
            // sound, rumble or melee.
            if (EntityFactory.FindAllActive<PlayerBullet_Flamethrower>().Count >= 16)
                return;

            //Particle Limits.
            Game1.Camera.Shake(Vector2.Zero, 4.0f);
            // The flame spawns 16*4 = 64 units along direction, so with a unit direction (1,0) it
            // starts 64 to the right of position.
            EntityFactory.getInstance().makePB_Flamethrower(position + direction * 16 * 4, direction);

            base.Fire(position, direction, instigator);

            // Instant Melee attack
            EntityFactory.getInstance().makePB_Melee(direction, (int)(6 * MIRIZODifficultyEngine.GetInstance().MeleeDamagePercent), 64);
            // Damage is 6 scaled by the difficulty percent and truncated by the int cast: a
            // percent of 1.5 gives 9, and 0.4 gives 2.
            EntityFactory.getInstance().makePB_Melee(direction, (int)(6 * MIRIZODifficultyEngine.GetInstance().MeleeDamagePercent), 128);
        }

        public override void DrawFrontArm(SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            spriteBatch.Draw(texture, frontArmCenter, new Rectangle(96, 30, 32, 46), Color.White, armRotation, new Vector2(16, 40), 4f, spriteEffects, 0);
        }

        public override void DrawBackArm(SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
        }
    }
}
