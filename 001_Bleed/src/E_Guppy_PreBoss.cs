/*
 * Plays a short scripted intro for a boss-like creature: a body that pulses in squash and stretch,
 * two flapping wings, five blinking eyes whose pupils follow the player, and a timed mouth, sound
 * and camera-shake sequence. The constructor calls Reset, which zeroes the intro clock. Each frame
 * customUpdate first runs updateAnimations to move every part and pick its frame, then advances
 * the intro timeline, then snaps the continuous scale to a stepped scale for the body. customDraw
 * only reads the positions and frames those two methods leave behind. After three seconds it calls
 * the level's SpecialAction and clears Alive.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_Guppy_PreBoss : Enemy
    {
        //Fields > Private

        private Texture2D texture;

        /// <summary>
        /// Crown frame, toggled between 0 and 1 by updateAnimations, but customDraw sets 1 back to
        /// 0 before drawing.
        /// </summary>
        private int frameX;
        /// <summary>
        /// Per-eye frame: 0 is open and 1 is closed; it picks a 20 px column on the sheet, and the
        /// pupil is drawn only while it is 0.
        /// </summary>
        private int eye1FrameX;
        private int eye2FrameX;
        private int eye3FrameX;
        private int eye4FrameX;
        private int eye5FrameX;
        /// <summary>
        /// Mouth column on the sheet, at x = 162 + 86 * frame, so frame 2 reads from x = 334.
        /// </summary>
        private int mouthFrameX;

        private int animTimer;
        /// <summary>
        /// Per-eye countdowns in milliseconds. Each is refilled with a random 500–1499 once it
        /// reaches zero or below.
        /// </summary>
        private int blink1Timer;
        private int blink2Timer;
        private int blink3Timer;
        private int blink4Timer;
        private int blink5Timer;
        /// <summary>
        /// Crown frames per second; 1000 / FPS is integer division, so 333 ms per frame.
        /// </summary>
        private const int FPS = 3;

        /// <summary>
        /// Eye sockets, rebuilt every update from Center, scaleV and Velocity. The matching eyePos
        /// fields hold the pupils, 13 px from each socket toward the player.
        /// </summary>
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
        private int wingFrameX = 0;
        private int wingTimer = 0;

        /// <summary>
        /// Offset added to every drawn piece. Each update flips its sign and shrinks it, so any
        /// nonzero value shakes back and forth and dies out.
        /// </summary>
        private Vector2 shudderV = Vector2.Zero;
        /// <summary>
        /// Stepped draw scale for the body and mouth, snapped from scaleV in customUpdate to 0.9, 1
        /// or 1.1 on each axis.
        /// </summary>
        private Vector2 newScaleV = Vector2.Zero;
        /// <summary>
        /// Continuous squash and stretch. X swings between 0.9 and 1.1, and Y is kept at 2 - X.
        /// </summary>
        private Vector2 scaleV = new Vector2(0.9f, 1.1f);
        private bool scaleHUp = true;
        /// <summary>
        /// Alpha of the red overlay layers. It is clamped to 0–160, and the overlays are skipped at
        /// 0.
        /// </summary>
        private int redAlpha = 0;
        /// <summary>
        /// One-shot guard so the intro sound plays once per run; Reset clears it.
        /// </summary>
        private bool soundPlayed = false;
        /// <summary>
        /// Milliseconds since Reset; customUpdate reads it to choose the cutscene stage.
        /// </summary>
        private int introTimer = 0;

        //Constructors
        /// <summary>
        /// Guppy with a cutscene, not really special
        /// </summary>
        public E_Guppy_PreBoss()
        {
            // The entity takes part in no collisions. Together with Invincible and Unflinching
            // below, the timed intro is the only path in this class that sets Alive to false.
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;

            this.width = 128;
            this.height = 128;
            this.Weight = 0f;
            this.Knockback = 50;
            this.Health = 100;
            this.MAX_HEALTH = 100;
            this.moneyWorth = 0;

            this.alwaysUpdate = true;
            this.ignoreAllCollisions = true;

            this.Invincible = true;
            this.Unflinching = true;

            // Reset zeroes introTimer and soundPlayed, so a new instance starts at the first
            // cutscene stage.
            this.Reset();

            this.texture = this.game.Content.Load<Texture2D>("Sprites/Bosses/Splitter");
        }

        //Methods
        //Methods > Private

        private void updateAnimations(int elapsedTimeMilliseconds)
        {
            // Ping-pong easing. Each step moves X 10% of the way to its target, for example 0.9 →
            // 0.92 → 0.938 toward 1.1. It snaps and reverses at 1.09, because a lerp would never
            // reach 1.1 exactly.
            if (scaleHUp)
            {
                scaleV.X = MathHelper.Lerp(scaleV.X, 1.1f, 0.1f);
                if(scaleV.X >= 1.09f)
                {
                    scaleV.X = 1.1f;
                    scaleHUp = false;
                }
            }
            else
            {
                scaleV.X = MathHelper.Lerp(scaleV.X, 0.9f, 0.1f);
                if(scaleV.X <= 0.91f)
                {
                    scaleV.X = 0.9f;
                    scaleHUp = true;
                }
            }
            // Y mirrors X about 1, so X = 1.1 gives Y = 0.9: wide means short and narrow means
            // tall.
            scaleV.Y = 2f - scaleV.X;

            // Multiplying by -0.95 flips and decays the offset, for example 6 → -5.7 → 5.415.
            // Lengths at or below 0.5 snap to zero, so tiny jitter does not linger.
            shudderV *= -0.95f;
            if (shudderV.Length() <= 0.5f)
            {
                shudderV = Vector2.Zero;
            }

            //Animate crown
            this.animTimer += elapsedTimeMilliseconds;
            // The frame advances once more than 333 ms have passed. Setting the timer back to 0
            // throws away any overshoot.
            if (this.animTimer > (1000 / FPS))
            {
                this.frameX++;
                if (this.frameX > 1)
                {
                    this.frameX = 0;
                }

                this.animTimer = 0;
            }

            //Animate wings
            this.wingTimer += elapsedTimeMilliseconds;
            // Wings step through frames 0, 1, 2 once more than 25 ms have passed, again dropping
            // the remainder.
            if (this.wingTimer > 25)
            {
                this.wingFrameX++;
                if (this.wingFrameX > 2)
                {
                    this.wingFrameX = 0;
                }

                this.wingTimer = 0;
            }

            //Animate eyes
            wingPosL = Center + new Vector2(-36, -39) * 4f * scaleV;
            wingPosR = Center + new Vector2(31, -39) * 4f * scaleV;

            // While the shudder is stronger than 5.75, each blink timer loses the elapsed time
            // twice this frame (here and again below), so the eyes blink sooner.
            if (shudderV.Length() > 5.75f)
            {
                blink1Timer -= elapsedTimeMilliseconds;
                blink2Timer -= elapsedTimeMilliseconds;
                blink3Timer -= elapsedTimeMilliseconds;
                blink4Timer -= elapsedTimeMilliseconds;
                blink5Timer -= elapsedTimeMilliseconds;
            }

            // Blink rule: the eye is closed for the last 150 ms of each countdown. For example 160
            // minus 16 gives 144, which is below 150, so frame 1. The first update takes the zero
            // start value below zero, which triggers an immediate refill with the eye open.
            this.blink1Timer -= elapsedTimeMilliseconds;
            if (this.blink1Timer <= 0)
            {
                this.blink1Timer = Game1.RandomNumber.Next(500, 1500);
            }
            if (this.blink1Timer < 150)
            {
                this.eye1FrameX = 1;
            }
            else
            {
                this.eye1FrameX = 0;
            }

            this.blink2Timer -= elapsedTimeMilliseconds;
            if (this.blink2Timer <= 0)
            {
                this.blink2Timer = Game1.RandomNumber.Next(500, 1500);
            }
            if (this.blink2Timer < 150)
            {
                this.eye2FrameX = 1;
            }
            else
            {
                this.eye2FrameX = 0;
            }

            this.blink3Timer -= elapsedTimeMilliseconds;
            if (this.blink3Timer <= 0)
            {
                this.blink3Timer = Game1.RandomNumber.Next(500, 1500);
            }
            if (this.blink3Timer < 150)
            {
                this.eye3FrameX = 1;
            }
            else
            {
                this.eye3FrameX = 0;
            }

            this.blink4Timer -= elapsedTimeMilliseconds;
            if (this.blink4Timer <= 0)
            {
                this.blink4Timer = Game1.RandomNumber.Next(500, 1500);
            }
            if (this.blink4Timer < 150)
            {
                this.eye4FrameX = 1;
            }
            else
            {
                this.eye4FrameX = 0;
            }

            this.blink5Timer -= elapsedTimeMilliseconds;
            if (this.blink5Timer <= 0)
            {
                this.blink5Timer = Game1.RandomNumber.Next(500, 1500);
            }
            if (this.blink5Timer < 150)
            {
                this.eye5FrameX = 1;
            }
            else
            {
                this.eye5FrameX = 0;
            }

            // Cleared here, but customUpdate sets the mouth for the current intro stage right
            // after this method returns.
            this.mouthFrameX = 0;

            //Animate eyeballs
            this.eyeballPos1 = this.Center - new Vector2(-22, 32) * 4f * scaleV;
            this.eyeballPos2 = this.Center - new Vector2(22, 24) * 4f * scaleV;
            this.eyeballPos3 = this.Center - new Vector2(-39, -18) * 4f * scaleV;
            this.eyeballPos4 = this.Center - new Vector2(7, -38) * 4f * scaleV;
            this.eyeballPos5 = this.Center - new Vector2(24, -18) * 4f * scaleV;

            // Adding Velocity places the sockets one velocity step ahead of the body.
            this.eyeballPos1 += this.Velocity;
            this.eyeballPos2 += this.Velocity;
            this.eyeballPos3 += this.Velocity;
            this.eyeballPos4 += this.Velocity;
            this.eyeballPos5 += this.Velocity;

            // The pupil sits 13 px from the socket along the unit direction to the player's
            // centre.
            this.eyePos1 = Game1.Player.Center - this.eyeballPos1;
            this.eyePos1.Normalize();
            this.eyePos1 = this.eyePos1 * 13f + this.eyeballPos1;

            this.eyePos2 = Game1.Player.Center - this.eyeballPos2;
            this.eyePos2.Normalize();
            this.eyePos2 = this.eyePos2 * 13f + this.eyeballPos2;

            this.eyePos3 = Game1.Player.Center - this.eyeballPos3;
            this.eyePos3.Normalize();
            this.eyePos3 = this.eyePos3 * 13f + this.eyeballPos3;

            this.eyePos4 = Game1.Player.Center - this.eyeballPos4;
            this.eyePos4.Normalize();
            this.eyePos4 = this.eyePos4 * 13f + this.eyeballPos4;

            this.eyePos5 = Game1.Player.Center - this.eyeballPos5;
            this.eyePos5.Normalize();
            this.eyePos5 = this.eyePos5 * 13f + this.eyeballPos5;

            // The clamp keeps the later (byte) cast in customDraw within 0–160.
            if (this.redAlpha < 0)
            {
                this.redAlpha = 0;
            }
            if (this.redAlpha > 160)
            {
                this.redAlpha = 160;
            }
        }

        //Methods > Public
        public override void Reset()
        {
            // Puts the intro state back to its start; base.Reset runs last.
            this.frameX = 0;

            this.mouthFrameX = 2;

            this.redAlpha = 0;
            this.soundPlayed = false;
            introTimer = 0;

            base.Reset();
        }

        /// <summary>
        /// Order matters. Animations update first, so the intro stage can override mouthFrameX. The
        /// scale snap runs last and uses this frame's scaleV.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            IJCHUDEngine.GetInstance().Persist();

            this.updateAnimations(elapsedTimeMilliseconds);

            // Timeline in ms: mouth 0 until 1500; mouth 2 with the sound until 2750, with camera
            // shake until 2000; mouth 0 until 3000; then hand-off.
            introTimer += elapsedTimeMilliseconds;
            if(introTimer < 1500)
            {
                this.mouthFrameX = 0;
            }
            else if(introTimer < 2750)
            {
                // Guarded so the sound starts on the first frame of this stage and not on every
                // frame of it.
                if (!this.soundPlayed)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("splitterLDie");

                    this.soundPlayed = true;
                }
                this.mouthFrameX = 2;
                if(introTimer < 2000)
                {
                    Game1.Camera.Shake(Vector2.Zero, 50f, 0.975f);
                }
            }
            else if(introTimer < 3000)
            {
                this.mouthFrameX = 0;
            }
            else
            {
                // The first frame at or past 3000 ms passes control to the level's SpecialAction
                // and marks this entity dead.
                this.game.CurrentLevel.SpecialAction();
                Alive = false;
            }

            base.customUpdate(elapsedTimeMilliseconds);

            // Thresholds split each axis into three steps. For example scaleV.X 0.95 gives 0.9,
            // 1.0 gives 1, and 1.05 gives 1.1, so the body pops between sizes instead of scaling
            // smoothly.
            if (scaleV.X < 0.96f)
            {
                this.newScaleV.X = 0.9f;
            }
            else if(scaleV.X < 1.03f)
            {
                this.newScaleV.X = 1f;
            }
            else
            {
                this.newScaleV.X = 1.1f;
            }

            if (scaleV.Y < 0.96f)
            {
                this.newScaleV.Y = 0.9f;
            }
            else if(scaleV.Y < 1.03f)
            {
                this.newScaleV.Y = 1f;
            }
            else
            {
                this.newScaleV.Y = 1.1f;
            }
        }

        /// <summary>
        /// Layers are drawn back to front: wings, body, mouth, red body overlays, eyeballs, pupils,
        /// then red eyes and pupils. Every layer is offset by shudderV.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Frame 1 is put back to 0 here, so the body and crown source rectangle is always
            // taken from the first 140 px column.
            if (this.frameX == 1)
            {
                this.frameX = 0;
            }

            // Wing frames sit at x = 96 + 32 * frame on row 160. The origin (10, 26) is the pivot
            // at the wing root, and the left wing is the right one mirrored.
            spriteBatch.Draw(this.texture, this.wingPosL + shudderV, new Rectangle(96 + (this.wingFrameX * 32), 160, 32, 32), Color.White,
                0,
                new Vector2(10, 26),
                4f, SpriteEffects.FlipHorizontally, 0f);

            spriteBatch.Draw(this.texture, this.wingPosR + shudderV, new Rectangle(96 + (this.wingFrameX * 32), 160, 32, 32), Color.White,
                0,
                new Vector2(10, 26),
                4f, SpriteEffects.None, 0f);

            // Body frame is 140 by 140, centred by origin (70, 70), drawn at the stepped scale
            // times 4.
            spriteBatch.Draw(this.texture, this.Center + shudderV, new Rectangle(this.frameX * 140, 0, 140, 140), Color.White,
                0,
                new Vector2(70, 70),
                newScaleV * 4f, SpriteEffects.None, 0f);

            spriteBatch.Draw(this.texture, this.Center + shudderV, new Rectangle(162 + (this.mouthFrameX * 86), 140, 86, 20), Color.White,
                0,
                new Vector2(43, 10),
                newScaleV * 4f, SpriteEffects.None, 0f);

            // Red overlays reuse the same geometry from rows 192 and 332 and fade in by redAlpha.
            if(redAlpha > 0)
            {
                spriteBatch.Draw(this.texture, this.Center + shudderV, new Rectangle(this.frameX * 140, 192, 140, 140), new Color(255, 255, 255, (int)(byte)redAlpha),
                    0,
                    new Vector2(70, 70),
                    newScaleV * 4f, SpriteEffects.None, 0f);

                spriteBatch.Draw(this.texture, this.Center + shudderV, new Rectangle(162 + (this.mouthFrameX * 86), 332, 86, 20), new Color(255, 255, 255, (int)(byte)redAlpha),
                    0,
                    new Vector2(43, 10),
                    newScaleV * 4f, SpriteEffects.None, 0f);
            }

            // frameX only ever holds 0 or 1 in this class, so the eyes are drawn on every call.
            if (this.frameX < 2)
            {
                // Each eyeball is turned to face away from Center along its socket direction. The
                // scales of 5, 4, 6, 5 and 4 give the eyes different sizes.
                spriteBatch.Draw(this.texture, this.eyeballPos1 + shudderV, new Rectangle(this.eye1FrameX * 20, 140, 20, 20), Color.White,
                    Entity.Vector2ToRadians(this.eyeballPos1 - this.Center),
                    new Vector2(10, 10),
                    5f, SpriteEffects.None, 0f);

                spriteBatch.Draw(this.texture, this.eyeballPos2 + shudderV, new Rectangle(this.eye2FrameX * 20, 140, 20, 20), Color.White,
                    Entity.Vector2ToRadians(this.eyeballPos2 - this.Center),
                    new Vector2(10, 10),
                    4f, SpriteEffects.None, 0f);

                spriteBatch.Draw(this.texture, this.eyeballPos3 + shudderV, new Rectangle(this.eye3FrameX * 20, 140, 20, 20), Color.White,
                    Entity.Vector2ToRadians(this.eyeballPos3 - this.Center),
                    new Vector2(10, 10),
                    6f, SpriteEffects.None, 0f);

                spriteBatch.Draw(this.texture, this.eyeballPos4 + shudderV, new Rectangle(this.eye4FrameX * 20, 140, 20, 20), Color.White,
                    Entity.Vector2ToRadians(this.eyeballPos4 - this.Center),
                    new Vector2(10, 10),
                    5f, SpriteEffects.None, 0f);

                spriteBatch.Draw(this.texture, this.eyeballPos5 + shudderV, new Rectangle(this.eye5FrameX * 20, 140, 20, 20), Color.White,
                    Entity.Vector2ToRadians(this.eyeballPos5 - this.Center),
                    new Vector2(10, 10),
                    4f, SpriteEffects.None, 0f);

                //Draw eye
                if (this.eye1FrameX == 0)
                {
                    // The pupil is a 4 by 4 cell at (68, 148), centred by origin (2, 2), and is
                    // drawn only while the eye is open.
                    spriteBatch.Draw(this.texture, this.eyePos1 + shudderV, new Rectangle(68, 148, 4, 4), Color.White, 0f,
                        new Vector2(2, 2),
                        5f,
                        SpriteEffects.None, 0f);
                }
                if (this.eye2FrameX == 0)
                {
                    spriteBatch.Draw(this.texture, this.eyePos2 + shudderV, new Rectangle(68, 148, 4, 4), Color.White, 0f,
                        new Vector2(2, 2),
                        5f,
                        SpriteEffects.None, 0f);
                }
                if (this.eye3FrameX == 0)
                {
                    spriteBatch.Draw(this.texture, this.eyePos3 + shudderV, new Rectangle(68, 148, 4, 4), Color.White, 0f,
                        new Vector2(2, 2),
                        5f,
                        SpriteEffects.None, 0f);
                }
                if (this.eye4FrameX == 0)
                {
                    spriteBatch.Draw(this.texture, this.eyePos4 + shudderV, new Rectangle(68, 148, 4, 4), Color.White, 0f,
                        new Vector2(2, 2),
                        5f,
                        SpriteEffects.None, 0f);
                }
                if (this.eye5FrameX == 0)
                {
                    spriteBatch.Draw(this.texture, this.eyePos5 + shudderV, new Rectangle(68, 148, 4, 4), Color.White, 0f,
                        new Vector2(2, 2),
                        5f,
                        SpriteEffects.None, 0f);
                }

                //Draw red versions
                if (this.redAlpha > 0)
                {
                    // Red eyeballs use the same geometry, read from row 332 instead of row 140.
                    spriteBatch.Draw(this.texture, this.eyeballPos1 + shudderV, new Rectangle(this.eye1FrameX * 20, 332, 20, 20), new Color(255, 255, 255, (int)(byte)this.redAlpha),
                        Entity.Vector2ToRadians(this.eyeballPos1 - this.Center),
                        new Vector2(10, 10),
                        5f, SpriteEffects.None, 0f);

                    spriteBatch.Draw(this.texture, this.eyeballPos2 + shudderV, new Rectangle(this.eye2FrameX * 20, 332, 20, 20), new Color(255, 255, 255, (int)(byte)this.redAlpha),
                        Entity.Vector2ToRadians(this.eyeballPos2 - this.Center),
                        new Vector2(10, 10),
                        4f, SpriteEffects.None, 0f);

                    spriteBatch.Draw(this.texture, this.eyeballPos3 + shudderV, new Rectangle(this.eye3FrameX * 20, 332, 20, 20), new Color(255, 255, 255, (int)(byte)this.redAlpha),
                        Entity.Vector2ToRadians(this.eyeballPos3 - this.Center),
                        new Vector2(10, 10),
                        6f, SpriteEffects.None, 0f);

                    spriteBatch.Draw(this.texture, this.eyeballPos4 + shudderV, new Rectangle(this.eye4FrameX * 20, 332, 20, 20), new Color(255, 255, 255, (int)(byte)this.redAlpha),
                        Entity.Vector2ToRadians(this.eyeballPos4 - this.Center),
                        new Vector2(10, 10),
                        5f, SpriteEffects.None, 0f);

                    spriteBatch.Draw(this.texture, this.eyeballPos5 + shudderV, new Rectangle(this.eye5FrameX * 20, 332, 20, 20), new Color(255, 255, 255, (int)(byte)this.redAlpha),
                        Entity.Vector2ToRadians(this.eyeballPos5 - this.Center),
                        new Vector2(10, 10),
                        4f, SpriteEffects.None, 0f);

                    //Draw eye
                    if (this.eye1FrameX == 0)
                    {
                        // The red pupil sits 8 px into its row (332 + 8), the same way the normal
                        // pupil at 148 sits 8 px into row 140.
                        spriteBatch.Draw(this.texture, this.eyePos1 + shudderV, new Rectangle(68, 332 + 8, 4, 4), new Color(255, 255, 255, (int)(byte)this.redAlpha), 0f,
                            new Vector2(2, 2),
                            5f,
                            SpriteEffects.None, 0f);
                    }
                    if (this.eye2FrameX == 0)
                    {
                        spriteBatch.Draw(this.texture, this.eyePos2 + shudderV, new Rectangle(68, 332 + 8, 4, 4), new Color(255, 255, 255, (int)(byte)this.redAlpha), 0f,
                            new Vector2(2, 2),
                            5f,
                            SpriteEffects.None, 0f);
                    }
                    if (this.eye3FrameX == 0)
                    {
                        spriteBatch.Draw(this.texture, this.eyePos3 + shudderV, new Rectangle(68, 332 + 8, 4, 4), new Color(255, 255, 255, (int)(byte)this.redAlpha), 0f,
                            new Vector2(2, 2),
                            5f,
                            SpriteEffects.None, 0f);
                    }
                    if (this.eye4FrameX == 0)
                    {
                        spriteBatch.Draw(this.texture, this.eyePos4 + shudderV, new Rectangle(68, 332 + 8, 4, 4), new Color(255, 255, 255, (int)(byte)this.redAlpha), 0f,
                            new Vector2(2, 2),
                            5f,
                            SpriteEffects.None, 0f);
                    }
                    if (this.eye5FrameX == 0)
                    {
                        spriteBatch.Draw(this.texture, this.eyePos5 + shudderV, new Rectangle(68, 332 + 8, 4, 4), new Color(255, 255, 255, (int)(byte)this.redAlpha), 0f,
                            new Vector2(2, 2),
                            5f,
                            SpriteEffects.None, 0f);
                    }
                }
            }
        }
    }
}
