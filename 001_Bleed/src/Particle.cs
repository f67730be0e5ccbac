/*
 * Defines one pooled visual particle that moves, spins, scales, fades and optionally plays a
 * horizontal strip of animation frames. setParameters re-arms a particle and marks it alive,
 * Teleport places it, and customUpdate advances it each frame until it fades out or a one-shot
 * animation ends. After that, Alive is false and the pool can reuse the object. Movement, spin,
 * scale and fade are all scaled by Game1.TimeSpeed.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Particle
    {
        /// <summary>
        /// The only sign the pool uses to tell free particles from busy ones.
        /// </summary>
        public bool Alive = false;

        private Vector2 position;
        private Vector2 velocity;
        private Texture2D texture;
        private Rectangle sourceDimensions;
        private Color color;

        private float scale;
        private float scaleFactor;
        private float alpha;
        /// <summary>
        /// Alpha lost per update, before scaling by TimeSpeed.
        /// </summary>
        private byte fadeSpeed;
        private float rotation;
        private float rotationSpeed;
        private Vector2 origin;
        /// <summary>
        /// Multiplies Game1.Gravity. 0 ignores gravity, and a negative value pushes the particle
        /// the opposite way to gravity.
        /// </summary>
        private float weight;

        private int fps;
        private int maxFrame;
        private bool oneShot;
        private int frame;
        private int frameTimer;

        public Particle(Game1 game)
        {
        }

        public Vector2 Position
        {
            get { return position; }
        }

        public void setParameters(Rectangle sourceDimensions, float initScale, float scaleFactor, byte initAlpha, byte fadeSpeed, float initRot, float rotationSpeed, Vector2? origin, int FPS, int maxFrame, bool oneShot, float weight, Vector2 velocity, Color color, Texture2D texture)
        {
            this.sourceDimensions = sourceDimensions;
            this.scale = initScale;
            this.scaleFactor = scaleFactor;
            this.alpha = initAlpha;
            this.fadeSpeed = fadeSpeed;
            this.rotation = initRot;
            this.rotationSpeed = rotationSpeed;
            // With no origin given, the particle rotates and scales about the centre of one frame.
            this.origin = origin ?? new Vector2(sourceDimensions.Width / 2f, sourceDimensions.Height / 2f);
            this.fps = FPS;
            this.maxFrame = maxFrame;
            this.oneShot = oneShot;
            this.weight = weight;
            this.velocity = velocity;
            this.color = color;
            this.texture = texture;

            // Animation state is cleared too, so a reused particle starts from its first frame.
            frame = 0;
            frameTimer = 0;
            Alive = true;
        }

        public void customUpdate(int elapsedTimeMilliseconds)
        {
            if (!Alive)
            {
                return;
            }

            velocity += Game1.Gravity * weight * Game1.TimeSpeed;
            Move(velocity);

            rotation += rotationSpeed * Game1.TimeSpeed;
            // Raising the factor to TimeSpeed makes the growth compound per unit of time: 1.025 at
            // TimeSpeed 1 grows 2.5% each update, and values below 1 shrink the particle.
            scale *= (float)Math.Pow(scaleFactor, Game1.TimeSpeed);

            // Fading ends the particle. Alpha 224 with fade 32 lasts 7 updates at TimeSpeed 1.
            alpha -= fadeSpeed * Game1.TimeSpeed;
            if (alpha <= 0)
            {
                Alive = false;
                return;
            }

            if (fps > 0)
            {
                frameTimer += elapsedTimeMilliseconds;
                // Frame length uses integer milliseconds, so 21 fps gives 1000 / 21 = 47 ms per
                // frame. The loop advances several frames after a long update.
                while (frameTimer >= 1000 / fps)
                {
                    frameTimer -= 1000 / fps;
                    frame++;
                    // One-shot particles die after showing frame maxFrame; the others wrap back to
                    // frame 0.
                    if (frame > maxFrame)
                    {
                        if (oneShot)
                        {
                            Alive = false;
                            return;
                        }
                        frame = 0;
                    }
                }
            }
        }

        public void customDraw(SpriteBatch spriteBatch)
        {
            if (!Alive)
            {
                return;
            }

            // Frames sit side by side, so frame n is read sourceDimensions.Width × n pixels to the
            // right of the first frame.
            spriteBatch.Draw(texture, position,
                new Rectangle(sourceDimensions.X + frame * sourceDimensions.Width, sourceDimensions.Y, sourceDimensions.Width, sourceDimensions.Height),
                new Color(color.R, color.G, color.B, (byte)alpha), rotation, origin, scale, SpriteEffects.None, 0);
        }

        public void Teleport(Vector2 position)
        {
            this.position = position;
        }

        public void Move(Vector2 adjustment)
        {
            // Teleport sets the position directly, while this scales the step by TimeSpeed.
            position += adjustment * Game1.TimeSpeed;
        }
    }

}
