/*
 * Enemy that dashes toward a random point near the player, slows to a stop, and then dashes again,
 * drawn with two lagging copies that trail behind it. Reset sets speed, damage and whether it
 * shoots from the difficulty, and gives the Exploding variant double health. A normal cell may
 * fire one aimed bullet as each dash runs out of speed. An Exploding cell never fires while
 * moving, but releases a ring of bullets when it dies. Die chooses sounds and particle rows by the
 * same Exploding flag before calling the base class.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace RenneVel
{
    public class E_Cell : Enemy
    {
        /// <summary>
        /// Trailing draw positions. Each eases toward Center at its own rate in customUpdate, so
        /// they lag behind the body while it moves and merge with it when it stops.
        /// </summary>
        Vector2 hb1, hb2;
        private bool SHOOTS = false; // determined in reset based on current difficulty
        const int MOVE_VARIANCE = 128;
        /// <summary>
        /// Speed given to each new dash. Reset overwrites it from the difficulty, so the 28 here
        /// only applies before the first Reset.
        /// </summary>
        private int MOVE_SPEED = 28;
        const float MOVE_DEGRADATION = 0.95f;
        int frameX;
        int animTimer = 0;
        public bool Exploding = false;

        /// <summary>
        /// Limits each dash to one shot; it is cleared whenever a new dash starts.
        /// </summary>
        bool shotFired = false;

        public E_Cell()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;
            drawOnTop = true;

            width = height = 90;
            Weight = 0.0f;
            Health = 6;
            MAX_HEALTH = 6;
            DAMAGE = 10;
            Knockback = 20;
        }

        /// <summary>
        /// Negative values are ignored and the previous worth is kept.
        /// </summary>
        public void SetMoneyWorth(int moneyWorth)
        {
            if (moneyWorth < 0)
                return;
            this.moneyWorth = moneyWorth;
        }

        public override void Reset()
        {
            // The cases match the difficulty's numeric value from 0 to 3; any other value leaves
            // the previous speed, damage and shooting setting in place.
            switch ((int)Game1.DifficultyLevel)
            {
                case 0: // easy
                    SHOOTS = false;
                    MOVE_SPEED = 21;
                    DAMAGE = 8;
                    break;
                case 1:// normal
                    SHOOTS = true;
                    MOVE_SPEED = 24;
                    DAMAGE = 10;
                    break;
                case 2:// hard
                    SHOOTS = true;
                    MOVE_SPEED = 27;
                    DAMAGE = 12;
                    break;
                case 3:// very hard
                    SHOOTS = true;
                    MOVE_SPEED = 30;
                    DAMAGE = 12;
                    break;
            }
            // Snaps the trailing copies onto the body, so a reused cell does not draw them at its
            // old position.
            hb1 = hb2 = Center;
            if (!Exploding)
            {
                Health = 6;
                MAX_HEALTH = 6;
            }
            else // if exploding
            {
                Health = 12;
                MAX_HEALTH = 12;
            }
            frameX = Game1.RandomNumber.Next(0, 3);
            animTimer = 0;
            Velocity = Vector2.Zero;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            #region Movement Engine
            // A new dash starts only once the previous one has nearly stopped. The target is the
            // player's centre offset by a random -128 to 127 on each axis, and the dash moves at
            // MOVE_SPEED along the unit direction to it.
            if (Velocity.Length() <= 0.5f)
            {
                Vector2 v = Game1.Player.Center + new Vector2(Game1.RandomNumber.Next(-MOVE_VARIANCE, MOVE_VARIANCE), Game1.RandomNumber.Next(-MOVE_VARIANCE, MOVE_VARIANCE));
                v -= Center;
                v.Normalize();
                Velocity = v * MOVE_SPEED;
                shotFired = false;
            }
            else
            {
                // Fires in the slow tail of a dash. With speed 24 and TimeSpeed 1, speed drops
                // below 2 after about 49 frames and below 0.5 after about 76, when the next dash
                // begins.
                if (Velocity.Length() <= 2.0f && !Exploding && !shotFired)
                {
                    shotFired = true;
                    if (SHOOTS)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("sploot_12");
                        EntityFactory.getInstance().makeEB_OrganicBullet(Center + NormalizedVectorFacingPlayer * 32.0f, NormalizedVectorFacingPlayer, 12, false);
                    }
                }
                // Removes 5% of the velocity per frame, scaled by TimeSpeed; at TimeSpeed 1 a
                // speed of 24 becomes 22.8.
                Vector2 diff = ((Velocity * MOVE_DEGRADATION) - Velocity) * Game1.TimeSpeed;
                Velocity += diff;
            }
            #endregion

            base.customUpdate(elapsedTimeMilliseconds);
            // hb1 closes a quarter of the gap each frame and hb2 a smaller share, so hb2 trails
            // farther behind.
            hb1 = Vector2.Lerp(hb1, Center, 0.25f * Game1.TimeSpeed);
            hb2 = Vector2.Lerp(hb2, Center, 0.175f * Game1.TimeSpeed);

            animTimer += elapsedTimeMilliseconds;
            // Cycles frames 0 to 2, advancing after more than 200 ms; Reset starts each cell at a
            // random frame so cells do not animate in step.
            if (animTimer > 200)
            {
                animTimer = 0;
                frameX++;
                if (frameX > 2)
                {
                    frameX = 0;
                }
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The farthest, dimmest and smallest copy (hb2) is drawn first and the full-size body
            // last, on top. Exploding uses the source row at y 0, the normal cell the row at y 38.
            if (Exploding)
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, hb2, new Rectangle(240 + (frameX * 38), 0, 38, 38), new Color(192, 192, 192, 224), 0.0f, new Vector2(19f), 3.75f, SpriteEffects.None, 0.0f);
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, hb1, new Rectangle(240 + (frameX * 38), 0, 38, 38), new Color(224, 224, 224, 224), 0.0f, new Vector2(19f), 4.0f, SpriteEffects.None, 0.0f);
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(240 + (frameX * 38), 0, 38, 38), Color.White, 0.0f, new Vector2(19.0f, 19.0f), 4.25f, SpriteEffects.None, 0.0f);
            }
            else
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, hb2, new Rectangle(240 + (frameX * 38), 38, 38, 38), new Color(192, 192, 192, 224), 0.0f, new Vector2(19f), 3.75f, SpriteEffects.None, 0.0f);
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, hb1, new Rectangle(240 + (frameX * 38), 38, 38, 38), new Color(224, 224, 224, 224), 0.0f, new Vector2(19f), 4.0f, SpriteEffects.None, 0.0f);
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(240 + (frameX * 38), 38, 38, 38), Color.White, 0.0f, new Vector2(19.0f, 19.0f), 4.25f, SpriteEffects.None, 0.0f);
            }

            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {
            Vector2 parts = Entity.GetRandom360Vector2();
            if (Exploding) // The "Exploding" part of the enemy death
            {
                // Spawns a ring of bullets, 3 plus the difficulty's numeric value, starting from a
                // random direction. 360/max is integer division and is exact for 3 to 6 bullets
                // (120, 90, 72 or 60 degrees). The direction is rotated before each spawn, so no
                // bullet sits on the starting vector. The final argument is true here and false
                // for the aimed shot.
                for (int i = 0, max = 3 + (int)Game1.DifficultyLevel; i < max; i++)
                {
                    parts = Vector2.Transform(parts, Matrix.CreateRotationZ(MathHelper.ToRadians(360 / max)));
                    EntityFactory.getInstance().makeEB_OrganicBullet(Center + (parts * 32.0f), parts, 8, true);
                }
            }

            if (Exploding) // particles sound
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("sploot_9");
                MIRIZOAudioEngine.GetInstance().PlaySound("grunge_4");
                // Six chunks at random offsets and speeds. Next(0, 2) picks one of two 16-pixel
                // rows: rows 0 and 16 for the Exploding cell, 32 and 48 otherwise. Next(50, 120) ×
                // 0.1 gives 5.0 to 11.9.
                for (int i = 0; i < 6; i++)
                {
                    parts = Entity.GetRandomVector2(-40, 40);
                    ParticleFactory.getInstance().MakeGenericParticle(Center + (parts * Game1.RandomNumber.Next(8, 16)), (parts * Game1.RandomNumber.Next(8, 24)),
                        game.CurrentLevel.EntityTexture, new Rectangle(224, Game1.RandomNumber.Next(0, 2) * 16, 16, 16),  // parts
                        Game1.RandomNumber.Next(50, 120) * 0.1f, 0.95f, 224, 3, Entity.Vector2ToRadians(parts), Game1.RandomNumber.Next(-3, 3));
                }
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("sploot_10");
                MIRIZOAudioEngine.GetInstance().PlaySound("grunge_3");
                for (int i = 0; i < 6; i++)
                {
                    parts = Entity.GetRandomVector2(-40, 40);
                    ParticleFactory.getInstance().MakeGenericParticle(Center + (parts * Game1.RandomNumber.Next(8, 16)), (parts * Game1.RandomNumber.Next(8, 24)),
                        game.CurrentLevel.EntityTexture, new Rectangle(224, 32 + Game1.RandomNumber.Next(0, 2) * 16, 16, 16),  // parts
                        Game1.RandomNumber.Next(50, 120) * 0.1f, 0.95f, 224, 3, Entity.Vector2ToRadians(parts), Game1.RandomNumber.Next(-3, 3));
                }
            }
            base.Die();
        }
    }
}
