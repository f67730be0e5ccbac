/*
 * Builds and draws the in-game HUD from one lazily created instance, whose constructor loads its
 * textures and fonts through Game1's content manager on the first GetInstance call. Gameplay
 * events such as HitEnemy, DodgedBullet, GotHurt and AddedMoney change stylePoints and the fade
 * timers. customUpdate, called once per frame, drains and clamps those points, maps them to a rank
 * letter and colour, and steps every fade. customDraw then renders health, energy, style gauge,
 * money, weapon name, tutorial and timer from that state. Both also forward to MIRIZOBossEngine,
 * and Reset clears its state as well.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class IJCHUDEngine
    {
        private static IJCHUDEngine instance;

        private Texture2D texture;
        private Texture2D tutorialTexture;
        private SpriteFont HUDFont;
        private SpriteFont bossFont;

        private const int           CURRENT_WEAPON_FADE_SPEED   = 4;
        private const int           CURRENT_WEAPON_OFFSET_START = 20;
        /// <summary>
        /// Alpha of the weapon-name text, 0–255; customUpdate clamps it before it is cast to byte
        /// in customDraw.
        /// </summary>
        private int                 currentWeaponAlpha = 255;
        /// <summary>
        /// Horizontal split in pixels between the two copies of the weapon name; 2 is its resting
        /// value.
        /// </summary>
        private int                 currentWeaponOffset = 2;

        private const int           TUTORIAL_FADE_IN_SPEED      = 12;
        private const int           TUTORIAL_FADE_OUT_SPEED     = 4;
        private int                 tutorialNumber = 0;
        /// <summary>
        /// Rises with each DisplayTutorialMessage call and falls by TUTORIAL_FADE_OUT_SPEED per
        /// update, so the panel stays only while calls keep coming.
        /// </summary>
        private int                 tutorialAlpha;

        private int                 styleLetter;
        private const float         STYLE_LETTER_MAX_SCALE      = 7.5f;

        private const int           STYLE_GAUGE_PAUSE_TIME      = 2000;
        private const int           STYLE_GAUGE_PERSIST_TIME    = 2000;
        private const int           STYLE_GAUGE_MAX_LENGTH      = 200;
        private const float         STYLE_GAUGE_DRAIN_SPEED     = 0.4f;
        private const int           STYLE_GAUGE_MAX_POINTS      = 210;

        private const int           STYLE_POINTS_DAMAGE_PENALTY = 100;
        /// <summary>
        /// Kept within 0..STYLE_GAUGE_MAX_POINTS by customUpdate, but GotHurt can push it below
        /// zero until the next update.
        /// </summary>
        private float               stylePoints = 0;
        /// <summary>
        /// Milliseconds left before stylePoints start to drain; restarted by addStylePoints and
        /// Persist.
        /// </summary>
        private int                 styleGaugeTimer = 0;
        private int                 styleGaugeLength = 0;
        private int                 styleGaugeAlpha = 0;
        /// <summary>
        /// Milliseconds during which the gauge is held at full alpha before it fades.
        /// </summary>
        private int                 styleGaugeAlphaTimer = 0;
        private int                 previousStyleLetter = -1;
        private float               styleLetterScale = 1.0f;
        /// <summary>
        /// Holds the last 20 action codes passed to addStylePoints, oldest first. It starts with
        /// twenty 99 entries so the fixed 20-slot loop always has data.
        /// </summary>
        private List<int>           styleQueue = new List<int>(20) { 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99, 99 };
        private Color               styleGaugeColor = Color.White;
        /// <summary>
        /// Alpha factor (0–1) for the money overlay on the gauge, set to 0.85 by AddedMoney and
        /// decayed in customUpdate.
        /// </summary>
        private float               styleGaugeMoneyFlashAlpha = 0;
        

        /// <summary>
        /// Private, so instances come only from GetInstance; Game1's content manager must be ready
        /// by the first call.
        /// </summary>
        private IJCHUDEngine()
        {
            customLoadContent();
        }
        public static IJCHUDEngine GetInstance()
        {
            if ( instance == null ) 
            { 
                instance = new IJCHUDEngine(); 
            } 
            return instance; 
        }
        /// <summary>
        /// Loads the HUD sheet, both fonts and the default tutorial texture. If any of the four
        /// gamepads is connected, it swaps in the alternate tutorial sheet, moves the mouse to
        /// (0,0) and stops checking.
        /// </summary>
        private void customLoadContent()
        {
            texture = Game1.GetInstance().Content.Load<Texture2D>("Sprites/HUD/HUD");
            HUDFont = Game1.GetInstance().Content.Load<SpriteFont>("Sprites/HUD/dialogueFont");
            bossFont = Game1.GetInstance().Content.Load<SpriteFont>("Sprites/HUD/bossFont");
            tutorialTexture = Game1.GetInstance().Content.Load<Texture2D>("Sprites/HUD/dialogueTexture_win");
            for (PlayerIndex i = (PlayerIndex)0; i <= (PlayerIndex)3; i++)
            {
                if (GamePad.GetState(i).IsConnected)
                {
                    tutorialTexture = Game1.GetInstance().Content.Load<Texture2D>("Sprites/HUD/dialogueTexture_xbox");
                    Mouse.SetPosition(0, 0);
                    break;
                }
            }
        }
        public Vector2 HudLPosition
        {
            get
            {
                // Scales linearly with HUDOffset, e.g. offset 1 gives (28,17) and offset 2 gives
                // (56,34).
                return new Vector2(28 , 17) * Game1.CurrentData.HUDOffset;
            }
        }
        public Vector2 HudRPosition
        {
            get
            {
                // Measured from x = 1280 and moved left and down with HUDOffset, e.g. offset 1
                // gives (1252,16); customDraw places the gauge, money and weapon name relative to
                // it.
                return new Vector2(1280 , 0) + new Vector2(-28 , 16) * (float)Game1.CurrentData.HUDOffset;
            }
        }
        public Vector2 HudBPosition
        {
            get
            {
                return new Vector2(200 , 688 - 17 * Game1.CurrentData.HUDOffset);
            }
        }
        public Vector2 HudTPosition
        {
            get
            {
                return new Vector2(700 , 14 + 17 * Game1.CurrentData.HUDOffset);
            }
        }
        public Vector2 TimerPosition
        {
            get
            {
                return new Vector2(112 + 17 * Game1.CurrentData.HUDOffset , 674 - 17 * Game1.CurrentData.HUDOffset);
            }
        }
        private Vector2 TutorialPosition
        {
            get
            {
                // Moves up by 16 pixels per unit of HUDOffset.
                return new Vector2(128 , 540 - Game1.CurrentData.HUDOffset * 16);
            }
        }
        public Color StyleGaugeColor
        {
            // Recomputed from stylePoints on every read, separate from the styleGaugeColor field
            // that customUpdate sets. It uses the same 40-point bands but returns white at zero
            // and slightly different shades.
            get
            {
                Color color = Color.White;
                if ( stylePoints <= 0 )
                {
                    color = new Color(255 , 255 , 255);
                }
                else if (stylePoints <= 40)
                {
                    color = new Color(24 , 106 , 239);
                }
                else if (stylePoints <= 80)
                {
                    color = new Color(36, 222, 83);
                }
                else if (stylePoints <= 120)
                {
                    color = new Color(247, 211, 7);
                }
                else if (stylePoints <= 160)
                {
                    color = new Color(251, 29, 29);
                }
                else
                {
                    color = new Color(241, 14, 223);
                }
                return color;
            }
        }
        public float Multiplier
        {
            get
            {
                // Same 40-point bands as StyleRank, e.g. 95 points falls in 80–120 and gives 2.0.
                if (stylePoints <= 40)
                {
                    return 1.0f;
                }
                else if (stylePoints <= 80)
                {
                    return 1.5f;
                }
                else if (stylePoints <= 120)
                {
                    return 2.0f;
                }
                else if (stylePoints <= 160)
                {
                    return 2.5f;
                }
                else
                {
                    return 3.0f;
                }
            }
        }
        public int StyleRank
        {
            get
            {
                if (stylePoints <= 40)
                {
                    return 0;
                }
                else if (stylePoints <= 80)
                {
                    return 1;
                }
                else if (stylePoints <= 120)
                {
                    return 2;
                }
                else if (stylePoints <= 160)
                {
                    return 3;
                }
                else
                {
                    return 4;
                }
            }
        }
        public int StyleRank_WhiteBulletOnly
        {
            get
            {
                // Same bands as StyleRank shifted up by one, with an extra lowest value for no
                // points: 0 gives 1, 30 gives 2, 200 gives 6.
                if (stylePoints <= 0)
                {
                    return 1;
                }
                else if (stylePoints <= 40)
                {
                    return 2;
                }
                else if (stylePoints <= 80)
                {
                    return 3;
                }
                else if (stylePoints <= 120)
                {
                    return 4;
                }
                else if (stylePoints <= 160)
                {
                    return 5;
                }
                else
                {
                    return 6;
                }
            }
        }
        /// <summary>
        /// Returns all style, weapon-name and tutorial state to its empty values.
        /// currentWeaponAlpha becomes 0 rather than its initial 255, so no weapon name shows until
        /// ChangedWeapon.
        /// </summary>
        public void Reset()
        {
            stylePoints = 0;
            styleGaugeLength = 0;
            styleGaugeAlpha = 0;
            styleGaugeAlphaTimer = 0;
            styleGaugeTimer = 0;
            styleLetter = -1;
            previousStyleLetter = -1;
            currentWeaponOffset = 2;
            currentWeaponAlpha = 0;
            styleGaugeMoneyFlashAlpha = 0;
            tutorialAlpha = 0;
            tutorialNumber = 0;
            MIRIZOBossEngine.GetInstance().Reset();
        }
        public void customUpdate(GameTime gameTime)
        {
            // Weapon-name slide: while offset is above 2 the text brightens by 10 a frame and the
            // offset eases back. The int cast truncates, e.g. 20 → 18.65 → 18, so it reaches 2 in
            // a finite number of frames.
            if (currentWeaponOffset > 2)
            {
                currentWeaponAlpha += 10;
                currentWeaponOffset = (int)MathHelper.Lerp((float)currentWeaponOffset, 2, 0.075f);
                if ( currentWeaponOffset <= 2 )
                {
                    currentWeaponOffset = 2;
                }
            }
            else if (currentWeaponAlpha > 0)
            {
                // Once the slide is over, the name fades out at 4 per frame.
                currentWeaponAlpha -= CURRENT_WEAPON_FADE_SPEED;
                if (currentWeaponAlpha <= 0)
                {
                    currentWeaponAlpha = 0;
                }
            }
            if (currentWeaponAlpha > 255)
            {
                currentWeaponAlpha = 255;
            }
            // Drain waits for styleGaugeTimer to reach zero. It then takes 0.4 per update while
            // the gauge is visible and 1.6 per update once it is hidden.
            if (styleGaugeTimer > 0)
            {
                styleGaugeTimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (styleGaugeTimer <= 0)
                {
                    styleGaugeTimer = 0;
                }
            }
            else if ( stylePoints > 0 )
            {
                if (styleGaugeAlpha > 0)
                {
                    stylePoints -= STYLE_GAUGE_DRAIN_SPEED;
                }
                else
                {
                    stylePoints -= 8 * 0.2f;
                }
            }
            // Clamp covers both the GotHurt penalty going negative and gains past 210.
            if (stylePoints < 0)
            {
                stylePoints = 0;
            }
            else if (stylePoints > STYLE_GAUGE_MAX_POINTS)
            {
                stylePoints = STYLE_GAUGE_MAX_POINTS;
            }
            // The bar is at most 200 pixels, so points between 200 and 210 do not lengthen it.
            styleGaugeLength = (int)stylePoints;
            if ( styleGaugeLength > STYLE_GAUGE_MAX_LENGTH )
            {
                styleGaugeLength = STYLE_GAUGE_MAX_LENGTH;
            }
            // While the alpha timer runs the gauge is forced fully opaque; afterwards it fades by
            // 4 per update.
            if (styleGaugeAlphaTimer > 0)
            {
                styleGaugeAlpha = 255;
                styleGaugeAlphaTimer -= gameTime.ElapsedGameTime.Milliseconds;
                if (styleGaugeAlphaTimer <= 0)
                {
                    styleGaugeAlphaTimer = 0;
                }
            }
            else
            {
                if (styleGaugeAlpha > 0)
                {
                    styleGaugeAlpha -= CURRENT_WEAPON_FADE_SPEED;
                    if (styleGaugeAlpha <= 0)
                    {
                        styleGaugeAlpha = 0;
                    }
                }
            }

            // Same 40-point bands as StyleRank, plus -1 for no points. The letter index selects
            // the sprite column in customDraw.
            if ( stylePoints <= 0 )
            {
                styleLetter = -1;
                styleGaugeColor = new Color(128 , 128 , 128);
            }
            else if (stylePoints <= 40)
            {
                styleLetter = 0;
                styleGaugeColor = new Color(24 , 106 , 239);
            }
            else if (stylePoints <= 80)
            {
                styleLetter = 1;
                styleGaugeColor = new Color(21 , 206 , 68);
            }
            else if (stylePoints <= 120)
            {
                styleLetter = 2;
                styleGaugeColor = new Color(239, 207, 24);
            }
            else if (stylePoints <= 160)
            {
                styleLetter = 3;
                styleGaugeColor = new Color(239, 24, 24);
            }
            else
            {
                styleLetter = 4;
                styleGaugeColor = new Color(239, 24, 222);
            }

            // A popped letter eases toward 2 but snaps to 4 once it falls within 4.05, e.g. 7.5 →
            // 7.0875 on the next update. Scales at or below 4 are left alone.
            if ( styleLetterScale > 4.0f )
            {
                styleLetterScale = MathHelper.Lerp(styleLetterScale, 2f, 0.075f);
                if (styleLetterScale <= 4.05f)
                {
                    styleLetterScale = 4f;
                }
            }
            // A move to a higher band, including from -1 to 0, pops the letter to full scale;
            // falling to a lower band does not.
            if ( styleLetter > previousStyleLetter )
            {
                styleLetterScale = STYLE_LETTER_MAX_SCALE;
            }
            previousStyleLetter = styleLetter;

            if ( styleGaugeMoneyFlashAlpha > 0 )
            {
                // Decays by 5% of the remaining value each update and snaps to 0 below 0.05.
                styleGaugeMoneyFlashAlpha = MathHelper.Lerp(styleGaugeMoneyFlashAlpha, 0f, 0.05f);
                if (styleGaugeMoneyFlashAlpha <= 0.05f)
                {
                    styleGaugeMoneyFlashAlpha = 0f;
                }
            }

            if ( tutorialAlpha > 0 )
            {
                tutorialAlpha -= TUTORIAL_FADE_OUT_SPEED;
                if ( tutorialAlpha <= 0 )
                {
                    tutorialAlpha = 0;
                }
            }

            MIRIZOBossEngine.GetInstance().customUpdate(gameTime);
        }
        public void customDraw(SpriteBatch spriteBatch)
        {
            // Sprite-sheet regions are drawn at four times their size, e.g. the 18×8 label becomes
            // 72×32.
            spriteBatch.Draw(texture , new Rectangle((int)HudLPosition.X , (int)HudLPosition.Y , 72 , 32) , new Rectangle(0 , 0 , 18 , 8) , Color.White);
            // Red fill width is Health × 3.2, e.g. health 50 gives 160 pixels, laid over the
            // 32-pixel segment frames drawn next.
            spriteBatch.Draw(Game1.GetInstance().Empty, new Rectangle((int)HudLPosition.X + 72, (int)HudLPosition.Y + 12, (int)(Game1.Player.Health * 3.2f), 8), Color.Red);
            for ( int i = 0; i < Game1.Player.HealthBars; i++ )
            {
                spriteBatch.Draw(texture , new Rectangle((int)HudLPosition.X + 72 + i * 32, (int)HudLPosition.Y , 32 , 32) , new Rectangle(20 , 0 , 8 , 8) , Color.White);
            }
            // End cap placed just after the last health segment.
            spriteBatch.Draw(texture , new Rectangle((int)HudLPosition.X + 72 + Game1.Player.HealthBars * 32, (int)HudLPosition.Y, 12, 32), new Rectangle(28, 0, 3, 8), Color.White);
            Color energyBarColor = Color.Orange;
            Color energyBarBrightColor = Color.White;
            // TimeRestricted dims both the energy fill and its frame.
            if ( Game1.Player.TimeRestricted )
            {
                energyBarColor = new Color(160, 96, 0);
                energyBarBrightColor = new Color(160, 160, 160);
            }
            spriteBatch.Draw(texture, new Rectangle((int)HudLPosition.X , (int)HudLPosition.Y + 32, 72, 32), new Rectangle(0, 8, 18, 8), energyBarBrightColor);
            // Energy fill is Energy × 6.4 pixels wide, over 64-pixel segments.
            spriteBatch.Draw(Game1.GetInstance().Empty, new Rectangle((int)HudLPosition.X + 72, (int)HudLPosition.Y + 32 + 12, (int)(Game1.Player.Energy * 6.4f), 8), energyBarColor);
            for (int i = 0; i < Game1.Player.EnergyBars; i++)
            {
                spriteBatch.Draw(texture , new Rectangle((int)HudLPosition.X + 72 + i * 64, (int)HudLPosition.Y + 32, 64, 32) , new Rectangle(22 , 8 , 16 , 8) , energyBarBrightColor);
            }
            spriteBatch.Draw(texture , new Rectangle((int)HudLPosition.X + 72 + Game1.Player.EnergyBars * 64, (int)HudLPosition.Y + 32, 12, 32), new Rectangle(28, 0, 3, 8), energyBarBrightColor);

            
            // The gauge grows leftward from 88 pixels left of HudRPosition, with 4 extra pixels so
            // an empty gauge still shows a sliver.
            spriteBatch.Draw(Game1.GetInstance().Empty, new Rectangle((int)HudRPosition.X - 88 - styleGaugeLength, (int)HudRPosition.Y + 48, styleGaugeLength + 4, 8), new Color(styleGaugeColor.R , styleGaugeColor.G , styleGaugeColor.B , (byte)styleGaugeAlpha));
            spriteBatch.Draw(texture , new Rectangle((int)HudRPosition.X - 81 * 4, (int)HudRPosition.Y, 81 * 4, 72) , new Rectangle(0 , 2 * 8, 81, 18) , new Color(255 , 255 , 255 , (int)(byte)styleGaugeAlpha));
            // Coloured overlay whose alpha is the gauge alpha times the money flash, so it appears
            // only after AddedMoney.
            spriteBatch.Draw(texture , new Rectangle((int)HudRPosition.X - 81 * 4, (int)HudRPosition.Y, 81 * 4, 72) , new Rectangle(0 , 52, 81, 18) , new Color(styleGaugeColor.R , styleGaugeColor.G , styleGaugeColor.B , (byte)((float)styleGaugeAlpha * styleGaugeMoneyFlashAlpha)));
            // Shows stored money plus what was gained this level, fading with the gauge.
            Game1.GetInstance().DrawStringAlignedRight(HUDFont, ( Game1.CurrentData.Money + Game1.Player.TotalMoneyGainedThisLevel ).ToString(), new Vector2(HudRPosition.X - 84, HudRPosition.Y + 48), new Color(64,64,64, (int)(byte)styleGaugeAlpha));

            // stylePoints above zero is the range where customUpdate sets styleLetter to 0–4. The
            // sprite is scaled about its centre (9,9).
            if ( stylePoints > 0 )
            {
                spriteBatch.Draw(texture , new Vector2(HudRPosition.X - 36, HudRPosition.Y + 36) , new Rectangle(styleLetter * 18 , 34 , 18 , 18) , new Color(255 , 255 , 255 , (int)(byte)styleGaugeAlpha) , 0.0f , new Vector2(9) , styleLetterScale , SpriteEffects.None , 0.0f);
            }
            

            // A black copy shifted right and a white copy shifted left by the same offset, so they
            // split after a weapon change and rejoin as the offset returns to 2.
            Game1.GetInstance().DrawStringAlignedRight(HUDFont, Game1.Player.CurrentWeaponName , HudRPosition + new Vector2(-8 + currentWeaponOffset , 112) , new Color(0 , 0 , 0 , (int)(byte)currentWeaponAlpha));
            Game1.GetInstance().DrawStringAlignedRight(HUDFont, Game1.Player.CurrentWeaponName, HudRPosition + new Vector2(-8 - currentWeaponOffset, 112), new Color(255, 255, 255, (int)(byte)currentWeaponAlpha));

            MIRIZOBossEngine.GetInstance().customDraw(spriteBatch);

            if ( tutorialAlpha > 0 )
            {
                // Each message is a 256×45 row of the tutorial sheet starting at y 174, chosen by
                // tutorialNumber and drawn at four times size.
                spriteBatch.Draw(tutorialTexture, new Rectangle((int)TutorialPosition.X, (int)TutorialPosition.Y, 256 * 4, 45 * 4), new Rectangle(0, 174 + tutorialNumber * 45, 256, 45), new Color(255, 255, 255, (int)(byte)tutorialAlpha));
            }

            if ( Game1.GameType == GameType.Arcade && Game1.CurrentData.ShowArcadeTimer )
            {
                Game1.GetInstance().DrawStringCentered(HUDFont, Game1.GetInstance().convertMillisecondsToTime(Game1.Player.ArcadeTimer), TimerPosition , new Color(128, 128, 128, 128));
            }
        }
        /// <summary>
        /// Must be called on consecutive frames to show a message: each call adds 12 and each
        /// update removes 4, a net 8 per frame up to 192. After calls stop it fades out over 48
        /// updates. Numbers outside 0–5 are ignored.
        /// </summary>
        public void DisplayTutorialMessage( int messageNumber )
        {
            if (messageNumber < 0 || messageNumber > 5)
            {
                return;
            }
            tutorialNumber = messageNumber;
            tutorialAlpha += TUTORIAL_FADE_IN_SPEED;
            if (tutorialAlpha >= 128 + 64)
            {
                tutorialAlpha = 128 + 64;
            }
        }
        public void InMenu(bool showStyleMeter)
        {
            // Both branches hide the weapon name; only the gauge alpha differs. A running
            // styleGaugeAlphaTimer will set the gauge back to 255 on the next update.
            if (showStyleMeter)
            {
                styleGaugeAlpha = 255;
                currentWeaponAlpha = 0;
            }
            else
            {
                styleGaugeAlpha = 0;
                currentWeaponAlpha = 0;
            }
        }
        /// <summary>
        /// Restarts the weapon-name slide from offset 20. With no style points it also shows the
        /// empty gauge for STYLE_GAUGE_PAUSE_TIME.
        /// </summary>
        public void ChangedWeapon()
        {
            currentWeaponAlpha = 64;
            currentWeaponOffset = CURRENT_WEAPON_OFFSET_START;
            if (stylePoints <= 0)
            {
                styleGaugeAlphaTimer = STYLE_GAUGE_PAUSE_TIME;
            }
        }
        public void HitEnemy()
        {
            // Base 2.5 plus 0.5 each for slow time and dodging, so at most 3.5. With no repeats in
            // the queue that becomes 3.5 × 1.25 = 4.375.
            float points = 2.5f;
            if ( Game1.TimeSpeed < 0.5f )
            {
                points += 0.5f;
            }
            if ( Game1.Player.InDodge )
            {
                points += 0.5f;
            }
            // The current weapon is the action code, so repeated hits with one weapon earn less.
            addStylePoints(points , (int)Game1.Player.CurrentWeapon);
            Game1.Player.addEnergy_roboWrynOnly(2);
        }
        public void KilledEnemy()
        {
            if (MIRIZOAchievementEngine.GetInstance().IsSecretMission_7_EligibileForUnlock)
            {
                MIRIZOAchievementEngine.GetInstance().IsSecretMission_7_EligibileForUnlock = false; 
            }
            Game1.Player.addEnergy_roboWrynOnly(3);
        }
        public void HitInvincibleEnemy()
        {
            // Adds no points but records the action and restarts both gauge timers, which holds
            // off the drain.
            addStylePoints(0f , 52);
            Game1.Player.addEnergy_roboWrynOnly(1);
        }
        public void HitDestructibleObject()
        {
            addStylePoints(0f , 53);
            Game1.Player.addEnergy_roboWrynOnly(0);
        }
        public void DodgedBullet()
        {
            // One scored entry and two zero-point entries push the same code three times, so
            // back-to-back dodges lose multiplier three times as fast. Slow-time example: 5 × 1.25
            // = 6.25, then 5 × (1.25 − 3 × 0.055) = 5.425.
            if (Game1.TimeSpeed < 0.5f)
            {
                addStylePoints(5f, 50);
                addStylePoints(0f, 50);
                addStylePoints(0f, 50);
            }
            else
            {
                addStylePoints(7f, 51);
                addStylePoints(0f, 51);
                addStylePoints(0f, 51);
            }
            Game1.Player.addEnergy_roboWrynOnly(4);
        }
        public void GotHurt()
        {
            if (MIRIZOAchievementEngine.GetInstance().IsSecretMission_7_EligibileForUnlock)
            {
                MIRIZOAchievementEngine.GetInstance().IsSecretMission_7_EligibileForUnlock = false;
            }
            // 130 points drops to 30, from rank 3 to rank 0. A result below zero stays negative
            // until customUpdate clamps it.
            stylePoints -= STYLE_POINTS_DAMAGE_PENALTY;
        }
        public void AddedMoney()
        {
            styleGaugeAlphaTimer = STYLE_GAUGE_PAUSE_TIME;
            styleGaugeMoneyFlashAlpha = 0.85f;
        }
        /// <summary>
        /// Holds the current points for STYLE_GAUGE_PERSIST_TIME and keeps the gauge fully visible
        /// for as long.
        /// </summary>
        public void Persist()
        {
            styleGaugeAlphaTimer = STYLE_GAUGE_PAUSE_TIME;
            styleGaugeTimer = STYLE_GAUGE_PERSIST_TIME;
        }
        /// <summary>
        /// The multiplier starts at 1.25 and loses 0.055 for each of the last 20 actions equal to
        /// this one. Five matches give 0.975; twenty give 0.15. The new action then replaces the
        /// oldest entry, and both timers restart to pause draining and show the gauge.
        /// </summary>
        private void addStylePoints(float points , int action)
        {
            float stylePointsMultiplier = 1.25f;
            for (int i = 0; i < 20; i++)
            {
                if (styleQueue[i] == action)
                {
                    stylePointsMultiplier -= 0.055f;
                }
            }
            stylePoints += points * stylePointsMultiplier;
            styleQueue.RemoveAt(0);
            styleQueue.Add(action);
            styleGaugeTimer = STYLE_GAUGE_PAUSE_TIME;
            styleGaugeAlphaTimer = STYLE_GAUGE_PAUSE_TIME;
        }
    }
}
