/*
 * Base weapon that holds per-weapon tuning (cooldown, ammo value, muzzle offset, sound, rumble)
 * and supplies the shared firing side effects. Each subclass calls base() and then overwrites
 * these fields. It spawns its own projectiles in an overridden Fire and calls base.Fire for sound
 * and controller rumble. The arm-drawing hooks draw nothing by default.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class Weapon
    {
        protected Game1 game;
        protected Texture2D texture;

        protected int cooldown = 500;
        public float AMMO = 1.0f;

        public Vector2 MUZZLE_POSITION = Vector2.Zero;
        protected bool semiAuto = false;

        protected string weaponSFX = null;
        protected RumbleInfo rumbleInfo = new RumbleInfo();

        public string Name = "";

        public Weapon()
        {
            game = Game1.GetInstance();
            rumbleInfo.RumbleTimer = 0;
            rumbleInfo.RumbleDegrade = 1.0f;
            rumbleInfo.RumbleAmount = Vector2.Zero;
            // Every weapon instance loads the weapons sprite sheet that the arm-drawing overrides
            // take their source rectangles from.
            texture = game.Content.Load<Texture2D>("Sprites/Player/weapons");
        }

        /// <summary>
        /// The sign carries the semiAuto flag: a semi-auto weapon with cooldown 250 reports -250,
        /// while a full-auto one with 35 reports 35.
        /// </summary>
        public int COOLDOWN 
        { 
            get 
            {
                if (semiAuto)
                    return -cooldown;

                return cooldown; 
            } 
        }

        public virtual void Fire(Vector2 position, Vector2 direction, Player instigator)
        {
            if (weaponSFX != null)
                MIRIZOAudioEngine.GetInstance().PlaySound(weaponSFX);

            // Rumble goes to the first controller unless a second player exists and fired the
            // shot; in that case the second player's controller is used.
            PlayerIndex rumblePlayer = Game1.ControllingPlayer;
            if (GameState_Playing.GetInstance().PLAYER_TWO != null && instigator == GameState_Playing.GetInstance().PLAYER_TWO)
                rumblePlayer = GameState_Playing.GetInstance().ControllingPlayerTWO;

            // The constructor leaves RumbleTimer at 0, so a weapon rumbles only if its subclass
            // sets a positive timer.
            if (rumbleInfo.RumbleTimer > 0)
                MIRIZORumbleEngine.GetInstance().RumbleController(rumblePlayer, rumbleInfo.RumbleTimer, rumbleInfo.RumbleDegrade, rumbleInfo.RumbleAmount);
        }

        public virtual void SecondaryAction()
        {

        }

        /// <summary>
        /// Picks a sprite column from the arm angle in radians: |rotation| 3.0 gives 1 (near pi),
        /// 0.1 gives 2 (near zero), and 1.5 gives 0, as does anything in between.
        /// </summary>
        protected int getAnimFrameXFromRotation(float rotation)
        {
            int animFrameX = 0;

            if (Math.Abs(rotation) >= 2.85f)
                animFrameX = 1;

            if (Math.Abs(rotation) <= 0.15f)
                animFrameX = 2;

            return animFrameX;
        }

        public virtual void DrawFrontArm(SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour) { }
        public virtual void DrawBackArm(SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour) { }
    }
}
