/*
 * Drives one of the small splitters that the main boss releases: it homes on the player, flaps its
 * wings, and dies if it leaves a fixed tile region. The constructor calls Reset last, and Reset
 * takes speed and damage from the difficulty engine. When one of these dies and no main splitter
 * and no small splitter is left active, it spawns the outro entity at its own position. For
 * collisions, only other small splitters count as partners.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class B_Robo_SplitterS : Boss
    {
        private Texture2D texture, pTexture;

        /// <summary>
        /// Each update closes 5% of the gap to the desired velocity, twice the main boss's rate.
        /// </summary>
        private const float MOVE_LERP = 0.05f;

        private int MOVE_SPEED = 0;

        private Vector2 targetVelocity = Vector2.Zero;

        /// <summary>
        /// Draw scale of the pupil; Reset randomizes it for each life.
        /// </summary>
        private float eyeScale = 4f;

        int wingTimer;
        int wingFrameX = 0;

        /// <summary>
        /// Creates a new B_Robo_SplitterS
        /// </summary>
        public B_Robo_SplitterS()
        {
            // Unlike the main boss this one collides with entities, and isRelevant limits that to
            // other small splitters.
            this.collidesWithEntities = true;
            this.collidesWithTiles = true;
            this.width = 64;
            this.height = 64;
            this.Weight = 0f;

            // These stats only hold until Reset at the end of the constructor, which sets health
            // to 16 and takes speed and damage from the difficulty engine.
            this.Health = 35;
            MAX_HEALTH = 35;
            DAMAGE = 10;

            this.Knockback = 30;

            this.Invincible = false;
            this.Unflinching = false;

            MOVE_SPEED = 15;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_Splitter");
            pTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");

            this.moneyWorth = 0; //not for boss
            Reset();
        }

        /// <summary>
        /// Resets splitter's properties.
        /// </summary>
        public override void Reset()
        {
            Health = 16;
            MAX_HEALTH = 16;
            // Speed and damage are the difficulty engine's values minus 2.
            MOVE_SPEED = MIRIZODifficultyEngine.GetInstance().GetSplitterSMoveSpeed() - 2;
            DAMAGE = MIRIZODifficultyEngine.GetInstance().GetSplitterSDamage() - 2;

            // Next(35, 51) yields 35..50, so the pupil scale ranges from 3.5 to 5.0.
            eyeScale = Game1.RandomNumber.Next(35, 51) / 10f;

            base.Reset();
        }

        /// <summary>
        /// Updates the splitter
        /// </summary>
        /// <param name="elapsedTimeMilliseconds"></param>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //direction of target
            targetVelocity = Game1.Player.Center - this.Center;
            // Steers toward the player's current center on every update; the zero check avoids
            // normalizing a zero-length vector.
            if (targetVelocity != Vector2.Zero)
                targetVelocity.Normalize();
            targetVelocity *= MOVE_SPEED;


            //move towards target direction
            this.Velocity = Vector2.Lerp(this.Velocity, targetVelocity, MOVE_LERP);
            base.customUpdate(elapsedTimeMilliseconds);

            wingTimer += elapsedTimeMilliseconds;
            // The wing frame cycles 0, 1, 2 once more than 25 ms have built up.
            if (wingTimer > 25)
            {
                wingFrameX++;
                if (wingFrameX > 2)
                    wingFrameX = 0;

                wingTimer = 0;
            }

            // Leaving the band between tile columns 5 and 47, or dropping below row 21, kills the
            // splitter; Die's Alive check makes any later calls return early.
            if (Center.X < 5 * Game1.TileSize)
            {
                Die();
            }

            if (Center.X > 47 * Game1.TileSize)
            {
                Die();
            }

            if (Center.Y > 21 * Game1.TileSize)
            {
                Die();
            }
        }

        /// <summary>
        /// Makes sparks.
        /// </summary>
        /// <param name="numberOfSparks">The number of sparks to make.</param>
        private void makeSparks(int numberOfSparks)
        {
            Vector2 rotVector = Vector2.Zero;

            for (int b = 0; b < numberOfSparks; b++)
            {
                rotVector = GetRandom360Vector2();

                // Sparks start 16 to 31 units out, closer in than the main boss's because the body
                // is only 64 units wide.
                ParticleFactory.getInstance().MakeGenericParticle(Center + rotVector * Game1.RandomNumber.Next(16, 32),
                    rotVector * Game1.RandomNumber.Next(12, 24), game.CurrentLevel.EntityTexture,
                    new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 173, 20, 20),
                    5.0f, 1.0f, 255,
                    18, Vector2ToRadians(rotVector), 0f, new Vector2(10, 10), 1, 0, false, 0f, Color.White);
            }
        }

        /// <summary>
        /// Makes scraps.
        /// </summary>
        /// <param name="numberOfScraps">The number of scraps to make.</param>
        private void makeScraps(int numberOfScraps)
        {
            Vector2 rotVector = Vector2.Zero;

            for (int b = 0; b < numberOfScraps; b++)
            {
                rotVector = GetRandomVector2(-30, 30);

                // Scraps are placed at 16 times the random vector and use the same tint as the
                // main boss's scraps.
                ParticleFactory.getInstance().MakeGenericParticle(Center + rotVector * 16,
                    rotVector * Game1.RandomNumber.Next(14, 20), game.CurrentLevel.EntityTexture,
                    new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 133, 20, 20),
                    Game1.RandomNumber.Next(4, 7), 1.0f, 255,
                    2, Vector2ToRadians(rotVector), rotVector.X * 4, new Vector2(10, 10), 1, 0, false, 2f, new Color(147, 92, 171));
            }
        }

        /// <summary>
        /// Makes smoke.
        /// </summary>
        /// <param name="numberOfSmoke">The number of smoke to make.</param>
        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 rotVector = Vector2.Zero;

            for (int b = 0; b < numberOfSmoke; b++)
            {
                rotVector = GetRandom360Vector2();

                ParticleFactory.getInstance().MakeGenericParticle(Center + rotVector * 16,
                    rotVector * 4, game.CurrentLevel.EntityTexture,
                    new Rectangle(226, 331, 32, 32),
                    4.0f, 1.0f, 255, 1, 0f, 0f, new Vector2(16, 16), 16, 5, true, 0f, Color.White);
            }
        }

        /// <summary>
        /// Makes explosions.
        /// </summary>
        private void makeExplosion()
        {
            // A single burst at the center, half the scale of the main boss's burst.
            ParticleFactory.getInstance().MakeGenericParticle(new Vector2(Center.X, Center.Y),
                Vector2.Zero, game.CurrentLevel.EntityTexture,
                new Rectangle(240, 285, 34, 34),
                6.0f, 1.01f, 255, 1, 0f, 0f, new Vector2(17f, 17f), 14, 1, true, 0f, Color.White);
        }

        /// <summary>
        /// Sets the enemy's framestate if taking damage
        /// </summary>
        /// <param name="damageAmount">Damage inflicted</param>
        /// <param name="causesFlinching">Whether the damage causes flinching</param>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Picks a hurt sound at random; sparks are skipped while the shared per-frame flag is
            // set.
            if (Game1.GetRandomBool())
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");
            
            if (!playedFxThisFrame)
            {
                makeSparks(4);
            }

            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// If the entity is alive, play effects, etc.
        /// </summary>
        protected override void Die()
        {
            if (!this.Alive)
                return;

            // Death uses the same two hurt sounds instead of an explosion sound.
            if (Game1.GetRandomBool())
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");

            base.Die();

			// Runs after base.Die. When no main splitter and no small splitter are active, this
			// death starts the outro at its position; small splitters are counted with the
			// realtime lookup.
			if (EntityFactory.FindAllActive<B_Robo_SplitterM>().Count <= 0 && EntityFactory.FindAllActive_REALTIME<B_Robo_SplitterS>().Count <= 0)
			{
				EntityFactory.getInstance().makeWE_Robo_Splitter_Outro(Center);
			}

            // Death effects play at most once per frame and set the shared flag.
            if (!playedFxThisFrame)
            {
                makeExplosion();
                makeSmoke(2);
                makeSparks(4);
                makeScraps(2);

                playedFxThisFrame = true;
            }


        }

        /// <summary>
        /// Determines if the entity collided is of type B_Robo_SplitterS
        /// </summary>
        /// <param name="entity">The entity collided with.</param>
        protected override bool isRelevant(Entity entity)
        {
            // Entities that ignore all collisions never count; otherwise only other small
            // splitters do.
            if (entity.IgnoreAllCollisions)
                return false;
            if (entity is B_Robo_SplitterS && entity != this)
                return true;

            return false;
        }

        /// <summary>
        /// Draws the enemy, taking into account damage flicker
        /// </summary>
        /// <param name="spriteBatch">The spritebatch to use</param>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            //flipped ify static
            spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(0,
                160, 32, 32), Color.White,
                0f, new Vector2(16),
                4, SpriteEffects.None, 0);

            // The pupil is drawn offset by the velocity, so it leads in the direction of travel.
            spriteBatch.Draw(texture, Center + Velocity + new Vector2(damageOffset), 
                new Rectangle(102, 166, 20, 20), Color.White,
                0f, new Vector2(10),
                eyeScale, SpriteEffects.None, 0);

            // The base draw runs after the body and eye.
            base.customDraw(spriteBatch);
        }
    }
}
