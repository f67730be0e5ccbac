/*
 * Plays the helicopter's crash after the fight. SetParameters places it, sets its facing and
 * clamps its starting tilt. Each update then wobbles the tilt, flies at a fixed speed toward a set
 * crash point, puffs smoke and plays rotor noise, until it comes within 8 units of that point and
 * explodes. Facing left mirrors the sprite and every attached part's offset, so the rotors and
 * core stay on the correct side of the body. The body, top rotor, tail rotor and core are drawn as
 * separate sprites placed from the shared tilt.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class CHALLENGE_WE_Helicopter_Outro : WorldEntity
    {
        private Texture2D texture;

        public CHALLENGE_WE_Helicopter_Outro()
        {
            width = 4 * 64;
            height = 4 * 64;
            Weight = 0;
            collidesWithEntities = false;
            collidesWithTiles = false;
            alwaysUpdate = true;
            ignoreAllCollisions = true;
            drawOnTop = false;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Helicopter");
        }

        /// <summary>
        /// World position the wreck heads for. Coming within 8 units of it ends the entity.
        /// </summary>
        private static readonly Vector2 CRASH_POINT = new Vector2(1440, 1344);

        private float rotation = 0f;
        private int topRotorFrame;
        private int topRotorTimer;
        private float coreRot;
        private bool facingRight = false;
        private float tailRotorRot = 0f;

        private int smokeTimer = 0;
        private int rotorNoise = 0;
        private Vector2 smokeVector = Vector2.Zero;

        /// <summary>
        /// Multiplied into part offsets to negate their X when facing left, matching the horizontal
        /// flip in spriteEffects.
        /// </summary>
        private Vector2 flipVector { get { if (facingRight) { return new Vector2(1, 1); } else { return new Vector2(-1, 1); } } }
        private SpriteEffects spriteEffects { get { if (facingRight) { return SpriteEffects.None; } else { return SpriteEffects.FlipHorizontally; } } }

        /// <summary>
        /// Each part offset is scaled by the 4x draw scale, mirrored, then rotated by the tilt.
        /// Before rotation the tail rotor sits at (56, 448) from the center facing right and at
        /// (-56, 448) facing left.
        /// </summary>
        private Vector2 topRotorPos { get { return Center + Vector2.Transform(new Vector2(-13, 0 * 4) * 4 * flipVector, Matrix.CreateRotationZ(rotation)); } }
        private Vector2 tailRotorPos { get { return Center + Vector2.Transform(new Vector2(14, 28 * 4) * 4 * flipVector, Matrix.CreateRotationZ(rotation)); } }
        private Vector2 corePos { get { return Center + Vector2.Transform(new Vector2(33, -1) * 4 * flipVector, Matrix.CreateRotationZ(rotation)); } }

        public void SetParameters(Vector2 center, bool facingRight, float rotation)
        {
            Center = center;
            this.facingRight = facingRight;
            if (facingRight)
            {
                // Keeps the starting angle within 110 to 130 degrees facing right, or -130 to -110
                // facing left, close to the band the update then wobbles inside.
                rotation = MathHelper.Clamp(rotation, MathHelper.ToRadians(110), MathHelper.ToRadians(130));
            }
            else
            {
                rotation = MathHelper.Clamp(rotation, MathHelper.ToRadians(-130), MathHelper.ToRadians(-110));
            }
            this.rotation = rotation;


            // Restarting the counter delays the first rotor sound until just over 100 ms after
            // placement.
            rotorNoise = 0;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Calculate vector to the arena floor
            {
                if (facingRight)
                {
                    // Each update eases 10% toward a fresh random angle from 100 to 129 degrees
                    // (Next excludes its upper bound), so the tilt keeps jittering instead of
                    // settling.
                    rotation = MathHelper.Lerp(rotation, MathHelper.ToRadians(Game1.RandomNumber.Next(100, 130)), 0.1f);
                }
                else
                {
                    rotation = MathHelper.Lerp(rotation, MathHelper.ToRadians(Game1.RandomNumber.Next(-130, -100)), 0.1f);
                }

                // Speed is a constant 7 aimed at the crash point, so the wreck moves in a straight
                // line while the tilt wobbles.
                Velocity = CRASH_POINT - Center;
                Velocity.Normalize();
                Velocity *= 7;

                if ((CRASH_POINT - Center).Length() < 8)
                {
                    // Die only marks the entity dead. The rest of this update, including the base
                    // update, still runs for this frame.
                    Die();
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);

            // Update animation
            {
                topRotorTimer += elapsedTimeMilliseconds;
                if (topRotorTimer > 12)
                {
                    topRotorFrame += 1;
                    if (topRotorFrame > 3)
                    {
                        topRotorFrame = 0;
                    }
                    topRotorTimer = 0;
                }

                // Scaled by TimeSpeed, so slowed time also slows the spin of the core and the tail
                // rotor.
                coreRot -= 0.0075f * Game1.TimeSpeed;
                tailRotorRot += 0.5f * Game1.TimeSpeed;
            }
            
            // Puff some smoke
            {
                smokeTimer += elapsedTimeMilliseconds;
                if (smokeTimer > 62)
                {
                    // Smoke appears at a random point 0 to 316 units along the facing and -360 to
                    // 356 across it, mirrored and rotated with the body so it stays over the
                    // wreck.
                    smokeVector = Vector2.Transform(new Vector2(Game1.RandomNumber.Next(0, 80) * 4, Game1.RandomNumber.Next(-90, 90) * 4) * flipVector, Matrix.CreateRotationZ(rotation));
                    // The fire sound plays on one puff in three.
                    if (Game1.RandomNumber.Next(0, 3) == 0)
                    { MIRIZOAudioEngine.GetInstance().PlaySound("sBotFire"); }
                    ParticleFactory.getInstance().MakeGenericParticle(Center + smokeVector, Entity.GetRandom360Vector2() * 4,
                        texture, new Rectangle(0 * 1, 19 * 16, 2 * 16, 2 * 16), 5, 1, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true, 0, Color.White);

                    smokeTimer = 0;
                }
            }

            // Rotor noise
            {
                rotorNoise += elapsedTimeMilliseconds;
                if (rotorNoise > 100)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("heli_rotors");
                    rotorNoise = 0;
                }
            }
        }

        private void Die()
        {
            Alive = false;
            EntityFactory.getInstance().makeWE_BossExplosion(Center);
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Body 
            spriteBatch.Draw(
                texture,
                Center,
                new Rectangle(
                    new Point(
                        0, 0 * 1),
                    new Point(162, 240)),
                Color.White, 
                rotation,
                new Vector2(81, 30 * 4), 
                4f, 
                spriteEffects,
                0);

            // Top Rotor
            spriteBatch.Draw(
                texture,
                topRotorPos,
                new Rectangle(
                    new Point(
                        162 + (topRotorFrame * 16), 0 * 1),
                    new Point(16, 204)),
                Color.White, 
                rotation,
                new Vector2(2 * 4, 102), 
                4f, 
                spriteEffects, 
                0);

            // Tail Rotor
            if (topRotorFrame % 2 == 0)
            {
                // Drawn only on top rotor frames 0 and 2, so the tail rotor flickers on alternate
                // frames while spinning by tailRotorRot.
                spriteBatch.Draw(
                    texture,
                    tailRotorPos,
                    new Rectangle(
                        new Point(
                            162, 204),
                        new Point(52, 52)),
                    Color.White, 
                    rotation + tailRotorRot,
                    new Vector2(6.5f * 4, 6.5f * 4), 
                    4f, 
                    spriteEffects, 
                    0);
            }

            // Core
            spriteBatch.Draw(
                texture,
                corePos,
                new Rectangle(
                    new Point(
                        188, 256),
                    new Point(26, 26)),
                Color.White, 
                rotation + coreRot,
                new Vector2(13, 13), 
                4f, 
                spriteEffects,
                0);

            base.customDraw(spriteBatch);
        }
    }
}
