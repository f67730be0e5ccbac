/*
 * Semi-auto katana. Each swing places a slash projectile ahead of the player, pushed further along
 * the player's movement, and switches the slash sprite frame. The slash is drawn on the back arm;
 * the front arm draws nothing.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class Weapon_Katana : Weapon
    {
        /// <summary>
        /// Sprite column (0 to 2) that DrawBackArm uses for the slash; Fire changes it on every
        /// swing.
        /// </summary>
        int randomFrameX = 0;

        public Weapon_Katana() : base()
        {
            Name = "Katana";

            cooldown = 250;
            semiAuto = true;
            weaponSFX = "sfxKatana";
            rumbleInfo.RumbleTimer = 75;
            rumbleInfo.RumbleDegrade = 1.0f;
            rumbleInfo.RumbleAmount = new Vector2(0.2f, 0.2f);

            MUZZLE_POSITION = new Vector2(0, 0);
            AMMO = 5.0f;
        }

        public override void Fire(Vector2 position, Vector2 direction, Player instigator)
        {
            Game1.Camera.Shake(direction, 8, 0.65f);

            // instigator is dereferenced here, so this weapon needs a non-null Player.
            Vector2 velocityVector = instigator.Velocity;
            // On the ground, vertical motion is ignored and horizontal speed under 5 counts as
            // standing still, so slight drift does not shift the slash.
            if (instigator.onGround)
            {
                velocityVector.Y = 0;
                if (Math.Abs(velocityVector.X) < 5)
                    velocityVector.X = 0;
            }

            if (velocityVector != Vector2.Zero)
                velocityVector.Normalize();

            // Standing still and facing (1,0), the slash appears 100 units right of position;
            // running right adds another 100.
            EntityFactory.getInstance().makePB_Katana(position + (direction * 25 * 4) + (velocityVector * 25 * 4), direction);

            int rnd = randomFrameX;
            // Rerolls until the frame differs from the last one, so two swings in a row never
            // share a frame.
            while (rnd == randomFrameX)
                rnd = Game1.RandomNumber.Next(0, 3);
            randomFrameX = rnd;

            base.Fire(position, direction, instigator);
        }

        public override void DrawFrontArm(SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            
        }

        public override void DrawBackArm(SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            spriteBatch.Draw(texture, backArmCenter, new Rectangle(randomFrameX * 64, 84, 64, 64), new Color(192, 192, 192), armRotation, new Vector2(32, 32), 4f, spriteEffects, 0);
        }
    }
}
