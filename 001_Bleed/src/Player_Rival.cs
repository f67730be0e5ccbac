/*
 * Gives a playable character a single energy pool that pays for shots and dodges. A shot costs its
 * weapon's ammo value times 1.75, scaled by entity time speed; starting a dodge costs a flat 7.5.
 * The constructor's energy constants tune how that pool drains and recovers. While jump is held
 * the dodge continues, charging energy each update until it runs low.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class Player_Rival : Player
    {
        private const float AMMO_MODIFIER = 1.75f;
        private const float DODGE_INITIATE_COST = 7.5f;
        private const float DODGE_PASSIVE_COST = 0.875f;

        public Player_Rival()
        {
            ENERGY_DRAIN_SPEED = 0.125f;
            ENERGY_RCOVR_SPEED = 0.65f;
            ENERGY_RCOVR_SPEED_TURBO = 0.65f;
            TIME_RESTRICTION_LIFTED_AT = 5f;
        }
        
        public override void customLoadContent()
        {
            base.customLoadContent();
            t_playerSpriteSheet = game.Content.Load<Texture2D>("Sprites/Player/player_rival");
        }

        protected override void fireWeapon(Vector2 shotVector)
        {
            // Refuses the shot without spending anything if paying would go negative; e.g. ammo 4
            // at time speed 1 costs 7, so 6 energy blocks it.
            if (Energy - weaponList[(int)CurrentWeapon].AMMO * EntityTimeSpeed * AMMO_MODIFIER < 0)
            {
                return;
            }

            Energy -= weaponList[(int)CurrentWeapon].AMMO * EntityTimeSpeed * AMMO_MODIFIER;

            base.fireWeapon(shotVector);
        }

        protected override void dodge_initiate(Vector2 direction)
        {
            // A dodge needs at least the full 7.5 energy up front or nothing happens.
            if (Energy - DODGE_INITIATE_COST < 0)
            {
                return;
            }

            Energy -= DODGE_INITIATE_COST;

            base.dodge_initiate(direction);

            //has unlimited dodges, hijacked the control state for the passive
            dodgesRemaining = 999;
        }

        protected override void dodge_persist(int elapsedTimeMilliseconds)
        {
            if (MIRIZOInputerHelper.IsButtonDown(Game1.CurrentData.GamePad_Button_Jump, Game1.gps) ||
                Game1.kbs.IsKeyDown(Game1.CurrentData.Keys_Win_Jump))
            {
                // Ends the dodge while one more tick's cost can still be paid, e.g. 1.5 energy at
                // time speed 1 leaves 0.625, below 0.875, so energy is zeroed.
                if (Energy - DODGE_PASSIVE_COST * Game1.TimeSpeed < DODGE_PASSIVE_COST)
                {
                    Energy = 0;
                    dodgeTimer = 0;
                    dodgeVector = Vector2.Zero;
                }
                else
                {
                    // Refreshing the timer every update keeps the dodge alive only while jump
                    // stays held.
                    dodgeTimer = 50;
                    Energy -= DODGE_PASSIVE_COST * Game1.TimeSpeed;
                }
            }
            else
            {
                // Releasing jump ends the dodge at once.
                dodgeTimer = 0;
                dodgeVector = Vector2.Zero;
            }
        }
    }
}
