/*
 * Turns a MIRIZOInput_Button value into a pressed or released test on a GamePadState. Digital
 * buttons and D-pad directions compare against ButtonState.Pressed. The analog triggers count as
 * pressed once they reach TRIGGER_PRESS_THRESHHOLD. Both methods are static and only read the
 * state they are given.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class MIRIZOInputerHelper
    {
        /// <summary>
        /// Trigger values run from 0 to 1, so a quarter pull counts as pressed.
        /// </summary>
        private const float TRIGGER_PRESS_THRESHHOLD = 0.25f;

        public MIRIZOInputerHelper()
        {

        }
        /// <summary>
        /// None and any value without a case here give false.
        /// </summary>
        public static bool IsButtonDown( MIRIZOInput_Button button , GamePadState gps )
        {
            if ( button == MIRIZOInput_Button.None )
            {
                return false;
            }
            switch ( button )
            {
                case MIRIZOInput_Button.A:
                    if ( gps.Buttons.A == ButtonState.Pressed )
                    {
                        return true;
                    }
                    return false;
                case MIRIZOInput_Button.B:
                    if (gps.Buttons.B == ButtonState.Pressed)
                    {
                        return true;
                    }
                    return false;
                case MIRIZOInput_Button.X:
                    if (gps.Buttons.X == ButtonState.Pressed)
                    {
                        return true;
                    }
                    return false;
                case MIRIZOInput_Button.Y:
                    if (gps.Buttons.Y == ButtonState.Pressed)
                    {
                        return true;
                    }
                    return false;
                case MIRIZOInput_Button.DPadUp:
                    if (gps.DPad.Up == ButtonState.Pressed)
                    {
                        return true;
                    }
                    return false;
                case MIRIZOInput_Button.DPadDown:
                    if (gps.DPad.Down == ButtonState.Pressed)
                    {
                        return true;
                    }
                    return false;
                case MIRIZOInput_Button.DPadLeft:
                    if (gps.DPad.Left == ButtonState.Pressed)
                    {
                        return true;
                    }
                    return false;
                case MIRIZOInput_Button.DPadRight:
                    if (gps.DPad.Right == ButtonState.Pressed)
                    {
                        return true;
                    }
                    return false;
                case MIRIZOInput_Button.LeftTrigger:
                    // Uses >= so a trigger at exactly 0.25 counts as pressed.
                    if (gps.Triggers.Left >= TRIGGER_PRESS_THRESHHOLD)
                    {
                        return true;
                    }
                    return false;
                case MIRIZOInput_Button.RightTrigger:
                    if (gps.Triggers.Right >= TRIGGER_PRESS_THRESHHOLD)
                    {
                        return true;
                    }
                    return false;
                case MIRIZOInput_Button.LeftShoulder:
                    if (gps.Buttons.LeftShoulder == ButtonState.Pressed)
                    {
                        return true;
                    }
                    return false;
                case MIRIZOInput_Button.RightShoulder:
                    if (gps.Buttons.RightShoulder == ButtonState.Pressed)
                    {
                        return true;
                    }
                    return false;
                case MIRIZOInput_Button.LStickButton:
                    if (gps.Buttons.LeftStick == ButtonState.Pressed)
                    {
                        return true;
                    }
                    return false;
                case MIRIZOInput_Button.RStickButton:
                    if (gps.Buttons.RightStick == ButtonState.Pressed)
                    {
                        return true;
                    }
                    return false;
            }
            return false;
        }
        /// <summary>
        /// None is treated as released here, while IsButtonDown also reports it as not down. Every
        /// other value is the negation of IsButtonDown.
        /// </summary>
        public static bool IsButtonUp( MIRIZOInput_Button button , GamePadState gps )
        {
            if ( button == MIRIZOInput_Button.None )
            {
                return true;
            }
            return !IsButtonDown(button, gps);
        }
    }
}
