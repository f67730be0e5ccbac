using Microsoft.Xna.Framework;

namespace RenneVel
{
    public partial class WE_DO_Chandelier
    {
        // Each falling piece is flung upwards and outwards and spins at its own speed
        private void getNewVelocityAndRotation(out Vector2 velocity, out float rotation)
        {
            // Next excludes its upper bound, so the speed multiplier is 5 to 11 and the spin is -5
            // to 5.
            velocity = GetRandomVector2(-60, 61) * Game1.RandomNumber.Next(5, 12);
            rotation = Game1.RandomNumber.Next(-5, 6);
        }
    }
}
