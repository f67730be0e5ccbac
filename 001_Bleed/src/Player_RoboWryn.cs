/*
 * A player variant whose energy comes from action codes passed to addEnergy_roboWrynOnly rather
 * than from recovery, and whose cooldowns advance 10% faster. Each reset starts it at 10 energy.
 * Its own sprite sheet supplies both the energy-gain particles and the damage sparks. An action
 * code maps to an amount, shotgun and chainsaw hits override that amount, particles appear when it
 * is positive, and then it is added to Energy.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Player_RoboWryn : Player
    {
        private const float COOLDOWN_TIMER_MODIFIER = 1.1f;

        private const float ENERGY_DESTRUCTIBLE_OBJECT = 0.25f;
        private const float ENERGY_INVINCIBLE_ENEMY = 0.1f;
        private const float ENERGY_KILLED_ENEMY = 0f;
        private const float ENERGY_DODGED = 1f;

        public Player_RoboWryn()
        {
            ENERGY_DRAIN_SPEED = 0.25f;
            // Both recovery speeds are zero, so the amounts from addEnergy_roboWrynOnly are how
            // this variant regains energy.
            ENERGY_RCOVR_SPEED = 0f;
            ENERGY_RCOVR_SPEED_TURBO = 0f;
            TIME_RESTRICTION_LIFTED_AT = 2.5f;

            INPUT_ROTATES_ARMS_WHEN_COOLDOWN_IS_ACTIVE = false;
        }

        public override void customLoadContent()
        {
            base.customLoadContent();
            // Assigned after the base call, so this sheet is the one left in t_playerSpriteSheet.
            t_playerSpriteSheet = game.Content.Load<Texture2D>("Sprites/Player/player_roboWryn");
        }

        
        public override void Reset()
        {
            base.Reset();

            // Set after base.Reset so that this starting value is the one that holds.
            Energy = 10;
        }

        protected override void incrementCooldownTimer(int elapsedTimeMilliseconds)
        {
            // Truncation to int drops the fraction: 16 ms becomes 17.6, then 17, while 5 ms
            // becomes 5.5, then 5, with no gain.
            elapsedTimeMilliseconds = (int)(elapsedTimeMilliseconds * COOLDOWN_TIMER_MODIFIER);

            base.incrementCooldownTimer(elapsedTimeMilliseconds);
        }

        public override void addEnergy_roboWrynOnly(int action)
        {
            // Codes outside 0–4 add no energy and spawn no particles.
            if (action < 0 || action > 4)
            {
                return;
            }

            float preparedEnergy = 0;
            switch (action)
            {
                case 0:
                    //destructible object
                    preparedEnergy = ENERGY_DESTRUCTIBLE_OBJECT;

                    break;
                case 1:
                    //invincible enemy
                    preparedEnergy = ENERGY_INVINCIBLE_ENEMY;
                    
                    break;
                case 2:
                    //deal damage
                    preparedEnergy = weaponList[(int)CurrentWeapon].AMMO * ENERGY_DESTRUCTIBLE_OBJECT;
                    
                    break;
                case 3:
                    //killed an enemy
                    preparedEnergy = ENERGY_KILLED_ENEMY;

                    break;
                case 4:
                    //dodged an attack
                    preparedEnergy = ENERGY_DODGED;

                    break;
            }

            //special cases for bigger ammo weapons
            if (action == 2)
            {
                // Replaces the ammo-based amount with a fixed one: 0.375 for Shotgun and 0.3125
                // for Chainsaw.
                if (CurrentWeapon == WeaponType.Shotgun)
                {
                    preparedEnergy = 1.5f * ENERGY_DESTRUCTIBLE_OBJECT;
                }
                if (CurrentWeapon == WeaponType.Chainsaw)
                {
                    preparedEnergy = 1.25f * ENERGY_DESTRUCTIBLE_OBJECT;
                }
            }
            
            //special energy gain particles
            if (preparedEnergy > 0f)
            {
                Vector2 dir = Vector2.Zero;
                for (int a2 = 0; a2 < 3; a2++)
                {
                    dir = GetRandom360Vector2();
                    // Each particle starts 96–255 units out in a random direction and moves back
                    // toward Center.
                    ParticleFactory.getInstance().MakeGenericParticle(Center + dir * (float)Game1.RandomNumber.Next(96, 256),
                        -dir * (float)Game1.RandomNumber.Next(4, 16), t_playerSpriteSheet,
                        new Rectangle(32, 200, 2, 2), Game1.RandomNumber.Next(8, 16), 0.95f, 224,
                        12, 0, 0f, new Vector2(1f, 1f), 1, 0, false, 0f, Color.White);
                }
            }

            Energy += preparedEnergy;
        }

        private void makeSparks(int numberOfSparks)
        {
            Vector2 startVector = Vector2.Zero;
            for (int a = 0; a < numberOfSparks; a++)
            {
                startVector = GetRandom360Vector2();
                // Sparks start 64–127 units out and fly outward, each rotated to its direction,
                // using one of five 20-pixel frames from x 198 to x 278.
                ParticleFactory.getInstance().MakeGenericParticle(Center + (startVector * (float)Game1.RandomNumber.Next(64, 128)),
                    startVector * (float)Game1.RandomNumber.Next(10, 20), t_playerSpriteSheet,
                    new Rectangle(198 + (20 * Game1.RandomNumber.Next(0, 5)), 160, 20, 20),
                    5f, 1f, 255, 16, Vector2ToRadians(startVector), 0f, new Vector2(10f, 10f), 1, 0,
                    false, 0f, Color.White);
            }
        }

        protected override void damageFX()
        {
            makeSparks(5);

            base.damageFX();
        }
    }
}
