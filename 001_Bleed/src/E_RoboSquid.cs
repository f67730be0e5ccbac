/*
 * Flying enemy that travels to random points near the player, rests, and fires laser volleys on an
 * independent timer. getNewTargetPosition picks a heading, a target and a launch speed.
 * customUpdate brakes near that target, rests for a random time once nearly stopped, and then
 * picks a new target. Meanwhile a countdown in shotTimer steps through a warning flash and up to
 * four lasers before rearming. Tile hits damp velocity the same way braking does, and the tentacle
 * sprites tilt toward the direction of travel.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace RenneVel
{
    //Bosses are basically just enemies...
    public class E_RoboSquid : Enemy
    {
        /// <summary>
        /// Remaining rest in ms; zero or less means the squid is travelling.
        /// </summary>
        int restTimer;
        Vector2 targetPosition = Vector2.Zero;
        /// <summary>
        /// shotTimer counts down and goes negative during the volley, while shotsFired records
        /// which volley step has already run (0–5).
        /// </summary>
        int shotTimer; int shotsFired = 0;
        //animation stuff...
        Vector2 tRotation = Vector2.Zero;
        int animTimer;
        int t1Frame;
        int t2Frame;
        int t3Frame;
        /// <summary>
        /// All four tentacle frames start at 0 and advance together.
        /// </summary>
        int t4Frame = 0;

        public E_RoboSquid() : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;
            width = 96;
            height = 96;
            Weight = 0f;
            Knockback = 20;

            Health = 15;
            MAX_HEALTH = 15;

            Invincible = false;
            Unflinching = false;

            moneyWorth = 10;
        }

        /// <summary>
        /// Starts the first trip immediately and delays the first volley: the warning comes
        /// 700–1299 ms after Reset, because it waits for shotTimer to reach -100.
        /// </summary>
        public override void Reset()
        {
            getNewTargetPosition();
            restTimer = 0;
            shotTimer = Game1.RandomNumber.Next(600, 1200);
            shotsFired = 0;
            base.Reset();
        }

        /// <summary>
        /// The heading is the direction to the player rotated by a random -60 to 59 degrees. Within
        /// 512 px of the player it is reversed, so the squid backs away; farther out it closes in.
        /// The target lies 400–799 px along the heading, and Velocity is set to 16 along it. For
        /// example, at 300 px from the player the squid flies away at speed 16.
        /// </summary>
        void getNewTargetPosition()
        {
            Vector2 vector = Vector2.Transform(NormalizedVectorFacingPlayer_NoVariance, Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-60, 60))));
            vector.Normalize();
            int distanceFromPlayer = (int)(Game1.Player.Center - Center).Length();
            if(distanceFromPlayer < 512)
            {
                vector *= -1;
            }
            targetPosition = Center + (vector * Game1.RandomNumber.Next(400, 800));
            Velocity = vector * 16;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //if not resting, rest if close to target...
            if(restTimer <= 0)
            {
                // Braking applies only within 128 px of the target. Starting from speed 16,
                // multiplying by 0.925 per frame takes about 31 frames to fall under 1.5.
                if( (targetPosition - Center).Length() <= 128 )
                {
                    Velocity *= 0.925f;
                }

                // Below 1.5 the squid starts a random 250–1499 ms rest. Repeated wall damping can
                // also trigger this away from the target.
                if (Velocity.Length() < 1.5f)
                {
                    restTimer = Game1.RandomNumber.Next(250, 1500);
                }
            }
            //if resting and timer is complete...
            else
            {
                // Velocity is left alone while resting, so the squid keeps drifting at under 1.5
                // until the next trip sets a fresh velocity.
                restTimer -= elapsedTimeMilliseconds;
                if(restTimer <= 0)
                {
                    getNewTargetPosition();
                }
            }

            //shooting
            shotTimer -= elapsedTimeMilliseconds;
            // The else-if chain runs at most one step per frame, and each step is gated by both
            // the timer and shotsFired. A long frame therefore cannot skip a step; it only delays
            // the next one. After shotTimer passes 0: warning flash and sound at -100, lasers at
            // -400, -500 and -600, a fourth laser at -700 only when the difficulty value is 2 or
            // more, and below -750 the timer rearms.
            if(shotTimer <= -100 && shotsFired < 1)
            {
                ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, ParticleFactory.weaponParticleTexture, new Rectangle(96, 0, 48, 48), 3, 1.09f, 255, 32, 0,0, new Vector2(26, 26), 1, 0, false, 0f, new Color(135, 222, 247));
                ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, ParticleFactory.weaponParticleTexture, new Rectangle(96, 0, 48, 48), 2, 1.15f, 255, 48, 0, 0, new Vector2(26, 26), 1, 0, false, 0f, new Color(135, 222, 247));
                MIRIZOAudioEngine.GetInstance().PlaySound("robot_warn");
                shotsFired = 1;
            }
            else if (shotTimer <= -400 && shotsFired < 2)
            {
                // Each laser spawns 32 px out from Center along NormalizedVectorFacingPlayer as it
                // stands on that frame.
                EntityFactory.getInstance().makeEB_RoboLaser(Center + (NormalizedVectorFacingPlayer * 32), NormalizedVectorFacingPlayer, 20);
                shotsFired = 2;
            }
            else if (shotTimer <= -500 && shotsFired < 3)
            {
                EntityFactory.getInstance().makeEB_RoboLaser(Center + (NormalizedVectorFacingPlayer * 32), NormalizedVectorFacingPlayer, 20);
                shotsFired = 3;
            }
            else if (shotTimer <= -600 && shotsFired < 4)
            {
                EntityFactory.getInstance().makeEB_RoboLaser(Center + (NormalizedVectorFacingPlayer * 32), NormalizedVectorFacingPlayer, 20);
                shotsFired = 4;
            }
            else if (shotTimer <= -700 && shotsFired < 5)
            {
                // The difficulty enum is compared by its integer value; at lower values the step
                // still advances, but no laser is spawned.
                if((int)Game1.DifficultyLevel >= 2)
                {
                    EntityFactory.getInstance().makeEB_RoboLaser(Center + (NormalizedVectorFacingPlayer * 32), NormalizedVectorFacingPlayer, 20);
                }
                shotsFired = 5;
            }
            else if (shotTimer < -750)
            {
                // Rearms to 800–1599 ms and resets shotsFired so the chain starts over.
                shotTimer = Game1.RandomNumber.Next(800, 1600);
                shotsFired = 0;
            }

            //anim
            animTimer += elapsedTimeMilliseconds;
            // Each time 125 ms or more has built up, all four tentacle frames advance one step and
            // wrap from 3 back to 0.
            if (animTimer >= 125) { t1Frame++; t2Frame++; t3Frame++; t4Frame++; if (t1Frame > 3) { t1Frame = 0; } if (t2Frame > 3) { t2Frame = 0; } if (t3Frame > 3) { t3Frame = 0; } if (t4Frame > 3) { t4Frame = 0; } animTimer = 0; }

            //face direction of travel...
            //rotation
            if (Velocity.Length() < 12.5f)
            {
                // tRotation is a smoothed direction used to angle the tentacles. Slower than 12.5,
                // it eases 25% per frame toward straight up (0, -1); faster, it eases toward the
                // velocity vector.
                tRotation = Vector2.Lerp(tRotation, new Vector2(0, -1), 0.25f);
            }
            else
            {
                tRotation = Vector2.Lerp(tRotation, Velocity, 0.25f);
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        /// <summary>
        /// Tentacles are drawn first so the body covers their roots. All four sit at fixed offsets
        /// below Center and share the angle from tRotation. The pupil is drawn last, 16 px from
        /// Center toward the player.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            //tentices
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(-32, 24) + new Vector2(damageOffset), new Rectangle(400 + (16 * t1Frame), 52, 16, 32), Color.White, Vector2ToRadians(tRotation), new Vector2(5, 5), 4f, SpriteEffects.None, 0f);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(-16, 36) + new Vector2(damageOffset), new Rectangle(400 + (16 * t2Frame), 52, 16, 32), Color.White, Vector2ToRadians(tRotation), new Vector2(5, 5), 4f, SpriteEffects.None, 0f);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(12, 27) + new Vector2(damageOffset), new Rectangle(400 + (16 * t3Frame), 52, 16, 32), Color.White, Vector2ToRadians(tRotation), new Vector2(5, 5), 4f, SpriteEffects.None, 0f);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(32, 24) + new Vector2(damageOffset), new Rectangle(400 + (16 * t4Frame), 52, 16, 32), Color.White, Vector2ToRadians(tRotation), new Vector2(5, 5), 4f, SpriteEffects.None, 0f);
            //draw body
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(damageOffset), new Rectangle(364, 52, 36, 52), Color.White, 0, new Vector2(18, 25), 4f, SpriteEffects.None, 0f);
            Vector2 nvfp = Game1.Player.Center - Center;
            // Skips normalizing when the squid sits exactly on the player, because normalizing a
            // zero vector would produce NaN components.
            if (nvfp != Vector2.Zero) { nvfp.Normalize(); }
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + (nvfp * 16) + new Vector2(damageOffset), new Rectangle(364, 104, 20, 20), Color.White, 0, new Vector2(10, 10), 5f, SpriteEffects.None, 0f);

            base.customDraw(spriteBatch);
        }

        /// <summary>
        /// Each tile side applies the same 0.925 damping as target braking before the base
        /// collision response.
        /// </summary>
        protected override void onTileCollision_Ceiling(int currentJ)
        {
            Velocity *= 0.925f;
            base.onTileCollision_Ceiling(currentJ);
        }
        protected override void onTileCollision_Floor(int currentJ)
        {
            Velocity *= 0.925f;
            base.onTileCollision_Floor(currentJ);
        }
        protected override void onTileCollision_LeftSide(int currentI)
        {
            Velocity *= 0.925f;
            base.onTileCollision_LeftSide(currentI);
        }
        protected override void onTileCollision_RightSide(int currentI)
        {
            Velocity *= 0.925f;
            base.onTileCollision_RightSide(currentI);
        }

        /// <summary>
        /// Sparks start 32–63 px out in a random direction and move outward at 12–23 times it,
        /// using one of five sprite variants.
        /// </summary>
        void makeSparks(int numberOfSparks)
        {
            Vector2 dir = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i++)
            {
                dir = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dir * Game1.RandomNumber.Next(32, 64)), dir * Game1.RandomNumber.Next(12, 24), game.CurrentLevel.EntityTexture, new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 173, 20, 20), 5, 1f, 255, 18, Vector2ToRadians(dir), 0.0f, new Vector2(10, 10), 1, 0, false, 0f, Color.White);
            }
        }

        /// <summary>
        /// Scraps follow a GetRandomVector2(-30, 30) direction with spin from dir.X times 4 and a
        /// grey-purple tint.
        /// </summary>
        void makeScraps(int numberOfScraps)
        {
            Vector2 dir = Vector2.Zero;
            for (int i = 0; i < numberOfScraps; i++)
            {
                dir = GetRandomVector2(-30, 30);
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dir * 16), dir * Game1.RandomNumber.Next(14, 20), game.CurrentLevel.EntityTexture, new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 133, 20, 20), Game1.RandomNumber.Next(4, 7), 1f, 255, 2, Vector2ToRadians(dir), dir.X * 4f, new Vector2(10, 10), 1, 0, false, 2f, new Color(120, 91, 136));
            }
        }

        /// <summary>
        /// Smoke puffs start 40 px out along a random direction and drift outward slowly.
        /// </summary>
        void makeSmoke(int numberOfSmoke)
        {
            Vector2 dir = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i++)
            {
                dir = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dir * 40), dir * 4, game.CurrentLevel.EntityTexture, new Rectangle(226, 331, 32, 32), 4, 1f, 255, 1, 0f, 0f, new Vector2(16, 16), 16, 5, true, 0, Color.White);
            }
        }

        void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, game.CurrentLevel.EntityTexture, new Rectangle(240, 285, 34, 34), 8, 1.01f, 255, 1, 0f, 0f, new Vector2(17, 17), 14, 1, true, 0, Color.White);
        }

        /// <summary>
        /// Returns at once if the squid is already dead. Otherwise one of three explosion sounds
        /// plays with equal odds, and the particle burst plays only if playedFxThisFrame is not yet
        /// set, which it then sets.
        /// </summary>
        protected override void Die()
        {
            if (!Alive) { return; }

            int rng = Game1.RandomNumber.Next(0, 3);
            if (rng == 0)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode1");
            }
            else if (rng == 1)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode2");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode3");
            }

            if (!playedFxThisFrame) { makeExplosion(); makeSmoke(3); makeSparks(5); makeScraps(4); playedFxThisFrame = true; }

            base.Die();
        }

        /// <summary>
        /// Throws six sparks unless effects already played this frame, then plays one of two hurt
        /// sounds at even odds before the base damage handling.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if(!playedFxThisFrame) { makeSparks(6); }
            if (Game1.GetRandomBool())
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");
            }

            base.TakeDamage(damageAmount, causesFlinching);
        }
    }

}
