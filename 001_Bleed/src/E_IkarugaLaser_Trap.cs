/*
 * A dormant laser trap that waits, arms when a player crosses its line, shows a charging warning,
 * fires for a set time, then returns to waiting. customUpdate is a state machine over waitTimer,
 * isActive, warningTimer and fireTimer. It starts with a 150 ms delay, then casts the ray while
 * idle until a player is found. A 1500 ms warning follows, with a flickering width, rising alpha
 * and inward particles. Then comes a 1500 ms firing phase that damages a player on the beam each
 * update, and a 500 ms delay before checking again. The ray is recast only while idle and while
 * firing, so the warning beam keeps the length found at activation. customDraw always draws the
 * base and barrel, and adds the beam only while active.
 */
using System;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Design;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using System.CodeDom.Compiler;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_IkarugaLaser_Trap : Enemy
    {

        #region Fields
        private Ray ray = new Ray();
        private Vector2 rayDirection = new Vector2(0f, 1f);

        /// <summary>
        /// While positive, customUpdate counts it down and returns, skipping every other step,
        /// including the flare pulse.
        /// </summary>
        private int waitTimer = 150;
        /// <summary>
        /// True from the moment the ray finds a player until the firing phase ends.
        /// </summary>
        private bool isActive = false;
        private int warningTimer = 0;
        private const int WARNING_TIME = 1500;
        private int fireTimer = 0;
        private const int FIRE_TIME = 1500;
        /// <summary>
        /// Horizontal scale of the warning strip; it starts at 4 and drifts toward random targets
        /// during the warning.
        /// </summary>
        private float warningScaleX = 4f;
        /// <summary>
        /// Warning opacity, growing from 0 toward 250 as warningTimer approaches WARNING_TIME.
        /// </summary>
        private int warningAlpha = 0;

        private float rotation = 0f;

        private int animTimer = 0;
        private int animFrame = 0;
        private float fxScale = 0f;


        private int fxTimer = 0;
        private float fxRotation = 0f;

        /// <summary>
        /// Defaults to the black set until SetParameters picks one.
        /// </summary>
        public bool IsBlack = true;
        /// <summary>
        /// Scale for the base and barrel sprites only; the beam uses its own scales.
        /// </summary>
        private int scale = 3;

        #endregion


        #region Init

        /// <summary>
        /// Constructor.
        /// </summary>
        public E_IkarugaLaser_Trap()
        {
            width = 64;
            height = 64;

            collidesWithEntities = false;
            collidesWithTiles = false;

            alwaysUpdate = true;
            Invincible = true;
            // Nothing in this class turns collisions back on.
            ignoreAllCollisions = true;
        }


        /// <summary>
        /// Makes the turret blank.
        /// </summary>
        public override void Reset()
        {
            animFrame = 0;
            animTimer = 0;

            fxTimer = 0;

            waitTimer = 150;
            isActive = false;
            warningTimer = 0;
            warningScaleX = 4f;
            warningAlpha = 0;

            base.Reset();
        }

        #endregion

        #region Methods

        public void SetParameters(int direction_inDegrees, bool isBlack)
        {
            // Same mapping as the turret: degrees rotate (0,-1) about Z, so 90 points right.
            rayDirection = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(direction_inDegrees)));
            if (rayDirection != Vector2.Zero)
            {
                rayDirection.Normalize();
            }

            rotation = Vector2ToRadians(rayDirection);

            IsBlack = isBlack;
        }

        #endregion


        #region Update Method

        public override void customUpdate(int elapsedTimeMilliseconds)
        {

            // Check if it is time to go yet.
            if(waitTimer > 0)
            {
                // May go below zero; with 16 ms updates, 150 takes 10 updates to run out, and the
                // trap acts on the following one.
                waitTimer -= elapsedTimeMilliseconds;
                return;
            }

            if (isActive == false)
            {
                // Waiting to be activated
                bool dummyBool = false;

                // Which player is hit does not matter here, so the out value is ignored.
                if (ray.FindPlayerCollision(actualRayPos, rayDirection, true, false, out dummyBool))
                {
                    // Play sound
                    MIRIZOAudioEngine.GetInstance().PlaySound("laserCharge2");

                    // Activate
                    ray.FindPlayerCollision(actualRayPos, rayDirection, true, true, out dummyBool);
                    isActive = true;

                    // Both phase timers are cleared on activation, so each cycle starts fresh
                    // whatever Reset left behind.
                    warningTimer = 0;
                    fireTimer = 0;
                }
            }
            else
            {
                // Warning
                if (warningTimer < WARNING_TIME)
                {
                    warningTimer += elapsedTimeMilliseconds;
                    if (warningTimer >= WARNING_TIME)
                    {
                        // Play sound
                        MIRIZOAudioEngine.GetInstance().PlaySound("laserFire4");
                        MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                    }

                    // Flicker warning
                    warningScaleX = MathHelper.Lerp(warningScaleX, Game1.RandomNumber.Next(64, 128) * 0.1f, 0.2f);
                    // Proportional to progress: 750 of 1500 ms gives 125. Overshooting the limit,
                    // for example 1510 ms, gives 251.
                    warningAlpha = (int)(((float)warningTimer / (float)WARNING_TIME) * 250f);

                    // Throw particles
                    animTimer += elapsedTimeMilliseconds;
                    // Every 62 ms a particle appears 80 to 160 units from the beam origin and
                    // moves back toward it. animTimer is shared with the firing animation.
                    if (animTimer >= 62)
                    {
                        Vector2 randomDirection = GetRandom360Vector2();

                        if (IsBlack == false)
                        {
                            ParticleFactory.getInstance().MakeGenericParticle(actualRayPos + (randomDirection * Game1.RandomNumber.Next(80, 160)), randomDirection * -Game1.RandomNumber.Next(4, 8), game.CurrentLevel.EntityTexture, new Rectangle(0, 152, 8, 8), Game1.RandomNumber.Next(4, 8), 0.9f, (byte)warningAlpha, 10, 0f, 0f, new Vector2(4f, 4f), 1, 0, false, 0f, Color.White);
                        }
                        else
                        {
                            ParticleFactory.getInstance().MakeGenericParticle(actualRayPos + (randomDirection * Game1.RandomNumber.Next(80, 160)), randomDirection * -Game1.RandomNumber.Next(4, 8), game.CurrentLevel.EntityTexture, new Rectangle(16, 152, 8, 8), Game1.RandomNumber.Next(4, 8), 0.9f, (byte)warningAlpha, 10, 0f, 0f, new Vector2(4f, 4f), 1, 0, false, 0f, Color.White);
                        }

                        animTimer = 0;
                    }
                }
                else if(fireTimer < FIRE_TIME)
                {
                    // firing
                    fireTimer += elapsedTimeMilliseconds;
                    // On the update that reaches 1500 the trap returns to idle with a 500 ms wait.
                    // The damage check below still runs on that same update.
                    if(fireTimer >= FIRE_TIME)
                    {
                        isActive = false;
                        warningTimer = 0;
                        warningScaleX = 4f;
                        warningAlpha = 0;

                        fireTimer = 0;
                        animFrame = 0;

                        waitTimer = 500;
                    }

                    // is player in beam?
                    bool playerIsLocked = true;
                    // Same target choice as the turret: player one when alone or when
                    // playerIsLocked is false, otherwise player two. Damage applies on every
                    // firing update that hits.
                    if (ray.FindPlayerCollision(actualRayPos, rayDirection, true, false, out playerIsLocked))
                    {
                        bool isDummyBool = false;
                        ray.FindPlayerCollision(actualRayPos, rayDirection, true, true, out isDummyBool);

                        // PLAYER INTERSECTED
                        if (GameState_Playing.GetInstance().PLAYER_TWO == null)
                        {
                            Game1.Player.TakeDamage(10, 40);
                        }
                        else
                        {
                            if (playerIsLocked == false)
                            {
                                Game1.Player.TakeDamage(10, 40);
                            }
                            else
                            {
                                GameState_Playing.GetInstance().PLAYER_TWO.TakeDamage(10, 40);
                            }
                        }
                    }

                    // laser anim
                    animTimer += elapsedTimeMilliseconds;
                    // Cycles beam frames 0 to 4 with a 4 ms threshold.
                    if (animTimer >= 4)
                    {
                        animTimer = 0;

                        animFrame++;
                        if (animFrame > 4)
                        {
                            animFrame = 0;
                        }
                    }
                }
            }


            // Fx Pulse
            fxScale += ((fxScale * 1.075f) - fxScale) * Game1.TimeSpeed;

            fxTimer += elapsedTimeMilliseconds;
            if (fxTimer >= 62)
            {
                fxRotation = Vector2ToRadians(GetRandom360Vector2());
                fxScale = 3f;
                fxTimer = 0;
            }
        }

        #endregion

        #region Draw Method

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // internal
            if (IsBlack == false)
            {
                // The base and barrel are drawn in every state, scaled by scale.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(286, 136, 78, 78), new Color(255, 255, 255, 160), 0.0F, new Vector2(39, 39), (float)scale, SpriteEffects.None, 0.0F);
            }
            else
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(364, 136, 78, 78), new Color(255, 255, 255, 160), 0.0F, new Vector2(39, 39), (float)scale, SpriteEffects.None, 0.0F);

            }
            if (IsBlack == false)
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(226, 0, 68, 68), new Color(255, 255, 255, 255), rotation, new Vector2(34, 34), (float)scale, SpriteEffects.None, 0.0F);
            }
            else
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(226, 68, 68, 68), new Color(255, 255, 255, 255), rotation, new Vector2(34, 34), (float)scale, SpriteEffects.None, 0.0F);
            }


            // laser
            if (isActive == false)
            {
                return;
            }

            // During the warning, the flares and a thin 8-pixel strip are drawn at warningAlpha.
            // The strip is warningScaleX wide and as long as the ray found at activation.
            if (warningTimer < WARNING_TIME)
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, actualRayPos, new Rectangle(146, blackOffset, 80, 80), new Color(255, 255, 255, warningAlpha), Vector2ToRadians(-rayDirection), new Vector2(40, 40), fxScale, SpriteEffects.None, 0.0F);
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, actualRayPos, new Rectangle(138, 1 + blackOffset, 8, 150), new Color(255, 255, 255, warningAlpha), Vector2ToRadians(-rayDirection), new Vector2(4, 1), new Vector2(warningScaleX, ray.Length / 150), SpriteEffects.None, 0.0F);
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, actualRayPos, new Rectangle(146, blackOffset, 80, 80), new Color(255, 255, 255, warningAlpha), Vector2ToRadians(-rayDirection), new Vector2(40, 40), fxScale * 0.8f, SpriteEffects.None, 0.0F);
            }
            else
            {
                // Firing uses the same beam, flare and strip layout as the continuous turret.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, actualRayPos, new Rectangle(146, blackOffset, 80, 80), new Color(255, 255, 255, 224), Vector2ToRadians(-rayDirection), new Vector2(40, 40), fxScale, SpriteEffects.None, 0.0F);
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, ray.EndPoint, new Rectangle(146, 80 + blackOffset, 80, 80), new Color(255, 255, 255, 224), fxRotation, new Vector2(40, 40), fxScale, SpriteEffects.None, 0.0F);

                spriteBatch.Draw(game.CurrentLevel.EntityTexture, actualRayPos, new Rectangle(animFrame * 26, 1 + blackOffset, 26, 150), new Color(255, 255, 255, 255), Vector2ToRadians(-rayDirection), new Vector2(13, 1), new Vector2(6, ray.Length / 150), SpriteEffects.None, 0.0F);
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, actualRayPos, new Rectangle(146, blackOffset, 80, 80), new Color(255, 255, 255, 255), Vector2ToRadians(-rayDirection), new Vector2(40, 40), fxScale * 0.8f, SpriteEffects.None, 0.0F);
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, ray.EndPoint, new Rectangle(146, 80 + blackOffset, 80, 80), new Color(255, 255, 255, 255), fxRotation, new Vector2(40, 40), fxScale, SpriteEffects.None, 0.0F);
            }

            base.customDraw(spriteBatch);
        }
        #endregion

        /// <summary>
        /// Row offset of 160 that selects the black sprite set.
        /// </summary>
        private int blackOffset
        {
            get
            {
                if (IsBlack == true)
                {
                    return 160;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Beam origin 96 units from the centre along rayDirection, used for the cast and every
        /// beam sprite.
        /// </summary>
        private Vector2 actualRayPos
        {
            get
            {
                return Center + (rayDirection * 96);
            }
        }
    }
}
