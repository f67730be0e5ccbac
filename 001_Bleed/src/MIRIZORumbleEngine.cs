/*
 * Drives gamepad vibration for up to four players, with one slot per PlayerIndex. RumbleController
 * starts a timed rumble and sets the motors at once. customUpdate counts each slot down, scales
 * its strength by the degrade factor every frame and sends the new strength. When the time runs
 * out it zeroes the slot.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class MIRIZORumbleEngine
    {
        private static MIRIZORumbleEngine instance;

        private RumbleInfo[] rumbles = new RumbleInfo[4];

        private MIRIZORumbleEngine()
        {
        }

        public static MIRIZORumbleEngine GetInstance()
        {
            if (instance == null)
            {
                instance = new MIRIZORumbleEngine();
            }
            return instance;
        }

        public void RumbleController(PlayerIndex pIndex, float rumbleTime, Vector2 rumbleAmount)
        {
            // A degrade of 1 keeps the strength constant until the time ends.
            RumbleController(pIndex, rumbleTime, 1.0f, rumbleAmount);
        }

        public void RumbleController(PlayerIndex pIndex, float rumbleTime, float rumbleDegrade, Vector2 rumbleAmount)
        {
            // When rumble is turned off in the save data, nothing is stored or sent.
            if (!Game1.CurrentData.RumbleEnabled)
                return;

            rumbles[(int)pIndex].RumbleTimer = rumbleTime;
            rumbles[(int)pIndex].RumbleDegrade = rumbleDegrade;
            rumbles[(int)pIndex].RumbleAmount = rumbleAmount;
            GamePad.SetVibration(pIndex, rumbleAmount.X, rumbleAmount.Y);
        }

        public void StopAllRumbles()
        {
            for (int i = 0; i < rumbles.Length; i++)
            {
                rumbles[i].RumbleTimer = 0;
                rumbles[i].RumbleAmount = Vector2.Zero;
                GamePad.SetVibration((PlayerIndex)i, 0, 0);
            }
        }

        public void customUpdate(GameTime gameTime)
        {
            for (int i = 0; i < rumbles.Length; i++)
            {
                // Idle slots are skipped, so their motors are not sent values every frame.
                if (rumbles[i].RumbleTimer <= 0)
                    continue;

                // rumbleTime is counted in milliseconds against the frame's elapsed time.
                rumbles[i].RumbleTimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (rumbles[i].RumbleTimer <= 0)
                {
                    rumbles[i].RumbleTimer = 0;
                    rumbles[i].RumbleAmount = Vector2.Zero;
                }
                else
                {
                    // Applied once per frame rather than per millisecond: a degrade of 0.9
                    // starting from (1, 1) gives 0.729 after three frames.
                    rumbles[i].RumbleAmount *= rumbles[i].RumbleDegrade;
                }
                GamePad.SetVibration((PlayerIndex)i, rumbles[i].RumbleAmount.X, rumbles[i].RumbleAmount.Y);
            }
        }
    }
}
