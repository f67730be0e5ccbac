/*
 * Enemy that hovers around a fixed anchor point, easing toward a random nearby target and choosing
 * a new one each time it gets close. SetParameters places it and sets the anchor; until that is
 * called, the anchor is the origin. It moves Center directly instead of using Velocity, which
 * Reset zeroes. An Exploding floater is worth more money and releases a ring of bullets on death,
 * and both variants burst into sound and particle chunks in Die.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace RenneVel
{
    public class E_Floater : Enemy
    {
        Vector2 targetPosition = Vector2.Zero;
        /// <summary>
        /// Distance from the anchor applied to the random direction when a new target is picked.
        /// </summary>
        int MAX_MOVE_RADIUS = 40;

        int frameX;
        Vector2 startPosition;
        int animTimer = 0;
        public bool Exploding = false;

        public E_Floater()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;
            drawOnTop = false;
            width = height = 90;
            Weight = 0.0f;
            Health = 6;
            MAX_HEALTH = 6;
            DAMAGE = 10;
            Knockback = 20;
            moneyWorth = 10;
        }

        public override void Reset()
        {
            frameX = Game1.RandomNumber.Next(0, 3);
            animTimer = 0;
            Velocity = Vector2.Zero;
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    DAMAGE = 8;
                    break;
                case DifficultyLevel.Normal:
                    DAMAGE = 10;
                    break;
                case DifficultyLevel.Hard:
                    DAMAGE = 12;
                    break;
                case DifficultyLevel.VeryHard:
                    DAMAGE = 12;
                    break;
            }
            base.Reset();
        }

        /// <summary>
        /// Sets the anchor, the target and the position together, so the floater starts at rest on
        /// its anchor. Reset does not change the anchor, so a reused floater keeps its old one
        /// until this is called again.
        /// </summary>
        public void SetParameters(Vector2 startPosition)
        {
            this.startPosition = startPosition;
            targetPosition = startPosition;
            Center = startPosition;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // moneyWorth is rewritten on every update, so the constructor's value only holds until
            // the first update, and changing Exploding after spawning still changes the reward.
            if (Exploding)
            {
                moneyWorth = 10;
            }
            else
            {
                moneyWorth = 4;
            }
            // Covers 5% of the remaining distance per frame, scaled by TimeSpeed, so it slows as
            // it nears the target. Within 15 units it picks a new target, so it never settles.
            Center = Vector2.Lerp(Center, targetPosition, 0.05f * Game1.TimeSpeed);
            if ((Center - targetPosition).Length() <= 15.0f)
            {
                targetPosition = startPosition + Entity.GetRandom360Vector2() * MAX_MOVE_RADIUS;
            }


            animTimer += elapsedTimeMilliseconds;
            // Three-frame cycle that advances after more than 200 ms, starting from the random
            // frame chosen in Reset.
            if (animTimer > 200)
            {
                animTimer = 0;
                frameX++;
                if (frameX > 2)
                {
                    frameX = 0;
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Uses 38×38 source cells, the row at y 0 when Exploding and y 38 otherwise, scaled
            // 4.25 about the centre.
            if (Exploding)
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(240 + (frameX * 38), 0, 38, 38), Color.White, 0.0f, new Vector2(19.0f, 19.0f), 4.25f, SpriteEffects.None, 0.0f);
            }
            else
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(240 + (frameX * 38), 38, 38, 38), Color.White, 0.0f, new Vector2(19.0f, 19.0f), 4.25f, SpriteEffects.None, 0.0f);
            }
            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {
            // Returns early once the floater is dead, so a second call cannot spawn the ring,
            // sounds and particles again.
            if (!Alive)
                return;

            Vector2 parts = Entity.GetRandom360Vector2();
            if (Exploding) // The "Exploding" part of the enemy death
            {
                // Ring of 3 plus the difficulty's numeric value bullets, spaced by whole degrees
                // from a random starting direction; 360/max is exact for 3 to 6.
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
                // Six chunks at random offsets and speeds. Next(50, 100) × 0.1 gives 5.0 to 9.9,
                // and Next(0, 2) picks row 0 or 16 here, 32 or 48 for the normal floater.
                for (int i = 0; i < 6; i++)
                {
                    parts = Entity.GetRandomVector2(-40, 40);
                    ParticleFactory.getInstance().MakeGenericParticle(Center + (parts * Game1.RandomNumber.Next(8, 16)), (parts * Game1.RandomNumber.Next(8, 24)),
                        game.CurrentLevel.EntityTexture, new Rectangle(224, Game1.RandomNumber.Next(0, 2) * 16, 16, 16),  // parts
                        Game1.RandomNumber.Next(50, 100) * 0.1f, 0.95f, 224, 3, Entity.Vector2ToRadians(parts), Game1.RandomNumber.Next(-3, 3));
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
                        Game1.RandomNumber.Next(50, 100) * 0.1f, 0.95f, 224, 3, Entity.Vector2ToRadians(parts), Game1.RandomNumber.Next(-3, 3));
                }
            }
           
            base.Die();
        }     
    }
}
