/*
 * A ghost enemy that starts with collisions off and a see-through body. It is drawn only while its
 * alpha is above 2, and it shows at alpha 224 once BecomeSolid turns collisions on. Reset rolls a
 * per-ghost tint jitter, a random starting frame and, by difficulty, whether it is the red fast
 * variant. That jittered tint colours its body, highlight and death particles, and killing a fast
 * ghost clears an achievement eligibility flag.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class E_Ghosty : Enemy
    {
        #region variables
        private int alpha = 0; //semi-invisible until personally aggroed
        private int frameX, animTimer;
        private const int VARIANCE = 20; //random tint switcheroony
        private Color _color = new Color(133, 155, 226); //default purple
        private Vector3 _variance = Vector3.Zero;
        private bool fast = false; //red -> fast variant
        /// <summary>
        /// This starting value holds only until a Reset sees a difficulty of 0–3; any other
        /// difficulty keeps whatever the previous Reset set.
        /// </summary>
        private int CHANCE_OF_FAST = 20;
        #endregion variables

        public E_Ghosty()
            : base()
        {
            width = 80;
            height = 80;
            collidesWithEntities = false;
            collidesWithTiles = false;
            Health = 8;
            MAX_HEALTH = 8;
            ignoreAllCollisions = true;
            drawOnTop = true;
        }

        /// <summary>
        /// Negative amounts are ignored and the previous worth stays.
        /// </summary>
        public void SetMoneyWorth(int moneyWorth)
        {
            if (moneyWorth < 0)
            {
                return;
            }

            this.moneyWorth = moneyWorth;
        }

        public override void Reset()
        {
            // Random.Next excludes its upper bound, so the red and green offsets fall in -20..19
            // and blue is never shifted; base red 133, for example, ends up between 113 and 152.
            _variance = new Vector3(Game1.RandomNumber.Next(-VARIANCE, VARIANCE), Game1.RandomNumber.Next(-VARIANCE, VARIANCE), 0);
            // Starting on a random one of the four frames means ghosts spawned together usually
            // animate out of step.
            frameX = Game1.RandomNumber.Next(0, 4);
            animTimer = 0;
            Alpha = 0;
            // Every reuse returns the ghost to its faded, non-colliding state, so BecomeSolid must
            // be called again to make it solid.
            ignoreAllCollisions = true;


            switch ((int)(Game1.DifficultyLevel))
            {
                case 0:
                    CHANCE_OF_FAST = 6;
                    break;
                case 1:
                    CHANCE_OF_FAST = 12;
                    break;
                case 2:
                    CHANCE_OF_FAST = 18;
                    break;
                case 3:
                    CHANCE_OF_FAST = 24;
                    break;
            }
            // The chance goes to Game1.GetRandomBool, and the result picks the red or the purple
            // base colour.
            fast = Game1.GetRandomBool(CHANCE_OF_FAST);
            if (fast)
            {
                _color = new Color(224, 90, 90);
            }
            else
            {
                _color = new Color(133, 155, 222);
            }
            base.Reset();
        }
        public bool Fast
        {
            get
            {
                return fast;
            }
        }
        public int Alpha
        {
            get
            {
                // While collisions are ignored, the stored alpha is returned; once solid, the
                // ghost reports 224 whatever was stored.
                if (ignoreAllCollisions)
                {
                    return alpha;
                }
                else
                {
                    return 224;
                }
            }
            set
            {
                // Clamped to 0..255 so the byte cast in customDraw stays in range.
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

        public void BecomeSolid()
        {
            ignoreAllCollisions = false;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            base.customUpdate(elapsedTimeMilliseconds);

            animTimer += elapsedTimeMilliseconds;

            // Frames advance every 50 ms through 0..3. Resetting the timer to zero drops any
            // leftover time, so a 70 ms update still moves only one frame.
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

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Both layers share the jittered tint and alpha. A 32×32 cell drawn at scale 5 with
            // origin 16,16 covers 160×160 centred on Center, double the 80×80 size set in the
            // constructor. The highlight is offset by Velocity and does not animate.
            if (Alpha > 2)
            {
                //color
                spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                    Center,
                    new Rectangle(290 + frameX * 32, 314, 32, 32),
                    new Color(_color.R + (int)_variance.X, _color.G + (int)_variance.Y, _color.B + (int)_variance.Z, (byte)Alpha),
                    0,
                    new Vector2(16, 16),
                    5,
                    SpriteEffects.None,
                    0);
                //highlight
                spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                    Center + Velocity,
                    new Rectangle(290, 346, 32, 32),
                    new Color(_color.R + (int)_variance.X, _color.G + (int)_variance.Y, _color.B + (int)_variance.Z, (byte)Alpha),
                    0,
                    new Vector2(16, 16),
                    5,
                    SpriteEffects.None,
                    0);
            }

            base.customDraw(spriteBatch);
        }
        protected override void Die()
        {
            // Only the fast variant clears the flag, and only while it is still set.
            if (fast && MIRIZOAchievementEngine.GetInstance().IsSecretMission_5_EligibileForUnlock)
            {
                MIRIZOAchievementEngine.GetInstance().IsSecretMission_5_EligibileForUnlock = false;
            }
            MIRIZOAudioEngine.GetInstance().PlaySound("flierGuppy_hop");
            MIRIZOAudioEngine.GetInstance().PlaySound("sploot_11");

            // One burst particle at Center, then four more placed 24 units out along random
            // directions and sent outward with a speed factor of 8–15, all in the ghost's jittered
            // colour.
            ParticleFactory.getInstance().MakeGenericParticle(Center,
                Vector2.Zero,
                game.CurrentLevel.EntityTexture,
                new Rectangle(418, 314, 40, 40),
                5,
                1.075f,
                255,
                24,
                0,
                0,
                new Vector2(20, 20),
                1,
                0,
                false,
                0,
                new Color(_color.R + (int)_variance.X, _color.G + (int)_variance.Y, _color.B + (int)_variance.Z));

            Vector2 rV = Vector2.Zero;
            for (int i = 0; i < 4; i++)
            {
                rV = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + rV * 24,
                    rV * Game1.RandomNumber.Next(8, 16),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(358, 214, 28, 28),
                    Game1.RandomNumber.Next(10, 20),
                    0.9f,
                    255,
                    1,
                    0,
                    0,
                    new Vector2(14, 14),
                    1,
                    0,
                    false,
                    0,
                    new Color(_color.R + (int)_variance.X, _color.G + (int)_variance.Y, _color.B + (int)_variance.Z));
            }

            base.Die();
        }
    }
}
