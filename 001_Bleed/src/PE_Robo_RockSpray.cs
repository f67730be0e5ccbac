/*
 * Particle emitter that sprays lava rocks from the worm sprite sheet, set here to 12 particles per
 * second. Direction holds a unit vector. Each spawn turns that vector by a random angle, picks one
 * of three rock sizes with equal odds and places the rock 96 units from the emitter's center along
 * the turned direction.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class PE_Robo_RockSpray : ParticleEmitter
    {
        /// <summary>
        /// Points up by default, and a zero vector assigned through Direction is stored
        /// unnormalized.
        /// </summary>
        Vector2 normalizedDirection = new Vector2(0, -1); //default also used when you can't normalize it on the creation

        public PE_Robo_RockSpray()
        {
            this.width = 128;
            this.height = 128;

            particleTexture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_Worms");
            particlesPerSec = 12;
        }

        public Vector2 Direction
        {
            get { return normalizedDirection; }
            set
            {
                normalizedDirection = value;
                if (normalizedDirection != Vector2.Zero)
                {
                    normalizedDirection.Normalize();
                }
            }
        }

        protected override void spawnParticle()
        {
            spawnRock();
        }

        #region methods for spawning particles
        private void spawnRock()
        {
            // Next(-30, 31) gives a whole-degree spread of -30 to 30 inclusive, because the upper
            // bound is exclusive.
            Vector2 dir = Vector2.Transform(normalizedDirection, Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(
                -30, 30+1))));
            dir.Normalize();
            // Values 0, 1 and 2 select large, medium and small rocks, each with one chance in
            // three.
            int rand = Game1.RandomNumber.Next(0, 3);
            if (rand == 0)
            {
                ParticleFactory.getInstance().makeP_LavaRockLarge(
                    Center + (dir*96), //pos
                    dir, //dir
                    particleTexture); //texture
            }else if (rand == 1)
            {
                ParticleFactory.getInstance().makeP_LavaRockMedium(
                    Center + (dir*96), //pos
                    dir, //dir
                    particleTexture); //texture
            }
            else
            {
                ParticleFactory.getInstance().makeP_LavaRockSmall(
                    Center + (dir*96), //pos
                    dir, //dir
                    particleTexture); //texture
            }
        }
        #endregion

    }
}
