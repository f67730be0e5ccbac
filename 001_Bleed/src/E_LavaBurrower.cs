/*
 * Drives a burrowing enemy that swims through solid tiles toward the player and leaps upward when
 * the player is close above it. The four tile-collision overrides raise insideGround whenever a
 * touched cell has collision value 1. customUpdate reads that flag, steers, sprays rock particles
 * and then clears it, so the flag has to be set again between updates. customUpdate also derives
 * the animation frame, the rotation and a normalized velocity, which customDraw uses to place the
 * sprite. TakeDamage and Die add sound and particles before handing off to the base class.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_LavaBurrower : Enemy
    {

        


        /// <summary>
        /// Also serves as a plain 12 in other places. It is the Easy and Normal move speed. It sets
        /// the rock interval to 1000/12 = 83 ms by integer division. It gives the blood gib its
        /// 12-pixel source size.
        /// </summary>
        private const int FX_PER_SECOND = 12;
        /// <summary>
        /// The test is strict, so the player must be less than 256 pixels left or right of Center.
        /// </summary>
        private const int LEAP_BOUNDARY = 256; // if the player is inside the boundary, leap out of lava to them
        /// <summary>
        /// The leap test also requires the current upward speed to be below this value, so a leap
        /// already at -17 does not fire again.
        /// </summary>
        private const int LEAP_SPEED = 17;
        /// <summary>
        /// Frame column of the four-frame swim cycle, from 0 to 3. customUpdate advances it and
        /// customDraw uses it to pick the source rectangle.
        /// </summary>
        private int frameX;

        /// <summary>
        /// Reset overwrites this by difficulty. The value 20 only survives when the difficulty
        /// matches none of the cases.
        /// </summary>
        private int MOVE_SPEED = 20;

        /// <summary>
        /// Only the tile-collision overrides set this. customUpdate clears it on every update, so
        /// it only holds for the update that follows a contact.
        /// </summary>
        private bool insideGround = false;

        // home in on player
        // if the player is inside a LEAP_BOUNDARY distance, jump out of lava and 
        // leap towards the player



        private int fxTimer = 0;
        private int animTimer = 0;
        /// <summary>
        /// Draw angle in radians. makeBloodSplat also uses it, so the death splat matches the
        /// body's angle.
        /// </summary>
        private float rotation = 0;
        private SpriteEffects spriteEffects = SpriteEffects.None;
        /// <summary>
        /// Unit vector of Velocity, or zero when the burrower is still. customDraw shifts the
        /// sprite 48 pixels against it.
        /// </summary>
        private Vector2 normalizedVel = Vector2.Zero;

        private int leapSFXdelay = 0; // this delay is to be used to not have extra sounds during leaping
        int SFX_DELAY_TIME = 150;

        public E_LavaBurrower() : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;
            width = 80;
            height = 80;
            Weight = 2.25f;
            Knockback = 20;
            Health = 8;
            MAX_HEALTH = 8;
            Invincible = false;
            Unflinching = false;
            DAMAGE = 20;

            Reset();
            moneyWorth = 15;
        }

        override public void Reset()
        {
            // Easy and Normal share 12, Hard uses 16 and VeryHard uses 20. Any other value keeps
            // the previous MOVE_SPEED.
            switch ((int)Game1.DifficultyLevel)
            {
                case (int)DifficultyLevel.Easy:
                    MOVE_SPEED = FX_PER_SECOND;
                    break;
                case (int)DifficultyLevel.Normal:
                    MOVE_SPEED = FX_PER_SECOND;
                    break;
                case (int)DifficultyLevel.Hard:
                    // hard mode is slightly faster
                    MOVE_SPEED = 16;
                    break;
                case (int)DifficultyLevel.VeryHard:
                    // madness mode is a little faster, but the same damage
                    MOVE_SPEED = 20;
                    break;

            }

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The count may go below zero, and the <= 0 check below accepts that.
            if(leapSFXdelay > 0)
            {
                leapSFXdelay -= elapsedTimeMilliseconds;
            }

            // if in lava, be lighter and seek player
            if (insideGround)
            {
                Weight = 0.25f;

                // lerp to player position
                Vector2 dir = Game1.Player.Center - Center;
                // Normalizing a zero vector would divide by a zero length, so the direction stays
                // zero when the two centers coincide.
                if (dir != Vector2.Zero)
                    dir.Normalize();
                Vector2 desiredVel = dir * MOVE_SPEED;
                // Velocity moves 10% of the way to the target on each update. From rest, with the
                // player due right and MOVE_SPEED 12, it becomes (1.2, 0) and then (2.28, 0) on
                // the next update.
                Velocity = Vector2.Lerp( Velocity, desiredVel, 0.1f);

                // leap out of the lava when the player is close above
                if(Game1.Player.Center.X < Center.X + LEAP_BOUNDARY
                    && Game1.Player.Center.X > Center.X - LEAP_BOUNDARY
                    && Game1.Player.Center.Y < Center.Y
                    && Velocity.Y < 0
                    && Velocity.Y > -LEAP_SPEED)
                {
                    Velocity.Y = -LEAP_SPEED;

                    // jump-out SFX
                    if(leapSFXdelay <= 0)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("bug_pounce");
                        leapSFXdelay = SFX_DELAY_TIME;
                    }
                }

                fxTimer += elapsedTimeMilliseconds;
                // While the burrower is inside ground, this spawns roughly one rock every 83 ms.
                // Resetting to 0 drops any time past the threshold.
                if(fxTimer >= 1000/FX_PER_SECOND)
                {
                    spawnRock();
                    fxTimer = 0;
                }
            }
            else
            {
                // Outside solid tiles the timer restarts, so the first rock after the burrower
                // re-enters comes a full interval later.
                Weight = 1.25f;
                fxTimer = 0;
            }
            // The flag is cleared before base.customUpdate, so only contacts reported after this
            // point count on the next update.
            insideGround = false;

            base.customUpdate(elapsedTimeMilliseconds);

            // animate the burrower
            animTimer += elapsedTimeMilliseconds;
            // 1000/15 is 66 ms per frame, cycling frames 0 through 3.
            if(animTimer >= 1000/15)
            {
                frameX += 1;
                if (frameX > 3)
                    frameX = 0;
                animTimer = 0;
            }

            // rotate the burrower
            if (Velocity.X < 0)
            {
                spriteEffects = SpriteEffects.FlipHorizontally;
                rotation = Entity.Vector2ToRadians(Velocity) - MathHelper.ToRadians(90);
            }
            else
            {
                spriteEffects = SpriteEffects.None;
                rotation = Entity.Vector2ToRadians(Velocity) + MathHelper.ToRadians(90);
            }

            // normalize a version of the velocity for animation alignment
            normalizedVel = Velocity;
            if (normalizedVel != Vector2.Zero)
                normalizedVel.Normalize();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws a 61x34 frame at scale 4 from a strip that starts at x 150, pivoting at (30,
            // 17). The position sits 48 pixels behind Center along the direction of travel, plus
            // damageOffset on both axes.
            spriteBatch.Draw(
                game.CurrentLevel.EntityTexture,
                Center - normalizedVel*48 + new Vector2(damageOffset),
                new Rectangle(
                    150 + 61*frameX,
                    306,
                    61,
                    34

                    ),
                Color.White,
                rotation,
                new Vector2(30, 17),
                4,
                spriteEffects,
                0);

            base.customDraw(spriteBatch);
        }

        private void spawnRock()
        {
            // Rotates straight up by a random whole angle from -30 to 30 degrees, so the rocks
            // spray in a 60-degree cone.
            Vector2 dir = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(
                MathHelper.ToRadians(Game1.RandomNumber.Next(-30, 31)))
            );
            dir.Normalize();

            // The values 0, 1 and 2 each have a one-in-three chance. They give a 32, 24 or 16
            // pixel rock at scales of 3.0–4.0, 1.5–2.5 or 0.1–1.0. Every rock starts 32 pixels
            // below Center and moves at speed 10.
            int sizeChance = Game1.RandomNumber.Next(0, 3);
            Vector2 spawnPos = Center + new Vector2(0, 32);
            if(sizeChance == 0)
            {
                float rot = Game1.RandomNumber.Next(0, 360);
                float initScale = Game1.RandomNumber.Next(30, 41) * 0.1f;
                ParticleFactory.getInstance().MakeGenericParticle(spawnPos, dir * 10, game.CurrentLevel.EntityTexture, new Rectangle(454, 256, 32, 32), 4, 1f, 255, 10, rot, 2f, new Vector2(16, 16), 1, 0, false, initScale, Color.White);
            }
            else if(sizeChance == 1)
            {
                float rot = Game1.RandomNumber.Next(0, 360);
                float initScale = Game1.RandomNumber.Next(15, 26) * 0.1f;
                ParticleFactory.getInstance().MakeGenericParticle(spawnPos, dir * 10, game.CurrentLevel.EntityTexture, new Rectangle(414, 264, 24, 24), 4, 1f, 255, 10, rot, 2f, new Vector2(12, 12), 1, 0, false, initScale, Color.White);
            }
            else
            {
                float rot = Game1.RandomNumber.Next(0, 360);
                float initScale = Game1.RandomNumber.Next(1, 11) * 0.1f;
                ParticleFactory.getInstance().MakeGenericParticle(spawnPos, dir * 10, game.CurrentLevel.EntityTexture, new Rectangle(438, 264, 16, 16), 4, 1f, 255, 10, rot, 2f, new Vector2(8, 8), 1, 0, false, initScale, Color.White);
            }
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // The hurt sound plays on every hit. The two gibs are added only for flinching hits.
            MIRIZOAudioEngine.GetInstance().PlaySound("burrower_hurt");
            if(causesFlinching)
            {
                makeBloodGib();
                makeBloodGib();
            }
            base.TakeDamage(damageAmount, causesFlinching);
        }


        private void makeBloodGib()
        {
            float rand = Game1.RandomNumber.Next(40, 51) / 10f; // gets random scale from 4 to 5
            // The gib starts 48 pixels out from Center along a random direction and flies outward
            // at a speed of 5 to 9.
            Vector2 randVel = GetRandom360Vector2();
            ParticleFactory.getInstance().MakeGenericParticle(Center + randVel * 48, randVel * Game1.RandomNumber.Next(5, 10), game.CurrentLevel.EntityTexture, new Rectangle(0, 332, FX_PER_SECOND, FX_PER_SECOND),
                rand, 0.975f, 224, FX_PER_SECOND / 2, 0, 0, new Vector2(FX_PER_SECOND / 2, FX_PER_SECOND / 2), 1, 0, false, 1f, Color.White);
        }

        private void makeBloodSplat(float initScale)
        {
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, game.CurrentLevel.EntityTexture, new Rectangle(12, 332, 60, 60),
                initScale, 1.025f, 224, 12, this.rotation, 0, new Vector2(30, 30), 1, 0, false, 0f, Color.White);
        }

        override protected void Die()
        {
            // An early return when already dead keeps a second call from repeating the sound and
            // particles.
            if (!Alive)
            {
                return;
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("burrower_die");


            makeBloodSplat(3.5f);
            makeBloodGib();
            makeBloodGib();
            makeBloodGib();



            // Three particles from the same 20x20 source, placed 48 below Center, at Center and 60
            // above it. Each is thrown in a random direction at a speed of 3 to 6.
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(0, 48), GetRandom360Vector2() * Game1.RandomNumber.Next(3, 7), game.CurrentLevel.EntityTexture, new Rectangle(182, 204, 20, 20),
                8, 1f, 255, 6, 0, 0, new Vector2(10, 10), 1, 0, false, 1.5f, Color.White);
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(0, 48-48), GetRandom360Vector2() * Game1.RandomNumber.Next(3, 7), game.CurrentLevel.EntityTexture, new Rectangle(182, 204, 20, 20),
                9, 1f, 255, 6, 0, 0, new Vector2(10, 10), 1, 0, false, 1.5f, Color.White);
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(0, -60), GetRandom360Vector2() * Game1.RandomNumber.Next(3, 7), game.CurrentLevel.EntityTexture, new Rectangle(182, 204, 20, 20),
                10, 1f, 255, 6, 0, 0, new Vector2(10, 10), 1, 0, false, 1.5f, Color.White);


            // particles for a one time bonus
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(-16, -50), new Vector2(Game1.RandomNumber.Next(-7, 8), Game1.RandomNumber.Next(-12, -2)), game.CurrentLevel.EntityTexture, new Rectangle(202, 204, 20, 20), 4, 1f, 255, 2, 0, 2f, new Vector2(10, 10), 1, 0, false, 2, Color.White);
            // Mirrors the previous particle at +16 on x. A vertical speed from -12 to -3 sends
            // both upward, with a horizontal drift from -7 to 7.
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(16, -50), new Vector2(Game1.RandomNumber.Next(-7, 8), Game1.RandomNumber.Next(-12, -2)), game.CurrentLevel.EntityTexture, new Rectangle(202, 204, 20, 20), 4, 1f, 255, 2, 0, 2f, new Vector2(10, 10), 1, 0, false, 2, Color.White);

            base.Die();
        }

        override protected void onTileCollision_Ceiling(int currentJ)
        {
            // Each side handler samples one Grid_Collision cell from the reported row or column
            // and the body's matching edge index. Only the value 1 sets the flag, and other values
            // leave it unchanged.
            int collisionVal = game.CurrentLevel.Grid_Collision[minI, currentJ];
            if(collisionVal == 1)
            {
                insideGround = true;
            }
        }

        override protected void onTileCollision_Floor( int currentJ)
        {
            int collisionVal = game.CurrentLevel.Grid_Collision[maxI, currentJ];
            if(collisionVal == 1)
            {
                insideGround = true;
            }
        }

        override protected void onTileCollision_LeftSide(int currentI)
        {
            int collisionVal = game.CurrentLevel.Grid_Collision[currentI, minJ];
            if(collisionVal == 1)
            {
                insideGround = true;
            }
        }

        override protected void onTileCollision_RightSide( int currentI)
        {
            int collisionVal = game.CurrentLevel.Grid_Collision[currentI, maxJ];
            if(collisionVal == 1)
            {
                insideGround = true;
            }
        }
    }
}
