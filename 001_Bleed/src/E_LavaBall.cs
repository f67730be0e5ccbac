/*
 * A fast lava ball that flies in a straight line and is destroyed when it touches any tile or
 * leaves the camera view. SetParameters must supply its direction. It sets the speed to 18, picks
 * one of three sprite rows and starts a 100 ms grace period during which tiles are ignored. When
 * it dies it plays a hit sound only if the player is near and few copies are already playing, then
 * spawns two embers and a steam cloud.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_LavaBall : Enemy
    {
        /// <summary>
        /// Milliseconds left before tile collisions are turned on. It starts at 100 and is reset by
        /// SetParameters.
        /// </summary>
        private int noTileCheckTimer = 100;

        /// <summary>
        /// Sprite row 0, 1 or 2, chosen at random in SetParameters and used as the source y offset
        /// in customDraw.
        /// </summary>
        private int lavaBallY = 0;
        private float rotation = 0f;

        public E_LavaBall() : base()
        {
            width = 48;
            height = 48;
            Weight = 1f;

            Health = 4;
            MAX_HEALTH = Health;

            collidesWithTiles = false;
            collidesWithEntities = false;
            alwaysUpdate = true;
        }

        public override void Reset()
        {
            base.Reset();
        }

        public void SetParameters(Vector2 velocity)
        {
            noTileCheckTimer = 100;
            lavaBallY = Game1.RandomNumber.Next(0, 3);
            // Only the direction of the passed vector is kept. For example, (3,4) becomes
            // (10.8,14.4) after scaling to 18.
            velocity.Normalize();
            velocity *= 18;
            Velocity = velocity;
            rotation = Vector2ToRadians(velocity);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The timer counts down to zero, then tile collision is switched on and the timer is
            // pinned at 0, so this block is skipped from then on.
            if (noTileCheckTimer > 0)
            {
                noTileCheckTimer -= elapsedTimeMilliseconds;
                if (noTileCheckTimer <= 0)
                {
                    collidesWithTiles = true;
                    noTileCheckTimer = 0;
                }
                else collidesWithTiles = false;
            }

            rotation += 1.0f * Game1.TimeSpeed;

            base.customUpdate(elapsedTimeMilliseconds);


            base.customUpdate(elapsedTimeMilliseconds);

            // The test checks whether the bounds overlap the camera view. If any part is visible
            // the ball lives; once it is fully outside, Alive is cleared.
            if (MinX < Game1.Camera.ViewArea.Right && MaxX > Game1.Camera.ViewArea.Left && MinY < Game1.Camera.ViewArea.Bottom && MaxY > Game1.Camera.ViewArea.Top) { }
            else
            {
                // destroy this entity if it is out of bounds
                Alive = false;
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // lavaBallY selects source y 108, 134 or 160. The 26x26 frame is drawn at scale 5
            // about its centre.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(198, 108 + lavaBallY * 26, 26, 26), Color.White, rotation,
                new Vector2(13, 13), 5.0f, SpriteEffects.None, 0f);
            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {
            // The sound plays only within 1200 units of the player, and only while three or fewer
            // copies of it are active.
            if ((Center - Game1.Player.Center).Length() <= 1200.0f)
            {
                if (MIRIZOAudioEngine.GetInstance().HowManyActive("generic_bulletHit1") <= 3)
                    MIRIZOAudioEngine.GetInstance().PlaySound("generic_bulletHit1");
            }
            for (int i = 0; i < 2; ++i)
            {
                // Rotating (0,-1) by a random whole-degree angle gives a unit vector. It is scaled
                // to 5 and used both as the start offset and as the velocity.
                Vector2 pos = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360))));
                pos.Normalize();
                pos *= 5;
                // randomX and randomY pick one of four 16x16 cells, starting at (150,204) and
                // stepping 16 in each axis.
                int randomX = Game1.RandomNumber.Next(0, 2);
                int randomY = Game1.RandomNumber.Next(0, 2);
                float randomRotation = MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360));
                ParticleFactory.getInstance().MakeGenericParticle(Center + pos, pos,
                    game.CurrentLevel.EntityTexture, new Rectangle(150 + randomX * 16, 204 + randomY * 16, 16, 16), 5.0f,
                    0.925f, 255, 20, randomRotation, 1.5f, new Vector2(8.0f, 8.0f), 1, 0, false, 1.0f, new Color(224, 224, 224));
            }
            ParticleFactory.getInstance().makeP_steamCloud(Center, new Color(128, 128, 128));
            

            base.Die();
        }

        /// <summary>
        /// All four tile-contact sides end the ball the same way. They only take effect after the
        /// grace period has turned tile collision on.
        /// </summary>
        protected override void onTileCollision_Ceiling(int currentJ)
        {
            Die();
        }
        protected override void onTileCollision_Floor(int currentJ)
        {
            Die();
        }
        protected override void onTileCollision_LeftSide(int currentI)
        {
            Die();
        }
        protected override void onTileCollision_RightSide(int currentI)
        {
            Die();
        }
    }
}
