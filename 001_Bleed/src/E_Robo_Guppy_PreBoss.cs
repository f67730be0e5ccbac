/*
 * Runs a three-second intro for a boss fight, then hands off to the boss. The entity never
 * collides, is invincible and always updates. Reset creates the boss through the factory and
 * leaves it not alive. customUpdate advances introTimer, which switches the mouth frame, plays a
 * sound once and shakes the camera. At 3000 ms it calls Die, which moves the waiting boss to this
 * entity's centre and makes it alive. updateAnimations runs first on every update. It eases the
 * squash scale and steps the body and wing frame timers. It also recomputes eyeball and pupil
 * positions relative to Center and the player.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using System;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class E_Robo_Guppy_PreBoss : Enemy
    {

        /// <summary>
        /// One sheet holds both the 140x140 body frames and the 86x20 mouth strip that customDraw
        /// reads.
        /// </summary>
        private Texture2D texture;

        private int frameX = 0;
        private int mouthFrameX = 0;
        private int wingFrameX = 0;
        private int animTimer = 0;
        private int wingTimer = 0;

        private int blink1Timer;
        private int blink2Timer;
        private int blink3Timer;
        private int blink4Timer;
        private int blink5Timer;

        private const int FPS = 3;

        private Vector2 eyeballPos1;
        private Vector2 eyeballPos2;
        private Vector2 eyeballPos3;
        private Vector2 eyeballPos4;
        private Vector2 eyeballPos5;

        private Vector2 wingPosL;
        private Vector2 wingPosR;

        private Vector2 eyePos1;
        private Vector2 eyePos2;
        private Vector2 eyePos3;
        private Vector2 eyePos4;
        private Vector2 eyePos5;

        private const int SHUDDER_AMOUNT = 6;
        private Vector2 shudderV = Vector2.Zero;

        private Vector2 newScaleV = Vector2.Zero;
        /// <summary>
        /// Squash-and-stretch factors. X swings between 0.9 and 1.1, Y is kept at 2 minus X, and
        /// scaleHUp picks the direction X is heading.
        /// </summary>
        private Vector2 scaleV = new Vector2(.9f, 1.1f);
        private bool scaleHUp = true;

        private int redAlpha = 0;

        /// <summary>
        /// Boss made by Reset and kept not alive until Die places and releases it.
        /// </summary>
        private B_Robo_SplitterL boss;

        private bool soundPlayed = false;

        /// <summary>
        /// Milliseconds since the last Reset; the timeline in customUpdate reads it.
        /// </summary>
        private int introTimer = 0;

         public E_Robo_Guppy_PreBoss()
            : base()
        {

            this.collidesWithEntities = false;
            this.collidesWithTiles = false;

            this.width = 128;
            this.height = 128;
            this.Weight = 0f;
            Knockback = 50;

            this.Health = 100;
            MAX_HEALTH = 100;

            this.moneyWorth = 0;
            alwaysUpdate = true;
            ignoreAllCollisions = true;

            this.Invincible = true;
            this.Unflinching = true;

            // The constructor calls Reset, so a dormant boss exists before the first update.
            this.Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_Splitter");
            
        }

        private void updateAnimations(int elapsedTimeMilliseconds)
        {
            // scale vector
            if (scaleHUp)
            {
                // Covers 10% of the remaining gap each update, so from 0.9 it goes 0.92, then
                // 0.938. It never lands on 1.1 exactly, so it snaps once past 1.09 and turns
                // around.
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
            // Keeps X plus Y at 2, so X at 1.1 gives Y 0.9.
            scaleV.Y = 2-scaleV.X;

            shudderV *= -.95f;
            if (shudderV.Length() <= .5f)
            {
                shudderV = Vector2.Zero;
            }

            animTimer += elapsedTimeMilliseconds;
            // FPS is an int, so the threshold is 1000/3 = 333 ms. frameX alternates 0 and 1, and
            // any time past the threshold is discarded.
            if (animTimer > 1000 / FPS)
            {
                frameX++;
                if (frameX > 1)
                {
                    frameX = 0;
                }

                animTimer = 0;
            }

            wingTimer += elapsedTimeMilliseconds;
            // The wing frame steps 0, 1, 2 and wraps each time more than 25 ms has built up.
            if (wingTimer > 25)
            {
                wingFrameX++;
                if (wingFrameX > 2)
                {
                    wingFrameX = 0;
                }

                wingTimer = 0;
            }

            wingPosL = Center + new Vector2(-36, -39) * 4 * scaleV;
            wingPosR = Center + new Vector2(32 - 1, -39) * 4 * scaleV;

            if (shudderV.Length() > 5.75f)
            {
                blink1Timer -= elapsedTimeMilliseconds;
                blink2Timer -= elapsedTimeMilliseconds;
                blink3Timer -= elapsedTimeMilliseconds;
                blink4Timer -= elapsedTimeMilliseconds;
                blink5Timer -= elapsedTimeMilliseconds;
            }

             mouthFrameX = 0;

            //Eyeballs

            eyeballPos1 = Center - new Vector2(-22, 8 * 4) * 4 * scaleV;
            // Each offset is in sprite pixels, multiplied by 4 for the draw scale and by scaleV,
            // then subtracted. At scale 1 this puts eyeballPos2 88 px left of Center and 96 px
            // above it.
            eyeballPos2 = Center - new Vector2(22, 6 * 4) * 4 * scaleV;
            eyeballPos3 = Center - new Vector2(-39, -18) * 4 * scaleV;
            eyeballPos4 = Center - new Vector2(7, -38) * 4 * scaleV;
            eyeballPos5 = Center - new Vector2(24, -18) * 4 * scaleV;

            eyeballPos1 += Velocity;
            eyeballPos2 += Velocity;
            eyeballPos3 += Velocity;
            eyeballPos4 += Velocity;
            eyeballPos5 += Velocity;

            // Each pupil sits 13 px from its eyeball centre, along the unit direction toward the
            // player.
            eyePos1 = Game1.Player.Center - eyeballPos1;
            eyePos1.Normalize();
            eyePos1 = (eyePos1 * (13)) + eyeballPos1;

            eyePos2 = Game1.Player.Center - eyeballPos2;
            eyePos2.Normalize();
            eyePos2 = (eyePos2 * (13)) + eyeballPos2;

            eyePos3 = Game1.Player.Center - eyeballPos3;
            eyePos3.Normalize();
            eyePos3 = (eyePos3 * (13)) + eyeballPos3;

            eyePos4 = Game1.Player.Center - eyeballPos4;
            eyePos4.Normalize();
            eyePos4 = (eyePos4 * (13)) + eyeballPos4;

            eyePos5 = Game1.Player.Center - eyeballPos5;
            eyePos5.Normalize();
            eyePos5 = (eyePos5 * (13)) + eyeballPos5;


            // redAlpha is held between 0 and 160.
            if (redAlpha < 0)
            {
                redAlpha = 0;
            }
            if (redAlpha > 160)
            {
                redAlpha = 160;
            }
        }

        public override void Reset()
        {
            frameX = 0;
            mouthFrameX = 2;
            redAlpha = 0;
            soundPlayed = false;
            introTimer = 0;
            base.Reset();

            // Every Reset builds a new boss at the origin and marks it not alive, so it stays
            // dormant until Die moves it here.
            boss = EntityFactory.getInstance().makeB_Robo_SplitterL(Vector2.Zero);
            boss.Alive = false;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {

            IJCHUDEngine.GetInstance().Persist();

            updateAnimations(elapsedTimeMilliseconds);

            // Timeline: mouth frame 0 until 1500 ms. From 1500 to 2750 ms it shows mouth frame 2
            // and plays the sound once, with camera shake only before 2000 ms. Frame 0 returns
            // until 3000 ms, and Die follows after that.
            introTimer+=elapsedTimeMilliseconds;

            if (introTimer < 1500)
            {
                mouthFrameX = 0;
            }
            else if (introTimer < 2750)
            {
                // soundPlayed limits the sound to the first update in this window; Reset clears
                // it.
                if (!soundPlayed)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("splitterLDie");
                    soundPlayed = true;
                }
                mouthFrameX = 2;

                if (introTimer < 2000)
                {
                    Game1.Camera.Shake(Vector2.Zero, 50, 0.975f);
                }

            }
            else if (introTimer < 3000)
            {
                mouthFrameX = 0;
            }
            else
            {
                // Runs on the first update with introTimer at 3000 or more.
                Die();
            }

            base.customUpdate(elapsedTimeMilliseconds);

            if (scaleV.X < 0.96f)
            {
                newScaleV.X = 0.9f;
            }
            else if (scaleV.X < 1.03f)
            {
                newScaleV.X = 1f;
            }
            else
            {
                newScaleV.X = 1.1f;
            }

            if (scaleV.Y < 0.96f)
            {
                newScaleV.Y = 0.9f;
            }
            else if (scaleV.Y < 1.03f)
            {
                newScaleV.Y = 1f;
            }
            else
            {
                newScaleV.Y = 1.1f;
            }
        }

        protected override void Die()
        {
            // The boss gets this entity's centre before it is made alive, and only then does the
            // base death run.
            boss.Center = Center;
            boss.Alive = true;

            base.Die();
        }


        public override void customDraw(SpriteBatch spriteBatch)
        {

            if (frameX == 1)
            {
                frameX = 0;
            }
            // The body is a 140x140 cell at column frameX, drawn about its middle at 4x (560 px)
            // and offset by shudderV.
            spriteBatch.Draw(texture, Center + shudderV, new Rectangle(frameX * 140, 0, 140, 140), Color.White, 0, new Vector2(140 / 2, 140 / 2), 4, SpriteEffects.None, 0);

            // The mouth cell starts at x = 162 + 86 * mouthFrameX on row 140, so frame 2 reads
            // from x = 334. It is drawn 48 px (12 * 4) below Center.
            spriteBatch.Draw(texture, Center + new Vector2(0, 12*4) + shudderV, new Rectangle(162 + mouthFrameX * 86, 140, 86, 20), Color.White, 0, new Vector2(86 / 2, 20 / 2), 4, SpriteEffects.None, 0);
            
        }

    }
}
