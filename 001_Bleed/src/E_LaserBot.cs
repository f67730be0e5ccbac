/*
 * Drives one laser turret that belongs to a B_LaserBotsController; the bot itself is invincible
 * and forwards any damage it takes, scaled by difficulty, to that controller. FireLaser starts a
 * timed cycle of Inactive, WarmingUp, Firing, CoolingDown and back to Inactive, which customUpdate
 * advances with laserTimer. Only Firing hurts players, and on Hard or above it also spawns two
 * EB_BotShot bullets once per cycle. A Ray cast from rayStart along rayDirection, both derived
 * from Rotation_Deg, finds the player and gives the length that customDraw stretches the beam
 * sprites to.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class E_LaserBot : Enemy
    {
        /// <summary>
        /// These are the phases of one laser cycle. The LaserState property resets laserTimer on
        /// every change, so each phase is timed from zero.
        /// </summary>
        enum LaserStateEnum {  Inactive, WarmingUp, Firing, CoolingDown };


        private Texture2D texture;
        private int frameX;
        private int frameTimer = 0;

        /// <summary>
        /// Receives all damage dealt to this bot. If it is null, hits still play sounds, shudder
        /// and particles but the damage goes nowhere.
        /// </summary>
        private B_LaserBotsController parent;
        /// <summary>
        /// A 192×192 passable blocking volume created in the constructor and moved to Center after
        /// every update.
        /// </summary>
        private WE_BlockingVolume bVolume;

        Ray ray = new Ray();
        float rotation_deg = 0;

        bool isBlack = false;

        //states

        int laserTimer = 0;

        LaserStateEnum laserState = LaserStateEnum.Inactive;
        /// <summary>
        /// Phase lengths in milliseconds. Reset picks them by difficulty, and FireLaser overwrites
        /// them with its arguments.
        /// </summary>
        int WARM_UP_TIME = 100;
        int FIRE_TIME = 100;
        int COOL_DOWN_TIME = 100;

        /// <summary>
        /// Limits the side bullets to one pair per firing phase. It is cleared only while Inactive.
        /// </summary>
        bool firedShot = false;

        /// <summary>
        /// Width scale and alpha of the warning beam, recomputed on every update in WarmingUp and
        /// CoolingDown and reset while Inactive.
        /// </summary>
        float warningScaleX = 4f;
        int warningAlpha = 0;

        /// <summary>
        /// animTimer is shared between two phases. Warm-up uses it to space charge particles 62 ms
        /// apart, Firing uses it to step animFrame, and it is not cleared between the two.
        /// </summary>
        int animTimer = 0;
        int animFrame = 0;

        /// <summary>
        /// Pulse effect at the beam ends: fxScale grows on every update and is reset to 3 with a
        /// new random fxRotation every 62 ms.
        /// </summary>
        int fxTimer = 0;
        float fxScale = 0f;
        float fxRotation = 0f;
        
        /// <summary>
        /// The bot is invincible with 9999 health and ignores tile and entity collision, so its own
        /// hits never kill it; alwaysUpdate keeps the laser cycle running.
        /// </summary>
        public E_LaserBot(B_LaserBotsController parent)
        {
            collidesWithEntities = false;
            collidesWithTiles = false;
            width = 200;
            height = 200;

            Weight = 0f;
            Knockback = 50;
            Health = 9999;
            MAX_HEALTH = 9999;
            Invincible = true;
            this.parent = parent;
            bVolume = EntityFactory.getInstance().makeBlockingVolume(192, 192, Center);
            bVolume.Passable = true;
            moneyWorth = 0;
            alwaysUpdate = true;
            Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Lasers");
        }

        #region properties
        /// <summary>
        /// The beam origin is 160 px from Center along the bot's facing. At 0° it is Center +
        /// (0,-160), straight up on screen; at 90° the rotation turns (0,-1) into (1,0), giving
        /// Center + (160,0).
        /// </summary>
        private Vector2 rayStart
        {
            get
            {
                return Center + Vector2.Transform(new Vector2(0, -160), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation_Deg)));
            }
        }

        private Vector2 rayDirection
        {
            get
            {
                Vector2 dir = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation_Deg))); ;
                return dir;
            }
        }

        /// <summary>
        /// Wraps the angle with one adjustment per set, so 370 becomes 10 and -30 becomes 330. A
        /// value already in 0–360, including 360 itself, is kept as is.
        /// </summary>
        public float Rotation_Deg
        {
            get { return rotation_deg; }
            set
            {
                rotation_deg = value;
                if(rotation_deg > 360)
                {
                    rotation_deg -= 360;
                }
                if(rotation_deg < 0)
                {
                    rotation_deg += 360;
                }
            }
        }

        public bool IsBlack
        {
            get { return isBlack; }
            set { isBlack = value; }
        }

        /// <summary>
        /// Vertical offset into the sprite sheet: the black variant's beam and glow regions sit 160
        /// px below the normal ones.
        /// </summary>
        private int blackOffset
        {
            get
            {
                if (IsBlack) return 160;
                return 0;
            }
        }

        private LaserStateEnum LaserState
        {
            get { return laserState; }
            set
            {
                laserTimer = 0;
                laserState = value;
            }
        }
        #endregion
        /// <summary>
        /// Default timings per difficulty in ms. Harder levels shorten warm-up and cool-down while
        /// firing stays at 100, and any later FireLaser call replaces these values.
        /// </summary>
        public override void Reset()
        {
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    WARM_UP_TIME = 350;
                    FIRE_TIME = 100;
                    COOL_DOWN_TIME = 250;
                    break;
                case DifficultyLevel.Normal:
                    WARM_UP_TIME = 300;
                    FIRE_TIME = 100;
                    COOL_DOWN_TIME = 200;
                    break;
                case DifficultyLevel.Hard:
                    WARM_UP_TIME = 250;
                    FIRE_TIME = 100;
                    COOL_DOWN_TIME = 150;
                    break;
                case DifficultyLevel.VeryHard:
                    WARM_UP_TIME = 200;
                    FIRE_TIME = 100;
                    COOL_DOWN_TIME = 100;
                    break;
            }
            base.Reset();
        }

        /// <summary>
        /// Ignored unless the laser is Inactive, so a call during a cycle neither restarts nor
        /// changes it. The field is set directly, skipping the setter's timer reset; laserTimer is
        /// already 0 because every Inactive update clears it.
        /// </summary>
        public void FireLaser(int warmUpTime, int fireTime, int coolDownTime)
        {
            if (LaserState != LaserStateEnum.Inactive)
                return;

            WARM_UP_TIME = warmUpTime;
            FIRE_TIME = fireTime;
            COOL_DOWN_TIME = coolDownTime;

            laserState = LaserStateEnum.WarmingUp;

            MIRIZOAudioEngine.GetInstance().PlaySound("laserCharge2");
        }

        public bool IgnoreAll
        {
            get { return ignoreAllCollisions; }
            set { ignoreAllCollisions = value; }
        }

        /// <summary>
        /// laserTimer gains the frame's time before the switch. A phase therefore changes on the
        /// first update at or past its length, and the setter drops the overshoot.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            laserTimer += elapsedTimeMilliseconds;

            switch(LaserState)
            {
                case LaserStateEnum.WarmingUp:
                    bool playerHit = false;
                    // The hit result is thrown away. The call is kept for the ray it works on,
                    // whose Length customDraw uses to size the warning beam.
                    ray.FindPlayerCollision(rayStart, rayDirection, true, true, out playerHit);

                    //visual update
                    warningScaleX = MathHelper.Lerp(warningScaleX, Game1.RandomNumber.Next(64, 128) * 0.1f, 0.2f);
                    // Each update moves the width 20% of the way toward a random target of
                    // 6.4–12.7, which makes it flicker. Alpha ramps with progress: on Normal (300
                    // ms), 150 ms in gives 150/300*250 = 125.
                    warningAlpha = (int)(((float)laserTimer / (float)WARM_UP_TIME) * 250);

                    if(laserTimer >= WARM_UP_TIME)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("laserFire4");
                        MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                        LaserState = LaserStateEnum.Firing;
                    }
                    animTimer += elapsedTimeMilliseconds;
                    // Every 62 ms a charge particle appears 80–159 px from rayStart and moves back
                    // toward it, because its velocity is the negated direction.
                    if(animTimer >= 62)
                    {
                        Vector2 ranVector = GetRandom360Vector2();
                        if (IsBlack)
                        {
                            ParticleFactory.getInstance().MakeGenericParticle(rayStart + ranVector * Game1.RandomNumber.Next(80, 160), ranVector * -Game1.RandomNumber.Next(4,8), game.CurrentLevel.EntityTexture, new Rectangle(16, 152, 8, 8), Game1.RandomNumber.Next(4,8), 0.9f, (byte)warningAlpha, 10, 0, 0, new Vector2(4, 4), 1, 0, false, 0, Color.White);
                        }
                        else
                        {
                            ParticleFactory.getInstance().MakeGenericParticle(rayStart + ranVector * Game1.RandomNumber.Next(80, 160), ranVector * -Game1.RandomNumber.Next(4, 8), game.CurrentLevel.EntityTexture, new Rectangle(0, 152, 8, 8), Game1.RandomNumber.Next(4, 8), 0.9f, (byte)warningAlpha, 10, 0, 0, new Vector2(4, 4), 1, 0, false, 0, Color.White);
                        }
                        animTimer = 0;
                    }
                    break;

                case LaserStateEnum.Firing:
                    // Side bullets fire only on Hard and VeryHard, aimed 20° either side of the
                    // beam, once per firing phase.
                    if(!firedShot)
                    {
                        if (Game1.DifficultyLevel >= DifficultyLevel.Hard)
                            EntityFactory.getInstance().makeEB_BotShot(
                                rayStart, 
                                Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation_Deg - 20))),
                                 IsBlack);

                        if (Game1.DifficultyLevel >= DifficultyLevel.Hard)
                            EntityFactory.getInstance().makeEB_BotShot(
                                rayStart, 
                                Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation_Deg + 20))),
                                 IsBlack);

                        firedShot = true;
                    }

                    bool hitPlayerTwo = false;
                    // Player one is tested first; hitPlayerTwo then tells whether player two was
                    // struck. Without a second player, player one takes the hit regardless of that
                    // flag.
                    if(ray.FindPlayerCollision(rayStart, rayDirection, true, false, out hitPlayerTwo))
                    {
                        bool player2 = false;
                        ray.FindPlayerCollision(rayStart, rayDirection, true, true, out player2);
                        if (GameState_Playing.GetInstance().PLAYER_TWO == null)
                        {
                            Game1.Player.TakeDamage(10, 40);
                        }
                        else if(hitPlayerTwo)
                        {
                            GameState_Playing.GetInstance().PLAYER_TWO.TakeDamage(10, 40);
                        }
                        else
                        {
                            Game1.Player.TakeDamage(10, 40);
                        }
                    }

                    // Firing lasts FIRE_TIME, and damage is requested on every update in which the
                    // ray touches a player.
                    if(laserTimer >= FIRE_TIME)
                    {
                        LaserState = LaserStateEnum.CoolingDown;
                    }

                    animTimer += elapsedTimeMilliseconds;
                    // The beam animation advances on every update at least 4 ms long, cycling
                    // animFrame through 0–4. That value picks a 26-px-wide beam column in
                    // customDraw.
                    if(animTimer >= 4)
                    {
                        animTimer = 0;
                        animFrame++;
                        if(animFrame > 4)
                        {
                            animFrame = 0;
                        }
                    }
                    break;

                case LaserStateEnum.CoolingDown:
                    //visual update
                    bool playerHit2 = false;
                    ray.FindPlayerCollision(rayStart, rayDirection, true, true, out playerHit2);
                    warningScaleX = 4;
                    // Alpha fades out: on Normal (200 ms), at 100 ms it is (1 - 0.5) * 250 = 125.
                    warningAlpha = (int)((1 - (float)laserTimer / (float)COOL_DOWN_TIME) * 250);

                    if (laserTimer >= COOL_DOWN_TIME)
                    {
                        LaserState = LaserStateEnum.Inactive;
                    }
                    break;

                case LaserStateEnum.Inactive:
                    // Held here on every update, so a new cycle from FireLaser starts with a clean
                    // timer, no leftover warning and a fresh side-bullet allowance.
                    laserTimer = 0;
                    warningAlpha = 0;
                    warningScaleX = 4;
                    firedShot = false;
                    break;
            }

            base.customUpdate(elapsedTimeMilliseconds);
            // Moved after base.customUpdate so the volume tracks the bot's final position for this
            // frame.
            bVolume.Center = Center;

            //fx
            float targetFxScale = fxScale * 1.075f;
            // Grows the pulse by 7.5% per update, scaled by Game1.TimeSpeed. At TimeSpeed 1, 3
            // becomes 3.225; at 0.5 it becomes 3.1125.
            float fxAdd = (targetFxScale - fxScale) * Game1.TimeSpeed;
            fxScale += fxAdd;

            fxTimer += elapsedTimeMilliseconds;
            if(fxTimer >= 62)
            {
                fxRotation = Vector2ToRadians(GetRandom360Vector2());
                fxScale = 3;
                fxTimer = 0;
            }

            // The body animation runs only while a cycle is active, stepping frameX through 0–2
            // once more than 62 ms have passed. While Inactive the last frame stays.
            if(LaserState != LaserStateEnum.Inactive)
            {
                frameTimer += elapsedTimeMilliseconds;
                if (frameTimer > 62)
                {
                    frameX++;
                    if (frameX > 2)
                    {
                        frameX = 0;
                    }
                    frameTimer = 0;
                }
            }
        }

        /// <summary>
        /// The amount goes to the parent controller rather than to this bot. The black variant and
        /// Easy pass it through unchanged; otherwise it is cut by difficulty and truncated, so 10
        /// becomes 7 on Normal, 5 on Hard and 2 on VeryHard, with a different sound.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if (IsBlack || Game1.DifficultyLevel == DifficultyLevel.Easy)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("robot_hurt3");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                if (Game1.DifficultyLevel == DifficultyLevel.Normal)
                {
                    damageAmount = (int)(damageAmount * 0.75f);
                }
                else if(Game1.DifficultyLevel == DifficultyLevel.Hard)
                {
                    damageAmount = (int)(damageAmount * 0.5f);
                }
                else if (Game1.DifficultyLevel == DifficultyLevel.VeryHard)
                {
                    damageAmount = (int)(damageAmount * 0.25f);
                }
            }
            if (parent != null)
            {
                parent.TakeDamage(damageAmount, causesFlinching);
            }
            if (causesFlinching && !Unflinching)
                manualDamageShudder();
            // Hit particles spawn at most once while the flag is unset, so further calls skip the
            // burst until it is cleared. The normal variant breaks after its second particle, so
            // it makes two while the black variant makes four.
            if (!playedFxThisFrame)
            {
                Vector2 ranVector = Vector2.Zero;
                for (int x = 0; x < 4; x++)
                {
                    ranVector = GetRandom360Vector2();
                    if (!IsBlack)
                    {
                        ParticleFactory.getInstance().MakeGenericParticle(Center + ranVector * Game1.RandomNumber.Next(64, 128), ranVector * Game1.RandomNumber.Next(4, 16), texture, new Rectangle(430, Game1.RandomNumber.Next(0, 3) * 32, 18, 32), 4f, 1, (byte)Game1.RandomNumber.Next(192, 255), (byte)Game1.RandomNumber.Next(8, 24), Vector2ToRadians(ranVector), 0, new Vector2(9, 16), 1, 1, false, 0, Color.White);
                        if (x >= 1)
                        {
                            break;
                        }
                    }
                    else
                    {
                        ParticleFactory.getInstance().MakeGenericParticle(Center + ranVector * Game1.RandomNumber.Next(64, 128), ranVector * Game1.RandomNumber.Next(4, 16), texture, new Rectangle(448, Game1.RandomNumber.Next(0, 3) * 32, 18, 32), 4f, 1, (byte)Game1.RandomNumber.Next(192, 255), (byte)Game1.RandomNumber.Next(8, 24), Vector2ToRadians(ranVector), 0, new Vector2(9, 16), 1, 1, false, 0, Color.White);
                    }
                }
                playedFxThisFrame = true;

            }
        }

        /// <summary>
        /// Follows the same scaling, sound and particle rules as TakeDamage but forwards to the
        /// parent's TakeDamage_RemainVulnerable.
        /// </summary>
        public override void TakeDamage_RemainVulnerable(int damageAmount, bool causesFlinching)
        {
            if (IsBlack || Game1.DifficultyLevel == DifficultyLevel.Easy)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("robot_hurt3");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("playerJump");
                if (Game1.DifficultyLevel == DifficultyLevel.Normal)
                {
                    damageAmount = (int)(damageAmount * 0.75f);
                }
                else if (Game1.DifficultyLevel == DifficultyLevel.Hard)
                {
                    damageAmount = (int)(damageAmount * 0.5f);
                }
                else if (Game1.DifficultyLevel == DifficultyLevel.VeryHard)
                {
                    damageAmount = (int)(damageAmount * 0.25f);
                }
            }
            if (parent != null)
            {
                parent.TakeDamage_RemainVulnerable(damageAmount, causesFlinching);
            }
            if (causesFlinching && !Unflinching)
                manualDamageShudder();
            if (!playedFxThisFrame)
            {
                Vector2 ranVector = Vector2.Zero;
                for (int x = 0; x < 4; x++)
                {
                    ranVector = GetRandom360Vector2();
                    if (!IsBlack)
                    {
                        ParticleFactory.getInstance().MakeGenericParticle(Center + ranVector * Game1.RandomNumber.Next(64, 128), ranVector * Game1.RandomNumber.Next(4, 16), texture, new Rectangle(430, Game1.RandomNumber.Next(0, 3) * 32, 18, 32), 4, 1, (byte)Game1.RandomNumber.Next(192, 255), (byte)Game1.RandomNumber.Next(8, 24), Vector2ToRadians(ranVector), 0, new Vector2(9, 16), 1, 1, false, 0, Color.White);
                        if (x >= 1)
                        {
                            break;
                        }
                    }
                    else
                    {
                        ParticleFactory.getInstance().MakeGenericParticle(Center + ranVector * Game1.RandomNumber.Next(64, 128), ranVector * Game1.RandomNumber.Next(4, 16), texture, new Rectangle(448, Game1.RandomNumber.Next(0, 3) * 32, 18, 32), 4, 1, (byte)Game1.RandomNumber.Next(192, 255), (byte)Game1.RandomNumber.Next(8, 24), Vector2ToRadians(ranVector), 0, new Vector2(9, 16), 1, 1, false, 0, Color.White);
                    }
                }
                playedFxThisFrame = true;

            }
        }

        /// <summary>
        /// Layers from back to front: a translucent unrotated body base, the rotated top in the
        /// current frameX, then the beam parts for the current phase, then the base draw.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (IsBlack)
            {
                spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(364, 136, 78, 78), new Color(255, 255, 255, 160), 0, new Vector2(39, 39), 4, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(286, 136, 78, 78), new Color(255, 255, 255, 160), 0, new Vector2(39, 39), 4, SpriteEffects.None, 0);
            }
            // When IgnoreAll is set, the top is drawn with a grey, partly transparent tint.
            if (!IgnoreAll)
            {
                if (IsBlack)
                {
                    spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(226 + frameX * 68, 68, 68, 68), Color.White, MathHelper.ToRadians(Rotation_Deg), new Vector2(34, 34), 4, SpriteEffects.None, 0);
                }
                else
                {
                    spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(226 + frameX * 68, 0, 68, 68), Color.White, MathHelper.ToRadians(Rotation_Deg), new Vector2(34, 34), 4, SpriteEffects.None, 0);
                }
            }
            else
            {
                if (IsBlack)
                {
                    spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(226 + frameX * 68, 68, 68, 68), new Color(128, 128, 128, 192), MathHelper.ToRadians(Rotation_Deg), new Vector2(34, 34), 4, SpriteEffects.None, 0);
                }
                else
                {
                    spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(226 + frameX * 68, 0, 68, 68), new Color(128, 128, 128, 192), MathHelper.ToRadians(Rotation_Deg), new Vector2(34, 34), 4, SpriteEffects.None, 0);
                }
            }

            if(LaserState == LaserStateEnum.WarmingUp || LaserState == LaserStateEnum.CoolingDown)
            {
                // The warning beam is a 150-px-tall strip stretched to the ray, so for a
                // ray.Length of 600 the vertical scale is 4. Origin (4,1) sits at the strip's top
                // edge so it extends from rayStart, and two glow sprites at full and 0.8 fxScale
                // bracket it.
                spriteBatch.Draw(texture, rayStart, new Rectangle(146, blackOffset, 80, 80), new Color(255,255,255,(int)(byte)warningAlpha), Vector2ToRadians(-rayDirection), new Vector2(40, 40), fxScale, SpriteEffects.None, 0);
                spriteBatch.Draw(texture, rayStart, new Rectangle(138, 1 + blackOffset, 8, 150), new Color(255, 255, 255, (int)(byte)warningAlpha), Vector2ToRadians(-rayDirection), new Vector2(4, 1), new Vector2(warningScaleX, ray.Length / 150), SpriteEffects.None, 0);
                spriteBatch.Draw(texture, rayStart, new Rectangle(146, blackOffset, 80, 80), new Color(255, 255, 255, (int)(byte)warningAlpha), Vector2ToRadians(-rayDirection), new Vector2(40, 40), fxScale * 0.8f, SpriteEffects.None, 0);
            }
            else if(LaserState == LaserStateEnum.Firing)
            {
                // Firing draws glow at both rayStart and ray.EndPoint, first at alpha 224 and then
                // again opaque. The 26-px animated beam is stretched the same way as the warning
                // beam and widened 6x.
                spriteBatch.Draw(texture, rayStart, new Rectangle(146, blackOffset, 80, 80), new Color(255, 255, 255, 224), Vector2ToRadians(-rayDirection), new Vector2(40, 40), fxScale, SpriteEffects.None, 0);
                spriteBatch.Draw(texture, ray.EndPoint, new Rectangle(146, 80 + blackOffset, 80, 80), new Color(255, 255, 255, 224), fxRotation, new Vector2(40, 40), fxScale, SpriteEffects.None, 0);

                spriteBatch.Draw(texture, rayStart, new Rectangle(animFrame * 26, 1 + blackOffset, 26, 150), Color.White, Vector2ToRadians(-rayDirection), new Vector2(13, 1), new Vector2(6, ray.Length / 150), SpriteEffects.None, 0);
                spriteBatch.Draw(texture, rayStart, new Rectangle(146, blackOffset, 80, 80), Color.White, Vector2ToRadians(-rayDirection), new Vector2(40, 40), fxScale * 0.8f, SpriteEffects.None, 0);
                spriteBatch.Draw(texture, ray.EndPoint, new Rectangle(146, 80 + blackOffset, 80, 80), Color.White, fxRotation, new Vector2(40, 40), fxScale, SpriteEffects.None, 0);
            }

            base.customDraw(spriteBatch);
        }

    }
}
