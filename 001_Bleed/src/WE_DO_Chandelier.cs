/*
 * Draws a chandelier as a destructible world object and, when it is destroyed, replaces it with 21
 * separate sprite pieces sent off as particles. The constructor's flag picks between two sprite
 * rows 209 texture pixels apart. That one offsetY is shared by the whole-sprite draw and by every
 * piece's source rectangle, so the pieces always come from the same row as the intact chandelier.
 * Destruction runs through Die, which plays a sound, spawns the pieces and then hands off to the
 * base class for the point award and death.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public partial class WE_DO_Chandelier : WE_DestructibleObject
    {
        /// <summary>
        /// Vertical shift into the entity texture, either 0 or 209; it is added to the y of every
        /// source rectangle in this class.
        /// </summary>
        private int offsetY = 0;

        /// <summary>
        /// Only the size and the sprite row are set here. Health and pointWorth keep the base class
        /// values of 1 and 2, because the base constructor runs before this body.
        /// </summary>
        public WE_DO_Chandelier(bool inLight) {
            width = 336;
            height = 64;
            if (inLight) {
                offsetY = 209;
            } else {
                offsetY = 0;
            }
        }

        public override void customDraw(SpriteBatch spriteBatch) {
            // Draws the 98x66 frame at scale 4, so it covers 392x264 on screen. The origin (49,53)
            // is the frame's horizontal middle and 53 of its 66 rows down, so Center lands near
            // the bottom of the chandelier rather than its middle.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center,
                new Rectangle(364, offsetY, 98, 66), Color.White, 0,
                new Vector2(49, 53), 4, SpriteEffects.None, 0);

            // Called after the chandelier sprite, so anything the base draw adds sits on top of
            // it.
            base.customDraw(spriteBatch);
        }

        // Special case, the chandelier has parts that fly everywhere when
        // destroyed!!! Woohoooo!!
        protected override void Die() {
            // Unlike WE_DO_Egg.Die there is no Alive check here. Through TriggerCollision this
            // runs only once, because base.Die clears Alive and later hits return early.
            MIRIZOAudioEngine.GetInstance().PlaySound("destructible_1");
            // Pieces are spawned before base.Die, while the object is still alive, using the
            // current Center and offsetY.
            makeChandelierParticles();
            // Adds pointWorth to the player's money and clears Alive.
            base.Die();
        }

        /// <summary>
        /// Spawns 21 pieces with one MakeGenericParticle call each. Positions are Center plus an
        /// offset written as sprite pixels times 4, the draw scale, so (26 * 4) is 104 world units
        /// from Center. The small Vector2 after rotation is about half of each source rectangle:
        /// 12x12 gives (6,6), 10x15 gives (5,8) and 8x17 gives (4,9).
        /// </summary>
        private void makeChandelierParticles() {
            // Shared by all pieces: velocity and rotation are overwritten before each call, while
            // particleFade and loops stay the same for every piece.
            Vector2 velocity = Vector2.Zero;
            float rotation = 0;
            float particleFade = 2.5f;
            byte loops = 4;

            // Top spike
            getNewVelocityAndRotation(out velocity, out rotation);
            // getNewVelocityAndRotation is called once before every piece, so no piece reuses the
            // previous piece's velocity or rotation. This 12x12 region at x 474 sits 31 rows into
            // the chosen sprite row.
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X, Center.Y - (20 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(474, (offsetY + 31), 12, 12), 4,
                1, 255, loops, 0, rotation, new Vector2(6, 6), 1, 0, false, particleFade, Color.White);
            
            // Center bulb
            getNewVelocityAndRotation(out velocity, out rotation);
            // Starts 140 world units above Center (35 * 4). This piece uses the only 10x15 region,
            // at the very top of the chosen sprite row.
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X, Center.Y - (35 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(464, (offsetY + 0), 10, 15), 4,
                1, 255, loops, 0, rotation, new Vector2(5, 8), 1, 0, false, particleFade, Color.White);
            
            // Bottom big spike
            getNewVelocityAndRotation(out velocity, out rotation);
            // This 5x11 region at x 476 is reused by 12 more pieces, the two long ones below and
            // all ten SPINNA ones. Only the position and the extra angle argument differ between
            // them.
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X, Center.Y - (11 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(476, (offsetY + 20), 5, 11), 4,
                1, 255, loops, 0, rotation, new Vector2(3, 6), 1, 0, false, particleFade, Color.White);

            // Right long
            getNewVelocityAndRotation(out velocity, out rotation);
            // The offset here is written in world units directly: 102 equals 25.5 sprite pixels at
            // scale 4.
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X, Center.Y - 102), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(476, (offsetY + 20), 5, 11), 4,
                1, 255, loops, 0, rotation, new Vector2(3, 6), 1, 0, false, particleFade, Color.White);

            // Left long
            getNewVelocityAndRotation(out velocity, out rotation);
            // An offset of 42 * 4 = 168 puts this piece the highest of all 21 above Center.
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X, Center.Y - (42 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(476, (offsetY + 20), 5, 11), 4,
                1, 255, loops, 0, rotation, new Vector2(3, 6), 1, 0, false, particleFade, Color.White);
            
            // Far Left Long
            getNewVelocityAndRotation(out velocity, out rotation);
            // Six pieces from here share the 8x17 region at x 463. They form three mirrored pairs,
            // with X offsets of 26, 29 and 39 sprite pixels on either side of Center and Y offsets
            // of 18 or 19 above it.
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X - (26 * 4), Center.Y - (18 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(463, (offsetY + 22), 8, 17), 4,
                1, 255, loops, 0, rotation, new Vector2(4, 9), 1, 0, false, particleFade, Color.White);
            // Left
            getNewVelocityAndRotation(out velocity, out rotation);
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X - (29 * 4), Center.Y - (19 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(463, (offsetY + 22), 8, 17), 4,
                1, 255, loops, 0, rotation, new Vector2(4, 9), 1, 0, false, particleFade, Color.White);
            // Center Left
            getNewVelocityAndRotation(out velocity, out rotation);
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X - (39 * 4), Center.Y - (18 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(463, (offsetY + 22), 8, 17), 4,
                1, 255, loops, 0, rotation, new Vector2(4, 9), 1, 0, false, particleFade, Color.White);
            // Right
            getNewVelocityAndRotation(out velocity, out rotation);
            // The next three pieces mirror the three left ones above by negating the X offset
            // while keeping the same Y offset.
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X + (26 * 4), Center.Y - (18 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(463, (offsetY + 22), 8, 17), 4,
                1, 255, loops, 0, rotation, new Vector2(4, 9), 1, 0, false, particleFade, Color.White);
            // Far Right
            getNewVelocityAndRotation(out velocity, out rotation);
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X + (29 * 4), Center.Y - (19 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(463, (offsetY + 22), 8, 17), 4,
                1, 255, loops, 0, rotation, new Vector2(4, 9), 1, 0, false, particleFade, Color.White);
            // Far Right
            getNewVelocityAndRotation(out velocity, out rotation);
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X + (39 * 4), Center.Y - (18 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(463, (offsetY + 22), 8, 17), 4,
                1, 255, loops, 0, rotation, new Vector2(4, 9), 1, 0, false, particleFade, Color.White);

            // SPINNA 1
            getNewVelocityAndRotation(out velocity, out rotation);
            // The ten SPINNA pieces pass a fixed angle (0, 45, 90 or 135 degrees, converted to
            // radians) where the other pieces pass 0. They also sit closer to Center, from 20
            // units below it to 44 above.
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X + (21 * 4), Center.Y + (5 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(476, (offsetY + 20), 5, 11), 4,
                1, 255, loops, MathHelper.ToRadians(90), rotation, new Vector2(3, 6), 1, 0, false, particleFade, Color.White);
            // SPINNA 2
            getNewVelocityAndRotation(out velocity, out rotation);
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X + (26 * 4), Center.Y + (2 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(476, (offsetY + 20), 5, 11), 4,
                1, 255, loops, MathHelper.ToRadians(45), rotation, new Vector2(3, 6), 1, 0, false, particleFade, Color.White);
            // SPINNA 3
            getNewVelocityAndRotation(out velocity, out rotation);
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X + (29 * 4), Center.Y - (8 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(476, (offsetY + 20), 5, 11), 4,
                1, 255, loops, MathHelper.ToRadians(0), rotation, new Vector2(3, 6), 1, 0, false, particleFade, Color.White);
            // SPINNA 4
            getNewVelocityAndRotation(out velocity, out rotation);
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X + (15 * 4), Center.Y - (2 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(476, (offsetY + 20), 5, 11), 4,
                1, 255, loops, MathHelper.ToRadians(135), rotation, new Vector2(3, 6), 1, 0, false, particleFade, Color.White);
            // SPINNA 5
            getNewVelocityAndRotation(out velocity, out rotation);
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X + (7 * 4), Center.Y - (11 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(476, (offsetY + 20), 5, 11), 4,
                1, 255, loops, MathHelper.ToRadians(0), rotation, new Vector2(3, 6), 1, 0, false, particleFade, Color.White);
            // SPINNA 6
            getNewVelocityAndRotation(out velocity, out rotation);
            // Pieces 6 to 10 mirror 1 to 5 across Center's X. The 45 and 135 degree angles swap
            // within each pair (180 - 45 = 135) to match the mirrored side, while 0 and 90 stay
            // the same.
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X - (21 * 4), Center.Y + (5 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(476, (offsetY + 20), 5, 11), 4,
                1, 255, loops, MathHelper.ToRadians(90), rotation, new Vector2(3, 6), 1, 0, false, particleFade, Color.White);
            // SPINNA 7
            getNewVelocityAndRotation(out velocity, out rotation);
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X - (26 * 4), Center.Y + (2 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(476, (offsetY + 20), 5, 11), 4,
                1, 255, loops, MathHelper.ToRadians(135), rotation, new Vector2(3, 6), 1, 0, false, particleFade, Color.White);
            // SPINNA 8
            getNewVelocityAndRotation(out velocity, out rotation);
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X - (29 * 4), Center.Y - (8 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(476, (offsetY + 20), 5, 11), 4,
                1, 255, loops, MathHelper.ToRadians(0), rotation, new Vector2(3, 6), 1, 0, false, particleFade, Color.White);
            // SPINNA 9
            getNewVelocityAndRotation(out velocity, out rotation);
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X - (15 * 4), Center.Y - (2 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(476, (offsetY + 20), 5, 11), 4,
                1, 255, loops, MathHelper.ToRadians(45), rotation, new Vector2(3, 6), 1, 0, false, particleFade, Color.White);
            // SPINNA 10
            getNewVelocityAndRotation(out velocity, out rotation);
            ParticleFactory.getInstance().MakeGenericParticle(
                new Vector2(Center.X - (7 * 4), Center.Y - (11 * 4)), velocity,
                game.CurrentLevel.EntityTexture, new Rectangle(476, (offsetY + 20), 5, 11), 4,
                1, 255, loops, MathHelper.ToRadians(0), rotation, new Vector2(3, 6), 1, 0, false, particleFade, Color.White);
        }
    }
}
