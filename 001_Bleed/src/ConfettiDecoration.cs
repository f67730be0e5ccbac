/*
 * Holds the position, velocity, colour and rotation of one confetti piece, which starts off-screen
 * at (-250, -250).
 */
using Microsoft.Xna.Framework;

namespace RenneVel
{
    class ConfettiDecoration
    {
        public Vector2 Center = new Vector2(-250, -250);
        public Vector2 Velocity = Vector2.Zero;

        public Color ConfettiColour = Color.White;
        public float Rotation = 0;
    }
}
