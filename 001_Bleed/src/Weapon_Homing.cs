/*
 * Each Fire launches one missile with a random angular jitter, shakes the camera along the aim,
 * plays base sound and rumble, and adds one melee hit. No more than five missiles can be live at
 * once.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class Weapon_Homing : Weapon
    {
        public Weapon_Homing() : base()
        {
            Name = "Homing Missiles";

            cooldown = 275;
            semiAuto = false;
            weaponSFX = "sfxRocket";
            rumbleInfo.RumbleTimer = 100;
            rumbleInfo.RumbleDegrade = 0.99f;
            rumbleInfo.RumbleAmount = new Vector2(0.4f, 0.6f);

            MUZZLE_POSITION = new Vector2(4, -20) * 4;
            AMMO = 7f;
        }

        public override void Fire(Vector2 position, Vector2 direction, Player instigator)
        {
            // Returning here skips the sound, rumble and melee hit as well as the missile.
            if (EntityFactory.FindAllActive<PlayerBullet_Homing>().Count >= 5)
                return;

            Game1.Camera.Shake(direction, 8, 0.65f);
            // Next(-20, 20) yields -20 through 19 degrees. Only the missile's direction is
            // rotated; base.Fire and the melee hit still use the unrotated direction.
            EntityFactory.getInstance().makePlayerBullet_Homing(position, Vector2.Transform(direction, Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-20, 20)))));

            base.Fire(position, direction, instigator);

            // Instant Melee attack
            EntityFactory.getInstance().makePB_Melee(direction, (int)(15 * MIRIZODifficultyEngine.GetInstance().MeleeDamagePercent), 64);
        }

        public override void DrawFrontArm(SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            spriteBatch.Draw(texture, frontArmCenter, new Rectangle(128, 0, 22, 42), Color.White, armRotation, new Vector2(11, 32), 4f, spriteEffects, 0);
        }

        public override void DrawBackArm(SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
        }
    }
}
