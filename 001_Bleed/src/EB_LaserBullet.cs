/*
 * An enemy bullet that spins to a random angle on reset and removes itself once its bounding box
 * no longer overlaps the camera view. On death it plays a hit sound and throws an impact flash
 * plus four sparks. Update runs the base update before the view check, and Die guards on Alive so
 * its effects play at most once per death.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;

namespace RenneVel
{
    public class EB_LaserBullet : EnemyBullet
    {
        public EB_LaserBullet()
        {
            width = 48;
            height = 48;

            Weight = 0;

            DAMAGE = 16;
        }

        public override void Reset()
        {
            // Picks a whole-degree angle from 0 to 359, since Next excludes its upper bound, and
            // stores it in radians; in this class it only sets how the sprite is turned in
            // customDraw.
            rotation = MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360));
            
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            base.customUpdate(elapsedTimeMilliseconds);

            // Keeps the bullet only while its box overlaps the view on both axes; the comparisons
            // are strict, so a box whose MinX equals the view's Right edge already counts as
            // outside.
            if (!((MinX < Game1.Camera.ViewArea.Right) &&
                (MaxX > Game1.Camera.ViewArea.Left) &&
                (MinY < Game1.Camera.ViewArea.Bottom) &&
                (MaxY > Game1.Camera.ViewArea.Top)))
            {
                // Sets Alive directly instead of calling Die, so leaving the view skips the hit
                // sound and particles, and any later Die call returns at its guard.
                Alive = false;
            }
        }
       
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws a 14 by 24 source region at scale 4, so about 56 by 96 pixels, turned about
            // its middle (origin 7,12) and centred on Center.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                            Center,
                            new Rectangle(314 + 0 * 0,
                                          138,
                                          14,
                                          24),
                            Color.White,
                            rotation,
                            new Vector2(7, 12),
                            4f,
                            SpriteEffects.None,
                            0);

            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {
            // Returns early for a bullet already dead, so a repeated Die call does not replay the
            // sound and particles.
            if (!Alive)
            {
                return;
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("generic_bulletHit4");
            

            ParticleFactory.getInstance().MakeGenericParticle(Center,
                                                              Vector2.Zero,
                                                              game.CurrentLevel.EntityTexture,
                                                              new Rectangle(192, 222, 26, 26),
                                                              5f,
                                                              1.015f,
                                                              255,
                                                              12,
                                                              0,
                                                              0,
                                                              new Vector2(13),
                                                              12,
                                                              1,
                                                              true);
            
            //******************************************************************
            for (int i = 0; i < 4; i++)
            {
                // Each spark's direction is the up vector (0,-1) turned by a random whole degree
                // from 0 to 359.
                Vector2 direction = Vector2.Transform(new Vector2(0f, -1f),
                                                      Matrix.CreateRotationZ(MathHelper.ToRadians((float)Game1.RandomNumber.Next(0, 360))));
                direction.Normalize();
                
                // Sparks start 32 pixels out from Center along their direction and move at a
                // random whole speed from 7 to 14.
                ParticleFactory.getInstance().MakeGenericParticle(Center + (direction * 32f),
                                                                  direction * Game1.RandomNumber.Next(7, 15),
                                                                  game.CurrentLevel.EntityTexture,
                                                                  new Rectangle(244, 222, 10, 10),
                                                                  4f,
                                                                  1f,
                                                                  255,
                                                                  16,
                                                                  0,
                                                                  0,
                                                                  new Vector2(5),
                                                                  1,
                                                                  0,
                                                                  false,
                                                                  1.5f);
            }
            //******************************************************************

            base.Die();
        }
    }
}
