/*
 * Builds a character whose arms, shots and cooldown come from its own weapon object instead of the
 * base weapon list, so weapon switching does nothing. A positive cooldown timer counts down after
 * a shot, while a negative one is a charge that climbs back to zero; with the aim stick and fire
 * inputs at rest that charge is clamped to -80. The dodge trail emits flame particles and plays a
 * sound every third particle, and the counter is reset when a dodge starts. Each update tints the
 * sprite with the HUD's style gauge colour.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class Player_White : Player
    {
        private const int TRAIL_SFX_EVERY = 3;

        /// <summary>
        /// Owns firing, cooldown length and arm drawing for this character.
        /// </summary>
        private Weapon_White weapon = new Weapon_White();
        private int trailSFXCounter = 0;

        public Player_White()
        {
            INPUT_ROTATES_ARMS_WHEN_COOLDOWN_IS_ACTIVE = false;
        }

        public override void customLoadContent()
        {
            base.customLoadContent();
            t_playerSpriteSheet = game.Content.Load<Texture2D>("Sprites/Player/player_white");
        }

        public override void Reset()
        {
            trailSFXCounter = 0;

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            // Set after the base update so the HUD colour is what gets drawn each frame.
            drawColour = IJCHUDEngine.GetInstance().StyleGaugeColor;
        }

        protected override void fireWeapon(Vector2 shotVector)
        {
            // Aim uses the shot vector with Y flipped, then the vector itself is flipped so the
            // weapon receives the same direction.
            a_armRotation = Vector2ToRadians(shotVector * new Vector2(1, -1));
            shotVector.Y *= -1;

            weapon.Fire(FrontHandWeapon, shotVector, this);
            cooldownTimer = weapon.COOLDOWN;
            weaponVector = shotVector;
            if (weaponVector != Vector2.Zero)
            {
                weaponVector.Normalize();
            }
            // Holds the aim pose for the cooldown's size plus 125 ms; a cooldown of 200 gives 325,
            // and a negative cooldown counts by its absolute value.
            weaponVectorTimer = Math.Abs(cooldownTimer) + 125;
        }

        protected override void incrementCooldownTimer(int elapsedTimeMilliseconds)
        {
            // Positive values are post-shot cooldown; zero or less is the charging branch.
            if (cooldownTimer > 0)
            {
                //Cool down
                cooldownTimer -= elapsedTimeMilliseconds;
                if (cooldownTimer <= 0)
                {
                    cooldownTimer = 0;
                }
            }
            else
            {
                //Not firing
                if (Game1.gps.ThumbSticks.Right.Length() < 0.5f)
                {
                    // With the right stick under half tilt and neither X nor left mouse pressed, a
                    // deep charge like -300 is raised to -80, so the next 16 ms update leaves -64.
                    if (Game1.gps.Buttons.X != ButtonState.Pressed && Game1.mouseState.LeftButton != ButtonState.Pressed && cooldownTimer < -80)
                    {
                        cooldownTimer = -80;
                    }
                }
                //Charge weapon
                cooldownTimer += elapsedTimeMilliseconds;

                // Charging never overshoots into positive cooldown.
                if (cooldownTimer >= 0)
                {
                    cooldownTimer = 0;
                }
            }
        }
        
        protected override void switchWeapons()
        {
            //Nothing happens
        }

        protected override void dodge_trailFX()
        {
            Vector2 startVector = dodgeVector;
            if (startVector != Vector2.Zero)
            {
                startVector.Normalize();
            }
            // Each flame starts about 96 units behind the dodge direction with random jitter,
            // moving forward at a randomly rotated speed.
            ParticleFactory.getInstance().MakeGenericParticle(Center - startVector * 96 + new Vector2(Game1.RandomNumber.Next(-32, 32), Game1.RandomNumber.Next(-32, 32)), Vector2.Transform(startVector * Game1.RandomNumber.Next(2, 8), Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-16, 16)))),
                ParticleFactory.particleLibrary, new Rectangle(0, 134, 32, 32), 4f, 1f, 255, 1, Vector2ToRadians(GetRandom360Vector2()), 0, 
                new Vector2(16f, 16f), 16, 5, true, 0, Color.White);

            //PLAY FLAMETHROWER SOUND EVERY X FLAMES
            trailSFXCounter--;
            // The counter starts at zero after a dodge begins, so the first flame plays the sound,
            // then every third one after it.
            if (trailSFXCounter <= 0)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("sfxFlamethrower");
                trailSFXCounter = TRAIL_SFX_EVERY;
            }
        } 
        
        protected override void dodge_initiateFX()
        {
            trailSFXCounter = 0;
        } 

        private void makeSparks(int numberOfSparks)
        {
            Vector2 startVector = Vector2.Zero;
            for (int a = 0; a < numberOfSparks; a++)
            {
                startVector = GetRandom360Vector2();
                // Sparks spawn 64 to 128 units out and fly outward, each using one of five
                // 20-pixel frames from the sheet row at y 160.
                ParticleFactory.getInstance().MakeGenericParticle(Center + (startVector * (float)Game1.RandomNumber.Next(64, 128)),
                    startVector * (float)Game1.RandomNumber.Next(10, 20), t_playerSpriteSheet,
                    new Rectangle(192 + (20 * Game1.RandomNumber.Next(0, 5)), 160, 20, 20),
                    5f, 1f, 255, 16, Vector2ToRadians(startVector), 0f, new Vector2(10f, 10f), 1, 0,
                    false, 0f, Color.White);
            }
        }

        protected override void damageFX()
        {
            makeSparks(5);

            base.damageFX();
        }

        protected override void drawBackArm(SpriteBatch spriteBatch)
        {
            weapon.DrawBackArm(spriteBatch, BackArmCenter, ArmRotation, armSpriteEffects, drawColour);
        }

        protected override void drawFrontArm(SpriteBatch spriteBatch)
        {
            weapon.DrawFrontArm(spriteBatch, FrontArmCenter, ArmRotation, armSpriteEffects, drawColour);
        }
    }
}
