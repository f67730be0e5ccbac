/*
 * A non-colliding scene object that drifts left faster and faster while it spins slowly, shakes
 * and gives off smoke. Once its centre reaches tile column 50, it spawns a boss explosion and
 * plays a sound. It then sets a 1250 ms timer if the current level is Level_5_lab_4, selects the
 * beat-mirror dialogue and removes itself.
 */
using System;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_MirrorCore_Outro : WorldEntity {

        Texture2D texture;

        /// <summary>
        /// The constructor calls Reset, which sets the shake to 2 and the rotation to -90 degrees.
        /// These field starting values are therefore replaced.
        /// </summary>
        float rotation = MathHelper.ToRadians(-90.0f);

        float shakeAmount = 4;
        int smokeTimer = 0;
        Vector2 smokeVector = Vector2.Zero;

        public WE_MirrorCore_Outro()
            : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 128;
            height = 128;

            Weight = 0;

            ignoreAllCollisions = true;
            alwaysUpdate = true;

            // Reset runs before the texture is loaded, and that Reset does not touch the texture.
            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Mirror");
        }

        public override void Reset()
        {
            shakeAmount = 2;
            rotation = MathHelper.ToRadians(-90.0f);
            Velocity = new Vector2(-2, 0);
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            rotation += MathHelper.ToRadians(0.125f);

            // At a TimeSpeed of 1, each update flips the sign and grows the size by 2.5%, for
            // example 2, -2.05, 2.10. Once the size passes 32, it drops back to 16 with the same
            // sign, so the shake keeps cycling. Going from 16 to over 32 takes about 29 updates.
            shakeAmount *= -1.025f * Game1.TimeSpeed;
            if (Math.Abs(shakeAmount) > 32)
            {
                if (shakeAmount > 0)
                {
                    shakeAmount = 16;
                }
                else
                {
                    shakeAmount = -16;
                }
            }

            // Leftward speed goes up by 0.25 per update, scaled by TimeSpeed, until it reaches the
            // cap of 30.
            Velocity.X -= 0.25f * Game1.TimeSpeed;

            if (Velocity.X <= -30)
            {
                Velocity.X = -30;
            }

            // Die is checked before the base update, so the object is marked not alive on the same
            // update that it reaches column 50.
            if (Center.X <= 50 * Game1.TileSize)
            {
                Die();
            }

            base.customUpdate(elapsedTimeMilliseconds);

            smokeTimer += elapsedTimeMilliseconds;
            if (smokeTimer > 62)
            {

                // The offset runs from -360 to 356 on x and from -360 to 116 on y. It is then
                // turned by the current rotation, so the smoke stays in the same place relative to
                // the spinning sprite.
                smokeVector = Vector2.Transform(new Vector2(Game1.RandomNumber.Next(-90, 90) * 4, Game1.RandomNumber.Next(-90, 30) * 4), Matrix.CreateRotationZ(rotation));
                // Next(0, 3) has three possible results, so the fire sound plays with each smoke
                // puff one time in three.
                if (Game1.RandomNumber.Next(0, 3) == 0)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotFire");
                }
                ParticleFactory.getInstance().MakeGenericParticle(Center + smokeVector, Entity.GetRandom360Vector2() * 4.0f, texture, new Rectangle(0, 380, 32, 32), 5.0f, 1, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true);

                smokeTimer = 0;
            }
        }

        private void Die()
        {
            EntityFactory.getInstance().makeWE_BossExplosion(Center);
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");

            if (game.CurrentLevel is Level_5_lab_4)
            {
                ((Level_5_lab_4)game.CurrentLevel).SetTimer(1250);
            }

            MIRIZODialogueEngine.GetInstance().SelectMessage_BeatMirror();

            Alive = false;
        }


        public override void customDraw(SpriteBatch spriteBatch)
        {
            // new Vector2(shakeAmount) adds the same amount to x and y, so the shake moves along a
            // diagonal.
            spriteBatch.Draw(texture, Center + new Vector2(shakeAmount), new Rectangle(0, 0, 228, 208), Color.White, 
                rotation, new Vector2(114,104), 4, 0, 0);
            base.customDraw(spriteBatch);
        }

    }
}
