/*
 * Slow heavy shot (cooldown 700) that spawns one laser projectile, with no cap on live shots. It
 * shakes the camera strongly, then plays base sound and rumble and adds two melee hits.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class Weapon_Laser : Weapon
    {
        public Weapon_Laser() : base()
        {
            Name = "Laser Rifle";

            cooldown = 700;
            semiAuto = false;
            weaponSFX = "sfxLaser";
            // This is the longest rumble timer among these weapons: 250, where the others use 50
            // to 100.
            rumbleInfo.RumbleTimer = 250;
            rumbleInfo.RumbleDegrade = 0.95f;
            rumbleInfo.RumbleAmount = new Vector2(0.6f, 0.6f);

            MUZZLE_POSITION = new Vector2(2, -36) * 4;
            AMMO = 12.5f;
        }

        public override void Fire(Vector2 position, Vector2 direction, Player instigator)
        {
            // The laser spawns before sound and rumble; the melee hits come after them.
            EntityFactory.getInstance().makePB_Laser(position, direction);

            Game1.Camera.Shake(Vector2.Zero, 25, 0.95f);

            base.Fire(position, direction, instigator);

            // Instant Melee attack
            EntityFactory.getInstance().makePB_Melee(direction, (int)(10 * MIRIZODifficultyEngine.GetInstance().MeleeDamagePercent), 64);
            // Each hit deals 10 times the difficulty percent, truncated to int: a percent of 1.25
            // gives 12.
            EntityFactory.getInstance().makePB_Melee(direction, (int)(10 * MIRIZODifficultyEngine.GetInstance().MeleeDamagePercent), 128);
        }

        public override void DrawFrontArm(SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            spriteBatch.Draw(texture, frontArmCenter, new Rectangle(20, 32, 20, 52), Color.White, armRotation, new Vector2(10, 46), 4f, spriteEffects, 0);
        }

        public override void DrawBackArm(SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
        }
    }
}
