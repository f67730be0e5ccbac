/*
 * Fire drops a mine and runs base sound and rumble, while SecondaryAction sets off every active
 * mine at once. The same mine sprite is drawn in both hands.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class Weapon_Mines : Weapon
    {
        public Weapon_Mines() : base()
        {
            Name = "Remote Mines";
            
            cooldown = 400;
            semiAuto = false;
            weaponSFX = "sfxMine";
            rumbleInfo.RumbleTimer = 50;
            rumbleInfo.RumbleDegrade = 1.0f;
            rumbleInfo.RumbleAmount = new Vector2(0.25f, 0.1f);

            MUZZLE_POSITION = new Vector2(3, -11) * 4;
            AMMO = 8f;
        }

        public override void Fire(Vector2 position, Vector2 direction, Player instigator)
        {
            // No count of active mines is checked, so any number can be laid.
            EntityFactory.getInstance().makePB_Mine(position, direction);

            base.Fire(position, direction, instigator);
        }

        public override void SecondaryAction()
        {
            // Each active mine found is triggered; with none active the loop does nothing, and the
            // base hook is empty.
            List<PlayerBullet_Mine> activeMines = EntityFactory.FindAllActive<PlayerBullet_Mine>();
            foreach (PlayerBullet_Mine mine in activeMines)
                mine.TriggerManually();

            base.SecondaryAction();
        }

        public override void DrawFrontArm(SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            spriteBatch.Draw(texture, frontArmCenter, new Rectangle(86, 0, 16, 20), Color.White, armRotation, new Vector2(8, 15), 4f, spriteEffects, 0);
        }

        /// <summary>
        /// Uses the same source rectangle and origin as the front arm, so both hands show a mine.
        /// </summary>
        public override void DrawBackArm(SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            spriteBatch.Draw(texture, backArmCenter, new Rectangle(86, 0, 16, 20), Color.White, armRotation, new Vector2(8, 15), 4f, spriteEffects, 0);
        }     
    }
}
