/*
 * Runs a small winged minion that homes on the player and dies when it drifts past either side
 * bound or beyond MAX_Y. When it is the last splitter left, its death spawns the encounter outro.
 * customUpdate steers Velocity toward the player, lets base.customUpdate run, then advances the
 * wing animation and checks the bounds. Reset takes health, speed and damage from
 * MIRIZODifficultyEngine and picks a random eye size, replacing the fixed values set earlier in
 * the constructor. CHALLENGE_B_SplitterM requests six of these through EntityFactory and keeps
 * them dead until its own death revives them.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel

{
    public class CHALLENGE_B_SplitterS : Boss
    {
        #region Textures

        /// <summary>
        /// Same boss sheet as the large splitter, used for the body, wing, eye and blood; pTexture
        /// supplies the hit particles.
        /// </summary>
        private Texture2D texture;
        private Texture2D pTexture;

        #endregion

        #region Movement

        /// <summary>
        /// Twice the large splitter's lerp, so minions turn toward the player faster.
        /// </summary>
        private const float MOVE_LERP = 0.05f;
        /// <summary>
        /// Death bounds: passing either X limit or going beyond MAX_Y kills the minion. MIN_Y is
        /// not checked in customUpdate.
        /// </summary>
        private int MIN_Y = 512;
        private int MAX_Y = 1344;
        private int MIN_X = 256;
        private int MAX_X = 2624;

        private int MOVE_SPEED = 0;

        #endregion

        private Vector2 targetVelocity = Vector2.Zero;
        /// <summary>
        /// Draw scale of the eye, randomized on each Reset.
        /// </summary>
        private float eyeScale = 4;
        private int wingFrameX = 0;
        private const int ANIM_SPEED = 25;
        private int wingTimer;

        public CHALLENGE_B_SplitterS()
        {
            // physics
            collidesWithEntities = true;
            collidesWithTiles = true;
            width = 64;
            height = 64;
            Weight = 0;

            // combat
            this.Health = 35;
            MAX_HEALTH = 35;
            DAMAGE = 10;
            Knockback = 30;
            Invincible = false;
            Unflinching = false;

            alwaysUpdate = true;

            // movement
            MOVE_SPEED = 15;
            
            // assets
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Splitter");
            pTexture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");

            // money
            moneyWorth = 2;

            Reset();
        }

        /// <summary>
        /// Next(35, 51) / 10 yields an eye scale from 3.5 to 5.0 in steps of 0.1.
        /// </summary>
        public override void Reset()
        {
            this.Health = MIRIZODifficultyEngine.GetInstance().GetSplitterSHealth();
            MAX_HEALTH = MIRIZODifficultyEngine.GetInstance().GetSplitterSHealth();
            MOVE_SPEED = MIRIZODifficultyEngine.GetInstance().GetSplitterSMoveSpeed();
            DAMAGE = MIRIZODifficultyEngine.GetInstance().GetSplitterSDamage();
            // ai
            eyeScale = (Game1.RandomNumber.Next(35, 51) / 10.0f);
            base.Reset();
        }

        #region Movement

        /// <summary>
        /// (1344 - 512) / 2 + 512 = 928 for CENTER_Y; CENTER_X is 1440, as in the large splitter.
        /// </summary>
        protected int CENTER_X
        {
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

        #endregion
        /// <summary>
        /// Desired velocity is MOVE_SPEED toward the player, and Velocity closes 5% of the gap per
        /// update. The zero check avoids normalizing when the minion sits on the player's center.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            targetVelocity = Game1.Player.Center - Center;
            if (targetVelocity != Vector2.Zero)
                targetVelocity.Normalize();
            targetVelocity *= MOVE_SPEED;

            Velocity = Vector2.Lerp(Velocity, targetVelocity, MOVE_LERP);

            

            base.customUpdate(elapsedTimeMilliseconds);
            // Three wing frames, each held for more than 25 ms.
            wingTimer += elapsedTimeMilliseconds;
            if (wingTimer > ANIM_SPEED)
            {
                wingFrameX++;
                if (wingFrameX > 2)
                    wingFrameX = 0;
                wingTimer = 0;
            }
            // Bounds are checked after movement. Die's Alive guard makes any further call in the
            // same update return at once.
            Vector2 temp = Center;
            if (temp.X < MIN_X)
                Die();
            temp = Center;
            if (temp.X > MAX_X)
                Die();
            if (Center.Y > MAX_Y)
                Die();

           
        }

        /// <summary>
        /// Two particles 16 pixels from the center, moving outward at 4 to 9 with scale 4.0 to 5.9.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            Vector2 temp;
            for (int i = 0; i < 2; i++)
            {
                temp = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + temp * 16,
                                                                          temp * Game1.RandomNumber.Next(4, 10),
                                                                          pTexture,
                                                                          new Rectangle(208, 219, 20, 20),
                                                                          (Game1.RandomNumber.Next(40, 60) / 10.0f),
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
            // Stops a second call, such as two failed bound checks in one update, from replaying
            // the sound, outro or blood.
            if (!Alive)
                return;
            MIRIZOAudioEngine.GetInstance().PlaySound("splitterSDie");

            base.Die();

            // The outro is made only when no large splitter is active and the realtime search
            // finds no active minion. The search runs after base.Die.
            if(EntityFactory.FindAllActive<CHALLENGE_B_SplitterM>().Count <= 0 && EntityFactory.FindAllActive_REALTIME<CHALLENGE_B_SplitterS>().Count <= 0)
                EntityFactory.getInstance().makeWE_Splitter_Outro(Center);
            Vector2 temp;
            // Three blood particles at random angles, with offset and velocity of length 5 to 9.
            for (int i = 0; i < 3; i++)
            {
                temp = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(0, 361))));
                temp.Normalize();
                temp *= Game1.RandomNumber.Next(5, 10);
                ParticleFactory.getInstance().makeP_SplitterBlood(Center + temp, temp, texture, false);
            }
        }

        /// <summary>
        /// Collision is only considered against other entities of type B_SplitterS, never against
        /// itself, and never against entities flagged to ignore collisions.
        /// </summary>
        protected override bool isRelevant(Entity entity)
        {
            if (entity.IgnoreAllCollisions)
                return false;

            if (entity is B_SplitterS && entity != this)
                return true;

            return false;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            #region Wings

            // Single wing, mirrored and tilted 20 degrees, at a fixed offset up and to the left of
            // the center.
            spriteBatch.Draw(texture, Center + new Vector2(-32, -32), new Rectangle(96 + wingFrameX * 32, 160, 32, 32), Color.White,
                MathHelper.ToRadians(20), new Vector2(10, 26), 3, SpriteEffects.FlipHorizontally, 0);

            #endregion
            #region Body

            spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(0, 160, 32, 32), Color.White,
                0, new Vector2(16), 4, SpriteEffects.None, 0);

            #endregion
            #region Eye

            // The eye is pushed along Velocity and rotated to its direction, so it leads the
            // movement; the body and eye shake by damageOffset.
            spriteBatch.Draw(texture, Center + Velocity + new Vector2(damageOffset), new Rectangle(60, 140, 20, 20), Color.White,
                Entity.Vector2ToRadians(Velocity), new Vector2(10), eyeScale, SpriteEffects.None, 0);

            #endregion

            base.customDraw(spriteBatch);
        }
    }
}
