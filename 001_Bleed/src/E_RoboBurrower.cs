/*
 * Implements a burrowing robot enemy that moves through solid blocks toward the player. Its
 * tile-collision overrides only raise an insideGround flag on plain blocks, and customUpdate reads
 * that flag at the top of the next frame. In the ground it is light, steers toward the player,
 * leaps upward when the player is close above, and throws rock particles; in open air it is
 * heavier and falls. The flag is cleared just before base.customUpdate, so it holds only what the
 * tile callbacks reported since then. Damage and death add sounds and spark, smoke, scrap and
 * explosion particles.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace RenneVel
{
    public class E_RoboBurrower : Enemy
    {

        private int frameX;

        /// <summary>
        /// The steering speed; the Reset called from the constructor replaces this default of 20
        /// with a value based on difficulty.
        /// </summary>
        private int MOVE_SPEED = 20;

        /// <summary>
        /// Rock particles per second while burrowing; 1000/12 in integer math gives one rock every
        /// 83 ms.
        /// </summary>
        private const int FX_PER_SECOND = 12;

        private bool insideGround = false;

        private int fxTimer = 0;
        private int animTimer = 0;

        private float rotation = 0;

        private SpriteEffects spriteEffects = SpriteEffects.None;

        private Vector2 normalizedVel = Vector2.Zero;

        /// <summary>
        /// The horizontal distance in pixels within which the player triggers a leap.
        /// </summary>
        private const int LEAP_BOUNDARY = 256;

        //second variable controls how long until another sound can play
        private int leapSFXdelay = 0;
        private int SFX_DELAY_TIME = 150;

        private const int LEAP_SPEED = 17;

        public E_RoboBurrower()
        {

            collidesWithEntities = false;
            collidesWithTiles = true;
            width = 80;
            height = 80;
            Weight = 2.25f;
            Knockback = 20;

            this.Health = 8;
            MAX_HEALTH = 8;
            Invincible = false;
            Unflinching = false;
            DAMAGE = 20;
            

            // Reset runs here so that MOVE_SPEED matches the difficulty from the first frame.
            this.Reset();

            moneyWorth = 15;

        }

        public override void Reset()
        {

            // Easy and Normal share 12; Hard is 16 and VeryHard is 20.
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    MOVE_SPEED = 12;
                    break;
                case DifficultyLevel.Normal:
                    MOVE_SPEED = 12;
                    break;
                case DifficultyLevel.Hard:
                    MOVE_SPEED = 16;
                    break;
                case DifficultyLevel.VeryHard:
                    MOVE_SPEED = 20;
                    break;
            }

            base.Reset();


        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {

            // Counts down to zero or below; the leap sound waits until the timer is no longer
            // positive.
            if(leapSFXdelay > 0)
            {
                leapSFXdelay -= elapsedTimeMilliseconds;
            }

            // insideGround still holds what the tile callbacks reported since it was last cleared
            // further down.
            if (insideGround)
            {
                Weight = 0.25f;

                // Steers 10% of the way per frame toward MOVE_SPEED along the line to the player;
                // when the robot is at the same point as the player, the target is zero and it
                // slows down.
                Vector2 distVector = Game1.Player.Center - Center;
                if (distVector != Vector2.Zero)
                    distVector.Normalize();


                Vector2 targetVelocity = distVector * MOVE_SPEED;

                Velocity = Vector2.Lerp(Velocity, targetVelocity, 0.1f);

                // A leap needs the player within 256 pixels horizontally and higher on screen, and
                // the robot already moving upward but slower than 17; the vertical speed then
                // snaps to 17 upward.
                if (Game1.Player.Center.X < Center.X + LEAP_BOUNDARY &&
                    Game1.Player.Center.X > Center.X - LEAP_BOUNDARY &&
                    Game1.Player.Center.Y < Center.Y &&
                    Velocity.Y < 0 && Velocity.Y > -LEAP_SPEED)//LEAP SFX,...
                {
                    Velocity.Y = -LEAP_SPEED;

                    if(leapSFXdelay <= 0)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("bug_pounce");
                        leapSFXdelay = SFX_DELAY_TIME;
                    }
                    
                }

                fxTimer += elapsedTimeMilliseconds;
                // Rocks spawn at a fixed rate while the robot is in the ground; leaving the ground
                // resets the timer, so the next burst starts fresh.
                if(fxTimer >= (1000/FX_PER_SECOND))
                {
                    spawnRock();
                    fxTimer = 0;
                }

            }
            else
            {
                Weight = 1.25f;
                fxTimer = 0;
            }
            // Cleared before base.customUpdate, so only tile callbacks that run after this point
            // can set it again.
            insideGround = false;

            base.customUpdate(elapsedTimeMilliseconds);

            animTimer += elapsedTimeMilliseconds;

            // Advances one of four animation frames every 66 ms (1000/15), wrapping from 3 back to
            // 0.
            if(animTimer >= 1000/15)
            {
                frameX += 1;
                if(frameX > 3)
                {
                    frameX = 0;
                }

                animTimer = 0;
            }

            // Turns the sprite along its velocity; when moving left the sprite is flipped and the
            // 90-degree offset changes sign to match.
            if (Velocity.X < 0)
            {
                spriteEffects = SpriteEffects.FlipHorizontally;
                rotation = Vector2ToRadians(Velocity) - MathHelper.ToRadians(90);
            }
            else
            {
                spriteEffects = SpriteEffects.None;
                rotation = Vector2ToRadians(Velocity) + MathHelper.ToRadians(90);
            }
            // The unit direction of travel, used to draw the body 48 pixels behind the center.
            normalizedVel = Velocity;
            if (normalizedVel != Vector2.Zero)
                normalizedVel.Normalize();


        }

        public override void customDraw(SpriteBatch spriteBatch)
        {

            // damageOffset is added to both axes of the draw position.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center - normalizedVel * 48 + new Vector2(damageOffset),
                             new Rectangle(61 * frameX, 159, 61, 34), Color.White, this.rotation,
                             new Vector2(30, 17),
                             4, spriteEffects, 0f);

            base.customDraw(spriteBatch);
        }

        private void spawnRock()
        {
            // Rocks fly at speed 10 within 30 degrees either side of straight up, starting 32
            // pixels below the center.
            Vector2 randVector = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-30, 31))));
            randVector.Normalize();

            int randomRock;

            float rotation;
            float scale;

            Vector2 spawnPos = Center + new Vector2(0, 32);

            // Picks one of three rock sprites; scales range from 3.0 to 4.0, 1.5 to 2.5 and 0.1 to
            // 1.0, from the large sprite to the small one.
            randomRock = Game1.RandomNumber.Next(0, 3);
            if(randomRock == 0)
            {
                rotation = Game1.RandomNumber.Next(0, 360);
                scale = (float)Game1.RandomNumber.Next(30, 40 + 1) * 0.1f;

                ParticleFactory.getInstance().MakeGenericParticle(spawnPos, randVector * 10,
                                                                      game.CurrentLevel.EntityTexture,
                                                                      new Rectangle(240, 99 + 2, 32, 32), 4, 1f, 255,
                                                                      10, rotation, 2, new Vector2(16, 16), 1, 0, false, scale);
            }
            else if (randomRock == 1)
            {
                rotation = Game1.RandomNumber.Next(0, 360);
                scale = (float)Game1.RandomNumber.Next(15, 25 + 1) * 0.1f;

                ParticleFactory.getInstance().MakeGenericParticle(spawnPos, randVector * 10,
                                                                      game.CurrentLevel.EntityTexture,
                                                                      new Rectangle(240 + 32, 99 + 2, 24, 24), 4, 1f, 255,
                                                                      10, rotation, 2, new Vector2(12, 12), 1, 0, false, scale);
            }
            else
            {
                rotation = Game1.RandomNumber.Next(0, 360);
                scale = (float)Game1.RandomNumber.Next(1, 10 + 1) * 0.1f;

                ParticleFactory.getInstance().MakeGenericParticle(spawnPos, randVector * 10,
                                                                      game.CurrentLevel.EntityTexture,
                                                                      new Rectangle(240 + 32 + 24, 99 + 2, 16, 16), 4, 1f, 255,
                                                                      10, rotation, 2, new Vector2(8, 8), 1, 0, false, scale);
            }
            

        }

        private void makeSparks(int numberOfSparks)
        {
            Vector2 velocity = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i++)
            {
                velocity = GetRandom360Vector2();
                // Each spark uses one of five 20-pixel cells side by side, chosen at random, and
                // is rotated to its direction of flight.
                ParticleFactory.getInstance().MakeGenericParticle(Center + velocity * Game1.RandomNumber.Next(32, 64),
                                                                  velocity * Game1.RandomNumber.Next(12, 12 + 12),
                                                                  game.CurrentLevel.EntityTexture,
                                                                  new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5),
                                                                  173, 20, 20), 5, 1f, 255, 18,
                                                                  Vector2ToRadians(velocity), 0, new Vector2(10, 10));
            }
        }

        private void makeScraps(int numberOfScraps)
        {
            Vector2 velocity = Vector2.Zero;
            for (int i = 0; i < numberOfScraps; i++)
            {
                // The same random vector sets each scrap's start offset (times 16), its speed and
                // its spin, and every scrap is tinted brown.
                velocity = GetRandomVector2(-30, 30);
                ParticleFactory.getInstance().MakeGenericParticle(Center + velocity * 16,
                                                                  velocity * Game1.RandomNumber.Next(14, 14 + 6),
                                                                  game.CurrentLevel.EntityTexture,
                                                                  new Rectangle(372 + 20 * Game1.RandomNumber.Next(0, 5),
                                                                  133, 20, 20), Game1.RandomNumber.Next(4, 4 + 3), 1f, 255, 2,
                                                                  Vector2ToRadians(velocity), velocity.X * 4, new Vector2(10, 10), 1, 0, false, 2f,
                                                                  new Color(118, 77, 56));
            }
        }

        private void makeSmoke(int numberOfSmoke)
        {
            
            Vector2 velocity = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i++)
            {
                velocity = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + velocity * 40,
                                                                  velocity * 4,
                                                                  game.CurrentLevel.EntityTexture,
                                                                  new Rectangle(226, 331, 32, 32)
                                                                  , 4, 1f, 255, 1,
                                                                  0, 0, new Vector2(16, 16), 16, 5, true);
            }
        }

        private void makeExplosion()
        {

            ParticleFactory.getInstance().MakeGenericParticle(Center,
                                                                  Vector2.Zero,
                                                                  game.CurrentLevel.EntityTexture,
                                                              new Rectangle(240, 285, 34, 34), 8, 1.01f, 255, 1,
                                                              0, 0, new Vector2(17, 17), 14, 1, true);

        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // One of two hurt sounds plays, chosen by GetRandomBool.
            if (Game1.GetRandomBool())
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");
            }


            // Sparks are skipped when playedFxThisFrame is already set, which Die does after its
            // burst of effects.
            if ((playedFxThisFrame == false))
            {
                makeSparks(5);
            }

            base.TakeDamage(damageAmount, causesFlinching);
        }

        protected override void Die()
        {

            // A robot that is already dead gets no sounds or effects, and base.Die is not reached.
            if (Alive == false)
            {
                return;
            }

            // Next(0, 3) picks 0, 1 or 2, one explosion sound for each.
            int randomSFX = Game1.RandomNumber.Next(0, 2 + 1);
            if (randomSFX == 0)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode1");
            }
            else if (randomSFX == 1)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode2");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode3");
            }

            // The explosion, 3 smoke, 5 spark and 4 scrap particles are made at most once while
            // the flag stays set.
            if ((playedFxThisFrame == false))
            {
                makeExplosion();
                makeSmoke(3);
                makeSparks(5);
                makeScraps(4);

                // Setting the flag makes later TakeDamage calls skip their sparks while it stays
                // set.
                playedFxThisFrame = true;
            }
           

            base.Die();

        }

        protected override void onTileCollision_Ceiling(int currentJ)
        {

            // Every side treats only plain blocks (ID 1) as ground. None of these handlers call
            // the base handler or move the robot; they only flag the contact.
            int tileID = game.CurrentLevel.Grid_Collision[minI, currentJ];

            switch (tileID)
            {
                case 1:
                    //just a basic block
                    insideGround = true;

                    break;

            }

        }

        protected override void onTileCollision_Floor(int currentJ)
        {
            int tileID = game.CurrentLevel.Grid_Collision[maxI, currentJ];

            switch (tileID)
            {
                case 1:
                    //just a basic block
                    insideGround = true;

                    break;

            }


        }

        protected override void onTileCollision_LeftSide(int currentI)
        {

            int tileID = game.CurrentLevel.Grid_Collision[currentI, minJ];

            switch (tileID)
            {
                case 1:
                    //just a basic block
                    insideGround = true;

                    break;
            }

        }

        protected override void onTileCollision_RightSide(int currentI)
        {
            int tileID = game.CurrentLevel.Grid_Collision[currentI, maxJ];

            switch (tileID)
            {
                case 1:
                    //just a basic block
                    insideGround = true;

                    break;
            }


        }

    }
}
