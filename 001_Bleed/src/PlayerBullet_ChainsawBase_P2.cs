/*
 * Runs the second player's chainsaw as one reused attack box that follows its owner's front hand
 * and has no collisions of its own. It damages through three blade boxes it creates once.
 * SetParameters turns it on, aims it and resets a 75 ms life. If that call is not repeated,
 * customUpdate kills it. While it is alive, each update toggles the sprite frame, emits smoke on a
 * timer, and about every 50 ms places and updates the blades for a single update. Die moves it to
 * a parking position and clears the blades.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    //base "invisible attack box" for the second player's chainsaw
    public class PlayerBullet_ChainsawBase_P2 : PlayerBullet
    {
        /// <summary>
        /// Created on the first GetInstance call and returned on every call after that. The
        /// constructor is private.
        /// </summary>
        private static PlayerBullet_ChainsawBase_P2 instance;

        /// <summary>
        /// Milliseconds of life after each SetParameters call.
        /// </summary>
        private const int MAX_LIFE = 75; //die after this time has passed
        private const int SMOKE_FX_TIME = 100;
        /// <summary>
        /// Interval in ms between blade activations. hitTimer has to reach this value, not exceed
        /// it.
        /// </summary>
        private const int HIT_TIME = 50;

        private Vector2 direction;

        private PlayerBullet_ChainsawBlade blade1;
        private PlayerBullet_ChainsawBlade blade2;
        private PlayerBullet_ChainsawBlade blade3;

        private int lifeTimer = 0;
        private int fxTimer_smoke = 0;
        private int animTimer = 0;
        private int frame = 0;
        private int hitTimer = 0;

        /// <summary>
        /// Public flag that this class never reads or writes itself.
        /// </summary>
        public bool AddedToEntityList = false;

        /// <summary>
        /// Player whose hand anchors the saw. A null value falls back to the global player.
        /// </summary>
        public Player Owner;

        private PlayerBullet_ChainsawBase_P2() : base()
        {
            width = 20;
            height = 20;

            Weight = 0f;

            // Collisions are switched off for this box, so onCollision would not fire for it.
            collidesWithTiles = false;
            collidesWithEntities = false;

            speed = 1;
            damage = 4; //blades deal the actual damage
            causesFlinching = true;

            // The three blades are made once, here, and live as long as the instance.
            blade1 = EntityFactory.getInstance().makePB_ChainsawBlade(Center);
            blade2 = EntityFactory.getInstance().makePB_ChainsawBlade(Center);
            blade3 = EntityFactory.getInstance().makePB_ChainsawBlade(Center);

            alwaysUpdate = true;
        }

        public static PlayerBullet_ChainsawBase_P2 GetInstance()
        {
            if (instance == null)
            {
                instance = new PlayerBullet_ChainsawBase_P2();
            }

            return instance;
        }

        public override void SetParameters(Vector2 direction)
        {
            Alive = true;

            // The starting position is picked the same way customUpdate later picks it, except for
            // the second-player check.
            if (Owner == null)
            {
                Center = Game1.Player.FrontHand;
            }
            else
            {
                Center = Owner.FrontHand;
            }
            lifeTimer = MAX_LIFE;

            // Normalizing is skipped for a zero vector, which would otherwise have no length to
            // divide by. The blades then all sit on the hand.
            if (direction != Vector2.Zero)
            {
                direction.Normalize();
            }
            this.direction = direction;

            // The sprite is turned to the direction's angle minus 45 degrees.
            rotation = Entity.Vector2ToRadians(direction) - MathHelper.ToRadians(45);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // If no second player exists in the playing state, this follows the global player even
            // when Owner is set.
            if (Owner == null || GameState_Playing.GetInstance().PLAYER_TWO == null)
            {
                Center = Game1.Player.FrontHand;
            }
            else
            {
                Center = Owner.FrontHand;
            }

            //fade-out
            lifeTimer -= elapsedTimeMilliseconds;
            // Expired: Die clears the blades, and the return skips animation, smoke and blade
            // placement for this update.
            if (lifeTimer <= 0)
            {
                lifeTimer = 0;
                Die();
                return;
            }

            animTimer += elapsedTimeMilliseconds;
            if (animTimer > 20)
            {
                animTimer = 0;

                // Two-frame loop that changes frame after more than 20 ms.
                if (frame == 0)
                {
                    frame = 1;
                }
                else
                {
                    frame = 0;
                }
            }

            //smoke fx
            fxTimer_smoke += elapsedTimeMilliseconds;
            // One smoke particle at the hand after more than 100 ms have built up. The timer then
            // restarts from zero and drops the extra time.
            if (fxTimer_smoke > SMOKE_FX_TIME)
            {
                fxTimer_smoke = 0;
                ParticleFactory.getInstance().MakeP_ChainsawSmoke(Center);
            }

            hitTimer += elapsedTimeMilliseconds;

            // Turning the blades off first means they are alive only during the update where
            // hitTimer crosses 50 ms.
            blade1.Alive = false;
            blade2.Alive = false;
            blade3.Alive = false;

            if (hitTimer >= HIT_TIME)
            {
                blade1.Alive = true;
                blade2.Alive = true;
                blade3.Alive = true;

                // The offsets step down by 44 pixels from the tip: 180, 136, 92. For direction
                // (0,-1) and a hand at (0,0), blade3 sits at (0,-92).
                blade1.Center = this.Center + direction * 180;
                blade2.Center = this.Center + direction * 136;
                blade3.Center = this.Center + direction * 92;

                // The blades' updates are called directly from here.
                blade1.customUpdate(elapsedTimeMilliseconds);
                blade2.customUpdate(elapsedTimeMilliseconds);
                blade3.customUpdate(elapsedTimeMilliseconds);

                // Resetting to zero drops any extra time. For example, 60 ms of built-up time
                // starts the next cycle from 0, not 10.
                hitTimer = 0;
            }
        }

        //base class doesn't use collision
        protected override void onCollision(Entity other, Vector2 adjVector)
        {
        }

        protected override void Die()
        {
            // Moves it away to (-250,-250) and kills the blades before the base marks this box
            // dead.
            Center = new Vector2(-250);
            blade1.Alive = false;
            blade2.Alive = false;
            blade3.Alive = false;
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws frame 0 or 1 from the 48x48 cells at y 176, pivoted at (7,42) and scaled 4
            // times.
            spriteBatch.Draw(texture, Center, new Rectangle(frame * 48, 176, 48, 48), Color.White, rotation, new Vector2(7f, 42f), 4f, SpriteEffects.None, 0f);

            // The blade hit boxes are drawn only when debug mode is on.
            if (Game1.DebugMode)
            {
                blade1.customDraw(spriteBatch);
                blade2.customDraw(spriteBatch);
                blade3.customDraw(spriteBatch);
            }
        }
    }
}
