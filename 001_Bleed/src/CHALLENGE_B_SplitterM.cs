/*
 * Runs a flying boss that wanders between random points in a fixed rectangle, now and then rushes
 * toward the player, and fires an aimed projectile after a short eye-flash warning. Each
 * customUpdate first refreshes animation state in updateAnimations, then steers Velocity by
 * lerping toward the current target, then runs the shot timer, whose warning overrides the blink
 * frames just set. Reset pulls health, damage, speeds and timings from MIRIZODifficultyEngine and
 * picks the first wander target. Six CHALLENGE_B_SplitterS minions are built dead in the
 * constructor, and in this class only Die revives them, flinging them outward in a ring.
 * customDraw reads the positions, frames and shake offsets left by the update.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class CHALLENGE_B_SplitterM : Boss
    {
        #region Texture

        /// <summary>
        /// Boss sprite sheet used for the wings, body, eyes and death blood; pTexture is the sheet
        /// the hit particles are cut from.
        /// </summary>
        private Texture2D texture;
        private Texture2D pTexture;

        #endregion
        #region Minions

        /// <summary>
        /// Created once in the constructor and kept dead until Die places all six around the body.
        /// </summary>
        private CHALLENGE_B_SplitterS split1;
        private CHALLENGE_B_SplitterS split2;
        private CHALLENGE_B_SplitterS split3;
        private CHALLENGE_B_SplitterS split4;
        private CHALLENGE_B_SplitterS split5;
        private CHALLENGE_B_SplitterS split6;

        #endregion

        #region Animations

        /// <summary>
        /// Milliseconds a wing frame must exceed before advancing to the next of three frames.
        /// </summary>
        private const int ANIM_SPEED = 25;
        private int wingTimer = 0;
        /// <summary>
        /// Countdown per eye: an eye shows its closed frame while its timer is under 150 ms and
        /// refills to a random 500 to 1499 ms at zero.
        /// </summary>
        private int blink1Timer;
        private int blink2Timer;
        private int blink3Timer;

        /// <summary>
        /// Source column for each eye socket: 0 is open with the pupil drawn, 1 is blinking, 2 is
        /// the pre-shot warning set in customUpdate.
        /// </summary>
        private int eye1FrameX;
        private int eye2FrameX;
        private int eye3FrameX;
        private int wingFrameX;

        /// <summary>
        /// scaleV is the smooth squash-and-stretch factor; newScaleV is that value snapped to 0.9,
        /// 1 or 1.1 for drawing the body.
        /// </summary>
        private Vector2 scaleV;
        private Vector2 newScaleV;
        private Vector2 eyeballPos1;
        private Vector2 eyeballPos2;
        /// <summary>
        /// Recomputed from Center on every animation update, so this initial value is replaced on
        /// the first one.
        /// </summary>
        private Vector2 eyeballPos3 = new Vector2(0.9f, 1.1f);

        /// <summary>
        /// Pupil positions, each 13 pixels from its eyeball toward the player.
        /// </summary>
        private Vector2 eyePos1;
        private Vector2 eyePos2;
        private Vector2 eyePos3;

        private Vector2 wingPosL;
        private Vector2 wingPosR;

        /// <summary>
        /// Both components copy damageOffset, so the whole boss shakes diagonally while it is being
        /// hurt.
        /// </summary>
        private Vector2 shudderV = Vector2.Zero;
        /// <summary>
        /// Direction of the squash cycle: true while scaleV.X grows toward 1.1.
        /// </summary>
        private bool scaleHUp = true;

        #endregion
        #region Movement

        /// <summary>
        /// Fraction of the gap between Velocity and the desired velocity that is closed each
        /// update, which gives the boss its slow, drifting turns.
        /// </summary>
        private const float MOVE_LERP = 0.025f;

        /// <summary>
        /// Bounds of the rectangle in which wander targets are picked; the boss itself is not
        /// clamped to it.
        /// </summary>
        private int MIN_Y = 512;
        private int MAX_Y = 1152;
        private int MIN_X = 256;
        private int MAX_X = 2624;

        /// <summary>
        /// Speed for the current target: MOVE_SPEED while wandering, RUSH_SPEED while rushing.
        /// </summary>
        private int CURRENT_SPEED = 10;
        private int MOVE_SPEED = 10;
        private int RUSH_SPEED = 25;

        private Vector2 targetVelocity;
        private Vector2 target;

        /// <summary>
        /// Scratch direction shared by spawnMinion and fireProjectile; it only holds meaning right
        /// after either of them sets it.
        /// </summary>
        private Vector2 minionRotationVector = Vector2.Zero;

        private int PROJECTILE_SPEED = 25;

        #endregion
        #region Minions and Projectiles

        /// <summary>
        /// Timers in milliseconds. Each fires when it counts down to zero and refills to a random
        /// value within its *_VAR of the base time, e.g. IDLE_TIME 2000 gives 1400 to 2599.
        /// </summary>
        private int rushTimer = 1500;
        private int IDLE_TIME = 2000;
        private int IDLE_VAR = 600;
        private int shotTimer = 2000;
        private int SHOT_TIME = 3000;
        private int SHOT_VAR = 1200;
        /// <summary>
        /// How long after shotTimer reaches zero the warning lasts before the shot is fired.
        /// </summary>
        private int SHOT_WARNING = 500;

        #endregion
        #region Audio

        /// <summary>
        /// Limits the warning sound to one play per shot cycle.
        /// </summary>
        private bool soundPlayed = false;

        #endregion

        public CHALLENGE_B_SplitterM()
        {
            // physics
            collidesWithEntities = false;
            // The body passes through other entities but is stopped by tiles.
            collidesWithTiles = true;
            width = 170;
            height = 170;
            Weight = 0;

            // combat
            Knockback = 40;
            Invincible = false;
            Unflinching = false;

            alwaysUpdate = true;

            // movement
            Velocity.X = 0;
            Velocity.Y = 0;

            Reset();

            // assets
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Splitter");
            pTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");

            // minions
            split1 = EntityFactory.getInstance().makeCHALLENGE_B_SplitterS(Vector2.Zero);
            split2 = EntityFactory.getInstance().makeCHALLENGE_B_SplitterS(Vector2.Zero);
            split3 = EntityFactory.getInstance().makeCHALLENGE_B_SplitterS(Vector2.Zero);
            split4 = EntityFactory.getInstance().makeCHALLENGE_B_SplitterS(Vector2.Zero);
            split5 = EntityFactory.getInstance().makeCHALLENGE_B_SplitterS(Vector2.Zero);
            split6 = EntityFactory.getInstance().makeCHALLENGE_B_SplitterS(Vector2.Zero);

            split1.Alive = false;
            split2.Alive = false;
            split3.Alive = false;
            split4.Alive = false;
            split5.Alive = false;
            split6.Alive = false;

            // loot
            moneyWorth = 10;
        }

        private void updateAnimations(int elapsedTimeMilliseconds)
        {
            if (scaleHUp)
            {
                // Lerp by 0.1 only approaches 1.1 without reaching it, so the 1.09 threshold snaps
                // the value and flips direction; from 0.9 the gap 0.2 shrinks by 10% per update
                // and drops under 0.01 after 29 updates.
                scaleV.X = MathHelper.Lerp(scaleV.X, 1.1f, 0.1f);
                if (scaleV.X >= 1.09f)
                {
                    scaleV.X = 1.1f;
                    scaleHUp = false;
                }
            }
            else
            {
                scaleV.X = MathHelper.Lerp(scaleV.X, 0.9f, 0.1f);
                if (scaleV.X <= 0.91f)
                {
                    scaleV.X = 0.9f;
                    scaleHUp = true;
                }
            }

            // Y mirrors X around 1 so the body stretches tall as it narrows: X 0.9 gives Y 1.1.
            scaleV.Y = 2 - scaleV.X;

            wingTimer += elapsedTimeMilliseconds;
            if (wingTimer > ANIM_SPEED)
            {
                wingFrameX++;
                if (wingFrameX > 2)
                    wingFrameX = 0;
                wingTimer = 0;
            }

            // Offsets are in sprite pixels, multiplied by 4 to match the body's draw scale and by
            // scaleV so the wings follow the squash.
            wingPosL = Center + (new Vector2(-17, -24) * 4) * scaleV;
            wingPosR = Center + (new Vector2(18, -25) * 4) * scaleV;

            // While damageOffset is non-zero every blink timer runs at double speed, so the eyes
            // blink more often when hurt.
            if (damageOffset != 0)
            {
                blink1Timer -= elapsedTimeMilliseconds;
                blink2Timer -= elapsedTimeMilliseconds;
                blink3Timer -= elapsedTimeMilliseconds;
            }

            // Once refilled to 500 to 1499 ms, the eye only reads closed after the count drops
            // under 150, so each blink lasts about 150 ms.
            blink1Timer -= elapsedTimeMilliseconds;
            if (blink1Timer <= 0)
                blink1Timer = Game1.RandomNumber.Next(500, 1500);

            if (blink1Timer < 150)
                eye1FrameX = 1;
            else
                eye1FrameX = 0;

            blink2Timer -= elapsedTimeMilliseconds;
            if (blink2Timer <= 0)
                blink2Timer = Game1.RandomNumber.Next(500, 1500);

            if (blink2Timer < 150)
                eye2FrameX = 1;
            else
                eye2FrameX = 0;

            blink3Timer -= elapsedTimeMilliseconds;
            if (blink3Timer <= 0)
                blink3Timer = Game1.RandomNumber.Next(500, 1500);

            if (blink3Timer < 150)
                eye3FrameX = 1;
            else
                eye3FrameX = 0;

            eyeballPos1 = Center + new Vector2(16, -18) * 4 * scaleV;
            eyeballPos2 = Center + new Vector2(18, 18) * 4 * scaleV;
            eyeballPos3 = Center + new Vector2(-18, 18) * 4 * scaleV;

            // The direction to the player, normalized and scaled to 13 pixels, keeps each pupil on
            // a ring inside its socket, facing the player.
            eyePos1 = (Game1.Player.Center - eyeballPos1);
            eyePos1.Normalize();
            eyePos1 = eyePos1 * 13 + eyeballPos1;

            eyePos2 = (Game1.Player.Center - eyeballPos2);
            eyePos2.Normalize();
            eyePos2 = eyePos2 * 13 + eyeballPos2;

            eyePos3 = (Game1.Player.Center - eyeballPos3);
            eyePos3.Normalize();
            eyePos3 = eyePos3 * 13 + eyeballPos3;

            shudderV.X = damageOffset;
            shudderV.Y = damageOffset;
        }

        /// <summary>
        /// IDLE_VAR and SHOT_VAR are not taken from the difficulty engine, so the random windows
        /// stay ±600 and ±1200 ms around the fetched base times; Random.Next excludes its upper
        /// bound.
        /// </summary>
        public override void Reset()
        {
            this.Health = MIRIZODifficultyEngine.GetInstance().GetSplitterMHealth();
            MAX_HEALTH = MIRIZODifficultyEngine.GetInstance().GetSplitterMHealth();
            DAMAGE = MIRIZODifficultyEngine.GetInstance().GetSplitterMDamage();
            MOVE_SPEED = MIRIZODifficultyEngine.GetInstance().GetSplitterMMoveSpeed();
            RUSH_SPEED = MIRIZODifficultyEngine.GetInstance().GetSplitterMRushSpeed();
            PROJECTILE_SPEED = MIRIZODifficultyEngine.GetInstance().GetSplitterMShotSpeed();
            IDLE_TIME = MIRIZODifficultyEngine.GetInstance().GetSplitterMIdleTime();
            SHOT_TIME = MIRIZODifficultyEngine.GetInstance().GetSplitterMShotTime();
            SHOT_WARNING = MIRIZODifficultyEngine.GetInstance().GetSplitterMWarningTime();
            rushTimer = Game1.RandomNumber.Next(IDLE_TIME - IDLE_VAR, IDLE_TIME + IDLE_VAR);
            shotTimer = Game1.RandomNumber.Next(SHOT_TIME - SHOT_VAR, SHOT_TIME + SHOT_VAR);
            // Picking a new target also resets CURRENT_SPEED to MOVE_SPEED, so a reset boss does
            // not resume a rush.
            getNewTarget();
            base.Reset();
        }

        #region Movement

        /// <summary>
        /// Midpoint of the wander bounds with integer division: (2624 - 256) / 2 + 256 = 1440;
        /// CENTER_Y gives (1152 - 512) / 2 + 512 = 832.
        /// </summary>
        protected  int CENTER_X {
            get
            {
                return (MAX_X - MIN_X) / 2 + MIN_X;
            }
        }
        protected int CENTER_Y
        {
            get
            {
                return (MAX_Y - MIN_Y) / 2 + MIN_Y;
            }
        }

        /// <summary>
        /// Random point in [MIN_X, MAX_X) by [MIN_Y, MAX_Y).
        /// </summary>
        private void getNewTarget()
        {
            CURRENT_SPEED = MOVE_SPEED;
            target = new Vector2(Game1.RandomNumber.Next(MIN_X, MAX_X),
                                         Game1.RandomNumber.Next(MIN_Y, MAX_Y));
        }

        /// <summary>
        /// Aims 100 pixels below the player's center at the faster speed. The target is fixed at
        /// this moment, so the boss charges where the player was.
        /// </summary>
        private void rushPlayer()
        {
            CURRENT_SPEED = RUSH_SPEED;
            target = Game1.Player.Center + new Vector2(0, 100);
        }

        #endregion
        #region Minions and Projectiles

        /// <summary>
        /// Rotating the up vector (0, -1) by the given degrees gives the launch direction. The
        /// minion is placed 96 pixels out along it, past the body's 85-pixel half width, and
        /// launched along the same line.
        /// </summary>
        private void spawnMinion(CHALLENGE_B_SplitterS entity, int rotation, int speed)
        {
            minionRotationVector = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(rotation)));
            // Removes the small length drift the rotation can leave.
            minionRotationVector.Normalize();
            entity.Alive = true;
            entity.Center = Center + minionRotationVector * 96;
            entity.Velocity = minionRotationVector * speed;
        }

        /// <summary>
        /// The projectile starts 128 pixels toward the player, outside the body, and travels in
        /// that direction at PROJECTILE_SPEED.
        /// </summary>
        private void fireProjectile()
        {
            minionRotationVector = NormalizedVectorFacingPlayer;
            EntityFactory.getInstance().makeE_SplitterProjectile(Center + minionRotationVector * 128, minionRotationVector * PROJECTILE_SPEED);
            MIRIZOAudioEngine.GetInstance().PlaySound("splitterFire");
        }

        #endregion

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            updateAnimations(elapsedTimeMilliseconds);

            // A rush only moves the target. Once the boss arrives within 16 pixels, getNewTarget
            // restores wandering speed.
            if (target != Game1.Player.Center)
            {
                rushTimer -= elapsedTimeMilliseconds;
                if (rushTimer <= 0)
                {
                    rushPlayer();
                    rushTimer = Game1.RandomNumber.Next(IDLE_TIME - IDLE_VAR, IDLE_TIME + IDLE_VAR);
                }
            }

            // The zero check avoids normalizing a zero vector when the boss sits exactly on its
            // target.
            targetVelocity = target - Center;
            if (targetVelocity != Vector2.Zero)
                targetVelocity.Normalize();
            targetVelocity *= CURRENT_SPEED;

            // With MOVE_LERP 0.025 the velocity closes 2.5% of the gap each update, e.g. from rest
            // toward speed 10 it reaches 0.25 after the first update.
            Velocity = Vector2.Lerp(Velocity, targetVelocity, MOVE_LERP);

            // Arriving within 16 pixels picks a new wander point, which also ends a rush.
            if ((target - Center).Length() <= 16)
                getNewTarget();

            base.customUpdate(elapsedTimeMilliseconds);

            // Snaps the smooth scale into three steps: below 0.96 draws at 0.9, below 1.03 at 1,
            // otherwise at 1.1; e.g. X 0.95 with Y 1.05 draws at 0.9 by 1.1.
            if (scaleV.X < 0.96f)
                newScaleV.X = 0.9f;
            else if (scaleV.X < 1.03f)
                newScaleV.X = 1;
            else
                newScaleV.X = 1.1f;

            if (scaleV.Y < 0.96f)
                newScaleV.Y = 0.9f;
            else if (scaleV.Y < 1.03f)
                newScaleV.Y = 1;
            else
                newScaleV.Y = 1.1f;

            // Once shotTimer passes zero the boss enters its warning. It brakes by 10% per update
            // while faster than 2, plays the warning once, and holds all eyes on frame 2,
            // overriding the blink frames set in updateAnimations.
            shotTimer -= elapsedTimeMilliseconds;
            if (shotTimer <= 0)
            {
                if (Velocity.Length() > 2)
                    Velocity *= 0.9f;

                if (!soundPlayed)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("splitterWarningF");
                    soundPlayed = true;
                }

                eye1FrameX = 2;
                eye2FrameX = 2;
                eye3FrameX = 2;

                // The shot fires once the timer is SHOT_WARNING below zero, e.g. with 500 the
                // warning lasts about half a second; the timer and sound flag then refill for the
                // next cycle.
                if (shotTimer < -SHOT_WARNING)
                {
                    fireProjectile();
                    shotTimer = Game1.RandomNumber.Next(SHOT_TIME - SHOT_VAR, SHOT_TIME + SHOT_VAR);
                    soundPlayed = false;
                }
            }
        }

        /// <summary>
        /// Two hit particles spawn on a ring 80 pixels from the center, moving outward at 4 to 9
        /// with scale 4.5 to 6.4, before base damage handling runs.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            Vector2 temp;
            for (int i = 0; i < 2; i++)
            {
                temp = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + temp * 80,
                                                                          temp * Game1.RandomNumber.Next(4, 10),
                                                                          pTexture,
                                                                          new Rectangle(208, 219, 20, 20),
                                                                          (Game1.RandomNumber.Next(45, 65) / 10.0f),
                                                                          1 - 0.025f,
                                                                          255, 6,
                                                                          0, 0,
                                                                          new Vector2(10, 10),
                                                                          1, 0, false, 1f, Color.White);
            }
            base.TakeDamage(damageAmount, causesFlinching);
        }

        protected override void Die()
        {
            // Keeps a repeated call from reviving the minions again or replaying the death
            // effects.
            if (!Alive)
                return;

            // Minions leave at 60-degree steps around the body, each at its own random speed of 10
            // to 24.
            spawnMinion(split1, 0,  Game1.RandomNumber.Next(10, 25));
            spawnMinion(split2, 60, Game1.RandomNumber.Next(10, 25));
            spawnMinion(split3, 120,Game1.RandomNumber.Next(10, 25));
            spawnMinion(split4, 180,Game1.RandomNumber.Next(10, 25));
            spawnMinion(split5, 240,Game1.RandomNumber.Next(10, 25));
            spawnMinion(split6, 300,Game1.RandomNumber.Next(10, 25));

            base.Die();
            MIRIZOAudioEngine.GetInstance().PlaySound("splitterMDie");

            Vector2 temp;
            // Seven blood particles at random angles. The same vector of length 10 to 19 sets both
            // the spawn offset and the velocity. Next(0, 361) includes 360, which points the same
            // way as 0.
            for (int i = 0; i < 7; i++)
            {
                temp = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(0, 361))));
                temp.Normalize();
                temp *= Game1.RandomNumber.Next(10, 20);
                ParticleFactory.getInstance().makeP_SplitterBlood(Center + temp, temp, texture, false);
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            #region Wings

            // Draw order is back to front: wings, body, body overlay, sockets, then pupils. The
            // wing sheet holds three frames 32 pixels apart, and the left wing is the right one
            // mirrored.
            spriteBatch.Draw(texture, wingPosL + shudderV, new Rectangle(96 + wingFrameX * 32, 160, 32, 32), Color.White,
                0, new Vector2(10, 26), 2.5f, SpriteEffects.FlipHorizontally, 0);

            spriteBatch.Draw(texture, wingPosR + shudderV, new Rectangle(96 + wingFrameX * 32, 160, 32, 32), Color.White,
                0, new Vector2(10, 26), 2.5f, SpriteEffects.None, 0);

            #endregion

            #region MainBody

            // The body is drawn at the stepped newScaleV times 4, while wing and eye positions
            // follow the smooth scaleV, so the parts can sit slightly off the body's stepped
            // outline.
            spriteBatch.Draw(texture, Center + shudderV, new Rectangle(140, 0, 140, 140), Color.White,
                            0, new Vector2(70, 70), newScaleV * 4, SpriteEffects.None, 0);

            spriteBatch.Draw(texture, Center + shudderV, new Rectangle(248, 140, 86, 20), Color.White,
                                0, new Vector2(43, 10), newScaleV * 4, SpriteEffects.None, 0);
            #endregion
            #region Eyes

            // eye "sockets"

            spriteBatch.Draw(texture, eyeballPos1 + shudderV, new Rectangle(eye1FrameX * 20, 140, 20, 20), Color.White,
                Entity.Vector2ToRadians(eyeballPos1  - Center), new Vector2(10), 5, SpriteEffects.None, 0);

            // Each socket, including the first above, is rotated to point away from Center and
            // drawn at its own size: 5, 4 and 6.
            spriteBatch.Draw(texture, eyeballPos2 + shudderV, new Rectangle(eye2FrameX * 20, 140, 20, 20), Color.White,
                Entity.Vector2ToRadians(eyeballPos2  - Center), new Vector2(10), 4, SpriteEffects.None, 0);
            
            spriteBatch.Draw(texture, eyeballPos3 + shudderV, new Rectangle(eye3FrameX * 20, 140, 20, 20), Color.White,
                Entity.Vector2ToRadians(eyeballPos3 - Center), new Vector2(10), 6, SpriteEffects.None, 0);

            // eyeballs

            if (eye1FrameX == 0)
                spriteBatch.Draw(texture, eyePos1 + shudderV, new Rectangle(68, 148, 4, 4), Color.White,
                    0, new Vector2(2), 5, SpriteEffects.None, 0);

            // Like the first pupil, each is drawn only while its eye frame is 0, which hides it
            // during blinks and during the shot warning.
            if (eye2FrameX == 0)
                spriteBatch.Draw(texture, eyePos2 + shudderV, new Rectangle(68, 148, 4, 4), Color.White,
                    0, new Vector2(2), 5, SpriteEffects.None, 0);

            if (eye3FrameX == 0)
                spriteBatch.Draw(texture, eyePos3 + shudderV, new Rectangle(68, 148, 4, 4), Color.White,
                    0, new Vector2(2), 5, SpriteEffects.None, 0);
            #endregion
        }
    }
}
