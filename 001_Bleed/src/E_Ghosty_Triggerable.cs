/*
 * An enemy that stays see-through and non-colliding until the player comes within a fixed distance
 * of it. It then fades in and, once opaque enough, sets off toward the player. Reset rolls fresh
 * state for each spawn: a colour jitter, a starting animation frame, a top speed and odds set by
 * difficulty, and whether it becomes the faster red variant worth more money. customUpdate moves
 * through three stages: waiting for the trigger, fading in while ignoreAllCollisions is true, then
 * chasing with collisions on. The Alpha getter reports a fixed 224 once collisions are on. Die
 * clears a secret-mission flag when a fast ghost dies, then plays sounds and spawns smoke and
 * small ghost particles tinted like the body.
 */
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
    public class E_Ghosty_Triggerable : Enemy
    {
        #region Constants

        /// <summary>
        /// Bounds for the random per-channel colour offset that Reset stores in _variance and the
        /// draw calls add to _color.
        /// </summary>
        private const int VARIANCE = 20;
        /// <summary>
        /// Distance from the player's centre to the ghost's centre at or below which the ghost
        /// triggers.
        /// </summary>
        private const int TRIGGER_RADIUS = 1250;
        /// <summary>
        /// Lower bound of the random speed multiplier used when a non-fast ghost starts chasing.
        /// </summary>
        private const int GHOSTY_SPEED_MIN = 2;

        #endregion

        #region Fields

        /// <summary>
        /// Offset added to _color's channels at draw time; Reset always leaves Z at 0, so only red
        /// and green are jittered.
        /// </summary>
        private Vector3 _variance = Vector3.Zero;
        private Color _color = new Color(133, 155, 222);
        private int frameX = 0;
        private int animTimer = 0;
        /// <summary>
        /// Backing value for Alpha; the setter keeps it within 0 to 255.
        /// </summary>
        private int alpha = 0;
        /// <summary>
        /// Written in caps but not constant: Reset overwrites it by difficulty, and FAST_SPEED is
        /// derived from it.
        /// </summary>
        private int GHOSTY_SPEED_MAX = 6;
        /// <summary>
        /// Passed to Game1.GetRandomBool in Reset to decide whether this spawn is fast; also
        /// overwritten by difficulty.
        /// </summary>
        private int CHANCE_OF_FAST = 20;
        /// <summary>
        /// Latched true when the player first comes within TRIGGER_RADIUS; only Reset clears it.
        /// </summary>
        private bool triggered = false;
        private bool fast = false;

        #endregion


        #region Init

        /// <summary>
        /// Constructor.
        /// </summary>
        public E_Ghosty_Triggerable()
        {
            width = 80;
            height = 80;
            collidesWithEntities = false;
            collidesWithTiles = false;
            Health = 8;
            MAX_HEALTH = 8;
            // Starts non-colliding; customUpdate turns this off when the fade-in completes, which
            // also changes what Alpha returns.
            ignoreAllCollisions = true;
            drawOnTop = true;
        }


        /// <summary>
        /// Reset the ghost so that it may be used again.
        /// </summary>
        public override void Reset()
        {
            // Z is left at 0, so the blue channel keeps its base value.
            _variance = new Vector3(Game1.RandomNumber.Next(-VARIANCE, VARIANCE), Game1.RandomNumber.Next(-VARIANCE, VARIANCE), 0);
            frameX = Game1.RandomNumber.Next(0, 4);
            animTimer = 0;
            // Goes through the setter; while ignoreAllCollisions is true the getter returns this
            // stored 0, so the ghost draws nothing until triggered.
            Alpha = 0;
            ignoreAllCollisions = true;
            triggered = false;

            // A difficulty outside these four cases keeps the previous speed and chance values.
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    GHOSTY_SPEED_MAX = 6;
                    CHANCE_OF_FAST = 8;
                    break;
                case DifficultyLevel.Normal:
                    GHOSTY_SPEED_MAX = 9;
                    CHANCE_OF_FAST = 16;
                    break;
                case DifficultyLevel.Hard:
                    GHOSTY_SPEED_MAX = 12;
                    CHANCE_OF_FAST = 24;
                    break;
                case DifficultyLevel.VeryHard:
                    GHOSTY_SPEED_MAX = 15;
                    CHANCE_OF_FAST = 32;
                    break;
            }

            // A fast ghost is tinted red, is worth 10 instead of 4, and chases at FAST_SPEED
            // instead of a random speed.
            fast = Game1.GetRandomBool(CHANCE_OF_FAST);
            if (fast)
            {
                _color = new Color(224, 90, 90);
                moneyWorth = 10;
            }
            else
            {
                _color = new Color(133, 155, 222);
                moneyWorth = 4;
            }

            base.Reset();
        }

        #endregion

        #region Accessor Methods

        /// <summary>
        /// While ignoreAllCollisions is true the stored fade value is returned; after the chase
        /// starts it always reads 224. The setter clamps, so assigning 260 stores 255 and -5 stores
        /// 0.
        /// </summary>
        public int Alpha
        {
            get
            {
                if (ignoreAllCollisions == false)
                {
                    return 224;
                }
                else
                {
                    return alpha;
                }

            }
            set
            {
                alpha = value;
                if (alpha < 0)
                {
                    alpha = 0;
                }
                if (alpha > 255)
                {
                    alpha = 255;
                }
            }
        }

        /// <summary>
        /// Eight above the difficulty's top speed, for example 12 on Hard gives 20.
        /// </summary>
        private int FAST_SPEED
        {
            get
            {
                return GHOSTY_SPEED_MAX + 8;
            }
        }

        #endregion

        #region Update Method

        /// <summary>
        /// Runs the trigger, fade and chase stages before the base update, then advances the
        /// four-frame animation.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (triggered == false)
            {
                // Trigger conditions
                // 1. Must be in proximity of players
                if ((Game1.Player.Center - Center).Length() <= TRIGGER_RADIUS)
                {
                    // Runs only once per spawn because triggered stays true afterwards.
                    ParticleFactory.getInstance().MakeP_3_DroneSpawnWarning(Center);
                    triggered = true;
                }
            }
            else
            {
                if (ignoreAllCollisions == true)
                {
                    // Each update adds 16 scaled by TimeSpeed, truncated to int. At TimeSpeed 1
                    // the ghost reaches 224 after 14 updates; at 0.5 it gains 8 per update.
                    Alpha += (int)(16 * Game1.TimeSpeed);
                    if (Alpha >= 224)
                    {
                        // Start chasing after the player
                        Velocity = NormalizedVectorFacingPlayer;

                        // Velocity is set only in this one step; this code does not steer the
                        // ghost afterwards.
                        if (fast)
                        {
                            Velocity = Velocity * (float)FAST_SPEED;
                        }
                        else
                        {
                            // A non-fast ghost draws a random multiplier between GHOSTY_SPEED_MIN
                            // and the difficulty's GHOSTY_SPEED_MAX.
                            Velocity = Velocity * Game1.RandomNumber.Next(GHOSTY_SPEED_MIN, GHOSTY_SPEED_MAX);
                        }

                        // Clearing this flag ends the fade branch for good, enables collisions and
                        // makes Alpha report 224 from now on.
                        ignoreAllCollisions = false;
                    }
                }
            }


            base.customUpdate(elapsedTimeMilliseconds);

            // Animate 
            animTimer += elapsedTimeMilliseconds;

            // Steps through frames 0 to 3 every 50 ms; resetting to 0 drops any leftover
            // milliseconds.
            if (animTimer >= 50)
            {
                animTimer = 0;

                frameX++;
                if (frameX > 3)
                {
                    frameX = 0;
                }
            }
        }

        #endregion

        #region Draw Method

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Skips drawing while nearly transparent, which covers the untriggered ghost at alpha
            // 0.
            if (Alpha > 2)
            {
                // Body frame taken from a 32-pixel strip offset by frameX, drawn about its centre
                // at 5x scale with the jittered tint.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(290 + (frameX * 32), 314, 32, 32), new Color(_color.R + (int)_variance.X, _color.G + (int)_variance.Y, _color.B + (int)_variance.Z, (byte)Alpha), 0.0F, new Vector2(16, 16), 5f, SpriteEffects.None, 0.0F);
                // Second sprite drawn one velocity step ahead of the centre, so it sits in the
                // direction of travel.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + Velocity, new Rectangle(290, 346, 32, 32), new Color(_color.R + (int)_variance.X, _color.G + (int)_variance.Y, _color.B + (int)_variance.Z, (byte)Alpha), 0.0F, new Vector2(16, 16), 5f, SpriteEffects.None, 0.0F);
            }
            base.customDraw(spriteBatch);
        }

        #endregion

        protected override void Die()
        {
            // Only the death of a fast ghost clears the eligibility flag; slow ghosts leave it
            // unchanged.
            if (fast && MIRIZOAchievementEngine.GetInstance().IsSecretMission_5_EligibileForUnlock == true)
            {
                MIRIZOAchievementEngine.GetInstance().IsSecretMission_5_EligibileForUnlock = false;
            }

            // Play sounds
            MIRIZOAudioEngine.GetInstance().PlaySound("flierGuppy_hop");
            MIRIZOAudioEngine.GetInstance().PlaySound("sploot_11");

            // Make smoke
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, game.CurrentLevel.EntityTexture, new Rectangle(418, 314, 40, 40), 5f, 1.075f, 255, 24, 0f, 0f, new Vector2(20f, 20f), 1, 0, false, 0f, new Color(_color.R + (int)_variance.X, _color.G + (int)_variance.Y, _color.B + (int)_variance.Z));
            
            // Emit mini-ghosties
            Vector2 direction = Vector2.Zero;
            // Four mini-ghost particles in random directions, starting 24 units out and moving at
            // 8 to 16.
            for (int i = 0; i < 4; i++)
            {
                direction = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + direction * 24f, direction * (float) Game1.RandomNumber.Next(8, 16), game.CurrentLevel.EntityTexture, new Rectangle(358, 214, 28, 28), Game1.RandomNumber.Next(10, 20), 0.9f, 255, 1, 0f, 0f, new Vector2(14f, 14f), 1, 0, false, 0f, new Color(_color.R + (int)_variance.X, _color.G + (int)_variance.Y, _color.B + (int)_variance.Z));
            }

            base.Die();
        }
    }
}
