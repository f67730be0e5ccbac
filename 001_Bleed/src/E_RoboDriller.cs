/*
 * An enemy with a tall 40 by 100 box that takes part in neither tile nor entity collisions and
 * keeps updating through alwaysUpdate. It cycles a three-frame animation index, exposed through
 * FrameX, that Reset seeds at random and customUpdate advances on a 25 ms timer after the base
 * update has run. Die plays one of three explosion sounds and then, once per frame by way of the
 * inherited playedFxThisFrame flag, spawns an explosion, smoke, sparks and scrap particles before
 * handing over to the base death logic. Drawing is left entirely to the base class.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenneVel;

namespace RenneVel
{
    public class E_RoboDriller : Enemy
    {
        /// <summary>
        /// Animation column, kept in the range 0 to 2 by the wrap in customUpdate.
        /// </summary>
        private int frameX;
        /// <summary>
        /// Milliseconds built up since the last frame change.
        /// </summary>
        private int frameTimer = 0;

        public E_RoboDriller()
        {
            this.width = 40;
            this.height = 100;
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;
            this.alwaysUpdate = true;
            // The chained assignment gives both the current and the maximum health the same value
            // of 8.
            Health = MAX_HEALTH = 8;
        }

        public int FrameX
        {
            get { return frameX; }
        }

        public override void Reset()
        {
            // A random starting frame, so several instances placed together do not animate in
            // lockstep.
            frameX = Game1.RandomNumber.Next(0, 3);
            frameTimer = 0;

            base.Reset();
        }

        public override void customUpdate (int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            frameTimer += elapsedTimeMilliseconds;
            // With 16 ms updates the timer reads 16 and then 32. At 32 the frame advances and the
            // timer drops to 0, discarding the extra 7 ms, so the frame pace follows whole updates
            // rather than an exact 25 ms.
            if (frameTimer >= 25)
            {
                frameTimer = 0;
                frameX++;
                // Wraps 2 back to 0 to make a three-frame loop.
                if (frameX > 2)
                    frameX = 0;
            }
        }

        /// <summary>
        /// Each spark takes its own random direction, which sets its start offset from Center (a
        /// random 16-to-32 multiple), its velocity and its rotation. The source is one of five
        /// 20-pixel cells laid side by side from x 372.
        /// </summary>
        private void makeSparks(int numberOfSparks)
        {
            Vector2 SparkVel = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i += 1)
            {
                SparkVel = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                                                    this.Center + (SparkVel * Game1.RandomNumber.Next(16, 32)),
                                                    SparkVel * Game1.RandomNumber.Next(12, 24),
                                                    game.CurrentLevel.EntityTexture,
                                                    new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 173, 20, 20),
                                                    5, 1f, 255, 18, Entity.Vector2ToRadians(SparkVel), 0f,
                                                    new Vector2(10, 10), 1, 0, false, 0, Color.White);
            }
        }
        /// <summary>
        /// Scraps use GetRandomVector2(-30, 30) rather than a unit direction, so both the offset of
        /// ScrapVel * 16 and the speed grow with that vector's length. The tint is what tells this
        /// enemy's debris apart from the copies in the other robo enemies.
        /// </summary>
        private void makeScraps(int numberOfScraps)
        {
            Vector2 ScrapVel = Vector2.Zero;
            for (int i = 0; i < numberOfScraps; i += 1)
            {
                ScrapVel = Entity.GetRandomVector2(-30, 30);
                ParticleFactory.getInstance().MakeGenericParticle(
                                                    this.Center + (ScrapVel * 16),
                                                    ScrapVel * Game1.RandomNumber.Next(14, 20),
                                                    game.CurrentLevel.EntityTexture,
                                                    new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5), 133, 20, 20),
                                                    Game1.RandomNumber.Next(4, 7), 1f, 255, 2, Entity.Vector2ToRadians(ScrapVel), ScrapVel.X * 4,
                                                    new Vector2(10, 10), 1, 0, false, 2,
                                                    new Color(92, 152, 171));
            }
        }
        /// <summary>
        /// Each puff starts 16 units out along a random direction and drifts at 4 times that
        /// direction, using one fixed 32 by 32 cell.
        /// </summary>
        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 SmokeVel = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i += 1)
            {
                SmokeVel = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                                                    this.Center + (SmokeVel * 16),
                                                    SmokeVel * 4,
                                                    game.CurrentLevel.EntityTexture,
                                                    new Rectangle(226, 331, 32, 32),
                                                    4, 1f, 255, 1, 0f, 0f, new Vector2(16, 16), 16, 5, true);
            }
        }
        /// <summary>
        /// A single stationary particle placed at Center.
        /// </summary>
        private void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                                                this.Center,
                                                Vector2.Zero,
                                                game.CurrentLevel.EntityTexture,
                                                new Rectangle(240, 285, 34, 34),
                                                6, 1.01f, 255, 1, 0f, 0f, new Vector2(17, 17), 14, 1, true);
        }

        protected override void Die()
        {
            // Sfx
            int randomSfx = Game1.RandomNumber.Next(0, 3);

            // Values 0 and 1 pick the first two sounds, and any other result falls through to the
            // third.
            if (randomSfx == 0)
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode1");
            else if (randomSfx == 1)
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode2");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode3");

            // The inherited flag limits the particle burst to one per frame even if Die runs again
            // within that frame. The sound above is not guarded by it.
            if (playedFxThisFrame == false)
            {
                makeExplosion();
                makeSmoke(2);
                makeSparks(4);
                makeScraps(2);
                playedFxThisFrame = true;
            }

            // Base death handling runs last, after the effects have read Center.
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            base.customDraw(spriteBatch);
        }

    }
}
