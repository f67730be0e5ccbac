/*
 * A short-lived hazard that gives a warning, fires one drill blast upward, and then fades away.
 * Reset plays a warning sound and clears the timers. Each update fades the sprite in; once it is
 * more than half opaque, it throws sparks through a one-second warning, spawns the blast and
 * debris, and waits 250 ms. It then fades out and marks itself dead when alpha drops back to 128.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace RenneVel
{
    public class WE_DrillerMalfunction : WorldEntity
    {
        /// <summary>
        /// Opacity on the 0 to 255 scale, which also gates the attack: until it exceeds 128,
        /// nothing happens except the fade-in.
        /// </summary>
        private float alpha = 0;
        private int animTimer;
        /// <summary>
        /// Milliseconds since the warning began. It stays at 0 until alpha passes 128, so at a
        /// TimeSpeed of 1 the warning starts on the 26th update, when 5 per update reaches 130.
        /// </summary>
        private int attackTimer = 0;
        private const int SPARKS_PER_SEC = 8;
        private int sparkTimer;
        private const int WARNING_TIME = 1000;
        private const int POST_ATTACK_TIME = 250;
        private int frameX = 0;
        #region Constructor

        public WE_DrillerMalfunction() : base()
        {
            game = Game1.GetInstance();
            width = 32;
            height = 128;
            Weight = 0;
            ignoreAllCollisions = true;
            collidesWithEntities = false;
            collidesWithTiles = false;
            alwaysUpdate = true;
        }
        #endregion

        #region Interface Methods
        public override void Reset()
        {
            alpha = 0;
            animTimer = 0;
            sparkTimer = 0;
            attackTimer = 0;
            frameX = 0;
            MIRIZOAudioEngine.GetInstance().PlaySound("geyser_warning");
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {

            #region Animate
            animTimer += elapsedTimeMilliseconds;
            // Frames 0, 1 and 2 repeat, each held for at least 41 ms.
            if (animTimer >= 41)
            {
                frameX++;
                if (frameX > 2)
                    frameX = 0;
                animTimer = 0;
            }
            #endregion

            #region Always fade in to 255
            // The fade-in stops once the warning is over, so it cannot fight the fade-out at the
            // end.
            if (attackTimer < WARNING_TIME && alpha < 255)
            {
                alpha += 5 * Game1.TimeSpeed;
                if (alpha >= 255)
                    alpha = 255;
            }
            #endregion

            #region Handle the WARNING and attacking
            if (alpha > 128)
            {
                if (attackTimer < WARNING_TIME)
                {
                    #region Make sparks during warning
                    sparkTimer += elapsedTimeMilliseconds;

                    // With integer division 1000 / 8 is 125 ms; the timer restarts at 0 instead of
                    // carrying over the overshoot.
                    if (sparkTimer > (1000 / SPARKS_PER_SEC))
                    {
                        sparkTimer = 0;

                        ParticleFactory.getInstance().MakeGenericParticle(this.Center + new Vector2(Game1.RandomNumber.Next(-75, 75), Game1.RandomNumber.Next(-32, 64)), new Vector2(0, -4),
                game.CurrentLevel.EntityTexture, new Rectangle(394, 320, 20, 20), ((float)Game1.RandomNumber.Next(25, 45) * .1f), 1, 224, 1, 0, 0, new Vector2(10, 10), 16, 4, true, -3, Color.White);
                    }
                    #endregion

                    attackTimer += elapsedTimeMilliseconds;

                    #region Handle attack now
                    // This branch runs only once, on the update that carries attackTimer to 1000
                    // or beyond, because every later update takes the post-attack branch.
                    if (attackTimer >= WARNING_TIME)
                    {
                        // The blast is placed 428 pixels (32 × 13 + 12) above the center.
                        EntityFactory.getInstance().makeEB_DrillerBlast(this.Center + new Vector2(0, -32 * 13 - 12));
                        MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
                        #region Kick debris
                        Vector2 kickDir = Vector2.Zero;
                        for (int a = 0; a <= 4; a++)
                        {
                            kickDir = GetRandom360Vector2();
                            // Downward directions are mirrored, so no debris is kicked downward.
                            if (kickDir.Y > 0)
                                kickDir.Y *= -1;
                            ParticleFactory.getInstance().MakeGenericParticle(this.Center + new Vector2(0, -80) + kickDir * 32 * 1.5f, kickDir * Game1.RandomNumber.Next(16, 24),
                game.CurrentLevel.EntityTexture, new Rectangle(486, 248, 20, 20), ((float)Game1.RandomNumber.Next(25, 40) * .1f), .925f, 255, 12, 0, 0, new Vector2(10));
                        }
                        #endregion
                    }
                    #endregion
                }
                else if (attackTimer < WARNING_TIME + POST_ATTACK_TIME)
                {
                    attackTimer += elapsedTimeMilliseconds;
                }
                else
                {
                    // At a TimeSpeed of 1, alpha drops by 8 per update, so starting from 255 it
                    // takes 16 updates to reach 127 and end the entity.
                    alpha -= 8 * Game1.TimeSpeed;
                    if (alpha <= 128)
                        Alive = false;
                }
            }
            #endregion


            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Alpha goes through byte before int. The origin is (25, 17) because 68 / 4 is integer
            // division, and the 50 by 112 frame is drawn four times larger.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(50 * frameX, 220, 50, 112), new Color(255, 255, 255, (int)(Byte)alpha), 0.0f, new Vector2(50 / 2, 68 / 4), new Vector2(4, 4), SpriteEffects.None, 0);

        }

        #endregion


    }
}
