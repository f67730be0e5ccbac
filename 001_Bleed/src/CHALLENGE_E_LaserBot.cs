/*
 * Drives one laser turret for a challenge fight, owned by a CHALLENGE_B_LaserBotsController that
 * receives every hit it takes. The turret cycles through a timed state machine (Inactive,
 * WarmingUp, Firing, CoolingDown), started by FireLaser and advanced in customUpdate by a shared
 * millisecond timer. In each active phase it casts a ray from a point 160 units in front of its
 * centre, along its rotation. Phase timings and damage scaling depend on Game1.DifficultyLevel.
 * customDraw renders the body, the warning line and the beam from the state that customUpdate
 * leaves, including the ray's length and end point. The IsBlack flag picks the alternate sprite
 * rows, particles and hurt behaviour.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class CHALLENGE_E_LaserBot : Enemy
    {
        /// <summary>
        /// Phases of one shot, always entered in the listed order and looping back to Inactive.
        /// </summary>
        private enum LaserStateEnum

        {
            Inactive,

            WarmingUp,

            Firing,

            CoolingDown
        }
        /// <summary>
        /// Milliseconds since frameX last advanced; it only accumulates while a shot is in
        /// progress.
        /// </summary>
        private int frameTimer = 0;

        private Texture2D texture;

        /// <summary>
        /// Controller that is handed all damage this bot receives, since the bot itself is
        /// invincible.
        /// </summary>
        private CHALLENGE_B_LaserBotsController parent;

        /// <summary>
        /// Passable 192x192 volume that is moved to this bot's centre on every update.
        /// </summary>
        private WE_BlockingVolume bVolume;

        /// <summary>
        /// Body animation column 0..2, selecting a 68-pixel-wide cell in the sprite sheet.
        /// </summary>
        private int frameX;

        private int animTimer;

        private int fxTimer;

        private float fxRotation;

        private Ray ray = new Ray();

        private float rotation_deg = 0f;

        private bool isBlack = false;

        /// <summary>
        /// Milliseconds spent in the current LaserState; the LaserState setter zeroes it on every
        /// phase change.
        /// </summary>
        private int laserTimer = 0;

        private CHALLENGE_E_LaserBot.LaserStateEnum laserState = CHALLENGE_E_LaserBot.LaserStateEnum.Inactive;

        /// <summary>
        /// Phase lengths in milliseconds, compared against laserTimer; Reset and FireLaser
        /// overwrite them.
        /// </summary>
        private int WARM_UP_TIME = 100;

        private int FIRE_TIME = 100;

        private int COOL_DOWN_TIME = 100;

        /// <summary>
        /// Ensures the side shots fire once per Firing phase; it is cleared while Inactive.
        /// </summary>
        private bool firedShot = false;

        /// <summary>
        /// Horizontal scale of the warning line; it jitters during warm-up and returns to 4
        /// otherwise.
        /// </summary>
        private float warningScaleX = 4f;

        /// <summary>
        /// Opacity 0..250 of the warning visuals, ramped up in warm-up and down in cool-down.
        /// </summary>
        private int warningAlpha = 0;

        /// <summary>
        /// Beam animation column 0..4, each column 26 pixels wide.
        /// </summary>
        private int animFrame = 0;

        /// <summary>
        /// Size of the muzzle and impact glow, grown every update and snapped back to 3 every 62
        /// ms.
        /// </summary>
        private float fxScale = 0f;
        public CHALLENGE_E_LaserBot(CHALLENGE_B_LaserBotsController parent)
        {
            // The bot neither moves nor collides on its own, and its huge health plus Invincible
            // keep it alive; hits only matter through the parent.
            this.collidesWithEntities = false;

            this.collidesWithTiles = false;

            this.width = 200;

            this.height = 200;

            this.Weight = 0f;

            this.Knockback = 50;

            this.Health = 9999;

            this.MAX_HEALTH = 9999;

            this.Invincible = true;

            this.parent = parent;

            this.bVolume = EntityFactory.getInstance().makeBlockingVolume(192, 192, this.Center);

            this.bVolume.Passable = true;

            this.moneyWorth = 0;

            this.alwaysUpdate = true;

            // Reset runs before the texture load, which is fine because it only sets timings and
            // calls the base reset.
            this.Reset();

            this.texture = game.Content.Load<Texture2D>("Sprites/Bosses/Lasers");
        }
        /// <summary>
        /// Muzzle position: the point 160 units along the facing direction from Center. At 0
        /// degrees that is (0,-160) from Center; at 90 degrees it is (160,0).
        /// </summary>
        private Vector2 rayStart
        {
            get
            {
                return this.Center + Vector2.Transform(new Vector2(0f, -160), Matrix.CreateRotationZ(MathHelper.ToRadians(this.Rotation_Deg)));
            }
        }
        /// <summary>
        /// Unit facing vector: (0,-1) rotated by Rotation_Deg. At 0 degrees it points toward
        /// negative Y; at 90 degrees it points to (1,0).
        /// </summary>
        private Vector2 rayDirection
        {
            get
            {
                return Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(this.Rotation_Deg)));
            }
        }
        public float Rotation_Deg
        {
            get
            {
                return this.rotation_deg;
            }
            // The value is wrapped by a single 360-degree step, so 370 becomes 10 and -30 becomes
            // 330.
            set
            {
                this.rotation_deg = value;
                if (this.rotation_deg > 360f)
                {
                    this.rotation_deg -= 360f;
                }
                if (this.rotation_deg < 0f)
                {
                    this.rotation_deg += 360f;
                }
            }
        }
        public bool IsBlack
        {
            get
            {
                return this.isBlack;
            }
            set
            {
                this.isBlack = value;
            }
        }

        /// <summary>
        /// Row offset into the sprite sheet for the black variant's warning and beam graphics.
        /// </summary>
        private int blackOffset
        {
            get
            {
                if (this.IsBlack)
                {
                    return 160;
                }
                return 0;
            }
        }

        private CHALLENGE_E_LaserBot.LaserStateEnum LaserState
        {
            get
            {
                return this.laserState;
            }
            // Changing phase through this setter zeroes laserTimer, so each phase measures its own
            // duration from zero.
            set
            {
                this.laserTimer = 0;
                this.laserState = value;
            }
        }

        /// <summary>
        /// Sets default phase lengths by difficulty index: 0 gives 350/100/250 ms, 1 gives
        /// 300/100/200, 2 gives 250/100/150 and 3 gives 200/100/100. Other values keep the current
        /// lengths. Every path ends in base.Reset.
        /// </summary>
        public override void Reset()
        {
            switch ((int)Game1.DifficultyLevel)
            {
                case 0:
                    {
                        this.WARM_UP_TIME = 350;
                        this.FIRE_TIME = 100;
                        this.COOL_DOWN_TIME = 250;
                        base.Reset();
                        return;
                    }
                case 1:
                    {
                        this.WARM_UP_TIME = 300;
                        this.FIRE_TIME = 100;
                        this.COOL_DOWN_TIME = 200;
                        base.Reset();
                        return;
                    }
                case 2:
                    {
                        this.WARM_UP_TIME = 250;
                        this.FIRE_TIME = 100;
                        this.COOL_DOWN_TIME = 150;
                        base.Reset();
                        return;
                    }
                case 3:
                    {
                        this.WARM_UP_TIME = 200;
                        this.FIRE_TIME = 100;
                        this.COOL_DOWN_TIME = 100;
                        break;
                    }
                default:
                    {
                        base.Reset();
                        return;
                    }
            }
            base.Reset();
        }
        /// <summary>
        /// Starts a shot with the given phase lengths in milliseconds. The call is ignored unless
        /// the bot is Inactive, so a shot in progress cannot be restarted or retimed. The state
        /// field is set directly rather than through the property, and laserTimer is already zero
        /// because the Inactive branch of customUpdate zeroes it every update.
        /// </summary>
        public void FireLaser(int warmUpTime, int fireTime, int coolDownTime)
        {
            if (this.LaserState != CHALLENGE_E_LaserBot.LaserStateEnum.Inactive)
            {
                return;
            }
            this.WARM_UP_TIME = warmUpTime;
            this.FIRE_TIME = fireTime;
            this.COOL_DOWN_TIME = coolDownTime;
            this.laserState = CHALLENGE_E_LaserBot.LaserStateEnum.WarmingUp;
            MIRIZOAudioEngine.GetInstance().PlaySound("laserCharge2");
        }
        public bool IgnoreAll
        {
            get
            {
                return this.ignoreAllCollisions;
            }
            set
            {
                this.ignoreAllCollisions = value;
            }
        }
        /// <summary>
        /// Advances the shot state machine by the elapsed milliseconds, then updates the base
        /// entity, the blocking volume and the animation timers. Time is added to laserTimer before
        /// the switch, so the phase that has just run out switches on this same update.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            this.laserTimer += elapsedTimeMilliseconds;

            switch (this.LaserState)
            {
                case CHALLENGE_E_LaserBot.LaserStateEnum.WarmingUp:
                    {

                        bool playerHit = false;

                        // The hit result is discarded in this phase; the call is made for the ray,
                        // whose Length customDraw reads to size the warning line.
                        this.ray.FindPlayerCollision(this.rayStart, this.rayDirection, true, true, out playerHit);

                        // Each update moves the line width 20% of the way toward a random target
                        // between 6.4 and 12.7, giving a flicker.
                        this.warningScaleX = MathHelper.Lerp(this.warningScaleX, (Game1.RandomNumber.Next(64, 128) * 0.1f), 0.2f);

                        // Fades in linearly: with WARM_UP_TIME 300 and laserTimer 150 the alpha is
                        // 125.
                        this.warningAlpha = (int)((float)this.laserTimer / (float)this.WARM_UP_TIME * 250f);

                        if (this.laserTimer >= this.WARM_UP_TIME)
                        {

                            MIRIZOAudioEngine.GetInstance().PlaySound("laserFire4");
                            MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");

                            this.LaserState = CHALLENGE_E_LaserBot.LaserStateEnum.Firing;

                        }
                        // Every 62 ms a warning particle spawns 80..159 units from the muzzle in a
                        // random direction, moving back toward it at speed 4..7. Its opacity
                        // follows the current warningAlpha.
                        this.animTimer += elapsedTimeMilliseconds;

                        if (this.animTimer >= 62)
                        {

                            Vector2 random360Vector = Entity.GetRandom360Vector2();

                            if (this.IsBlack)
                            {
                                ParticleFactory.getInstance().MakeGenericParticle(this.rayStart + random360Vector * (float)Game1.RandomNumber.Next(80, 160), random360Vector * (float)(-Game1.RandomNumber.Next(4, 8)), game.CurrentLevel.EntityTexture, new Rectangle(16, 152, 8, 8), (float)Game1.RandomNumber.Next(4, 8), 0.9f, (byte)this.warningAlpha, 10, 0f, 0f, new Vector2(4f, 4f), 1, 0, false, 0f, Color.White);

                            }

                            else
                            {
                                ParticleFactory.getInstance().MakeGenericParticle(this.rayStart + random360Vector * (float)Game1.RandomNumber.Next(80, 160), random360Vector * (float)(-Game1.RandomNumber.Next(4, 8)), game.CurrentLevel.EntityTexture, new Rectangle(0, 152, 8, 8), (float)Game1.RandomNumber.Next(4, 8), 0.9f, (byte)this.warningAlpha, 10, 0f, 0f, new Vector2(4f, 4f), 1, 0, false, 0f, Color.White);

                            }

                            this.animTimer = 0;

                        }

                        break;
                    }
                case CHALLENGE_E_LaserBot.LaserStateEnum.Firing:
                    {

                        // On the first Firing update with difficulty index 2 or higher, two extra
                        // bot shots leave the muzzle at 20 degrees either side of the beam.
                        if (!this.firedShot)
                        {

                            if ((int)Game1.DifficultyLevel >= 2)
                            {

                                EntityFactory.getInstance().makeEB_BotShot(this.rayStart, Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(this.Rotation_Deg - 20f))), this.IsBlack);

                            }

                            if ((int)Game1.DifficultyLevel >= 2)
                            {

                                EntityFactory.getInstance().makeEB_BotShot(this.rayStart, Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(this.Rotation_Deg + 20f))), this.IsBlack);

                            }

                            this.firedShot = true;
                        }

                        bool playerTwo = false;

                        // When the beam touches a player, the out flag picks the target in
                        // two-player games; with no second player the first player is always hit.
                        // Damage of 10 is dealt on every update the beam stays on the target.
                        if (this.ray.FindPlayerCollision(this.rayStart, this.rayDirection, true, false, out playerTwo))
                        {

                            bool player2 = false;

                            this.ray.FindPlayerCollision(this.rayStart, this.rayDirection, true, true, out player2);

                            if (GameState_Playing.GetInstance().PLAYER_TWO == null)
                            {

                                Game1.Player.TakeDamage(10, 40);

                            }

                            else if (playerTwo)
                            {
                                GameState_Playing.GetInstance().PLAYER_TWO.TakeDamage(10, 40);
                            }

                            else
                            {
                                Game1.Player.TakeDamage(10, 40);
                            }


                        }
                        if (this.laserTimer >= this.FIRE_TIME)
                        {

                            this.LaserState = CHALLENGE_E_LaserBot.LaserStateEnum.CoolingDown;

                        }


                        // The beam strip advances one column roughly every 4 ms and wraps after
                        // column 4.
                        this.animTimer += elapsedTimeMilliseconds;

                        if (this.animTimer >= 4)
                        {

                            this.animTimer = 0;
                            this.animFrame++;

                            if (this.animFrame > 4)
                            {
                                this.animFrame = 0;
                            }

                        }


                        break;
                    }
                case CHALLENGE_E_LaserBot.LaserStateEnum.CoolingDown:
                    {

                        bool playerHit2 = false;
                        // As in warm-up, only the ray is of use here, for the fading warning line.
                        this.ray.FindPlayerCollision(this.rayStart, this.rayDirection, true, true, out playerHit2);

                        this.warningScaleX = 4f;

                        // Fades out linearly: with COOL_DOWN_TIME 200 and laserTimer 50 the alpha
                        // is 187.
                        this.warningAlpha = (int)((1f - (float)this.laserTimer / (float)this.COOL_DOWN_TIME) * 250f);

                        if (this.laserTimer >= this.COOL_DOWN_TIME)
                        {

                            this.LaserState = CHALLENGE_E_LaserBot.LaserStateEnum.Inactive;

                        }

                        break;
                    }
                // While idle, this branch holds the timers and visuals at their start values so
                // that the next FireLaser begins cleanly.
                case CHALLENGE_E_LaserBot.LaserStateEnum.Inactive:
                    this.laserTimer = 0;
                    this.warningAlpha = 0;
                    this.warningScaleX = 4f;
                    this.firedShot = false;
                    break;
            }

            base.customUpdate(elapsedTimeMilliseconds);



            // Keeps the passable blocking volume aligned with the bot after the base update.
            this.bVolume.Center = this.Center;

            // Grows fxScale by 7.5% scaled by TimeSpeed; at TimeSpeed 1 it goes 3, 3.225, 3.467
            // and so on until the 62 ms reset.
            this.fxScale += (this.fxScale * 1.075f - this.fxScale) * Game1.TimeSpeed;

            this.fxTimer += elapsedTimeMilliseconds;

            if (this.fxTimer >= 62)
            {

                this.fxRotation = Entity.Vector2ToRadians(Entity.GetRandom360Vector2());

                this.fxScale = 3f;

                this.fxTimer = 0;

            }

            // The body animates only during a shot, stepping frameX through 0..2 once more than 62
            // ms have passed.
            if (this.LaserState != CHALLENGE_E_LaserBot.LaserStateEnum.Inactive)
            {

                this.frameTimer += elapsedTimeMilliseconds;

                if (this.frameTimer > 62)
                {

                    this.frameX++;

                    if (this.frameX > 2)
                    {

                        this.frameX = 0;

                    }

                    this.frameTimer = 0;

                }

            }

        }

        /// <summary>
        /// Forwards hits to the parent controller. Black bots, and any bot on Easy, pass the full
        /// amount and play the robot hurt sound. Otherwise the damage is scaled down by difficulty
        /// with truncation: 10 becomes 7 on Normal, 5 on Hard and 2 on VeryHard.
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

                    damageAmount = (int)((float)damageAmount * 0.75f);

                }

                else if (Game1.DifficultyLevel == DifficultyLevel.Hard)
                {

                    damageAmount = (int)((float)damageAmount * 0.5f);

                }

                else if (Game1.DifficultyLevel == DifficultyLevel.VeryHard)
                {

                    damageAmount = (int)((float)damageAmount * 0.25f);

                }
            }



            if (this.parent != null)
            {

                this.parent.TakeDamage(damageAmount, causesFlinching);

            }

            if (causesFlinching && !this.Unflinching)
            {

                this.manualDamageShudder();

            }

            // Debris particles are spawned at most once until playedFxThisFrame is cleared. Black
            // bots emit four; white bots stop after the second iteration and emit two.
            if (!this.playedFxThisFrame)
            {

                Vector2 random360Vector = Vector2.Zero;



                for (int i = 0; i < 4; i++)
                {

                    random360Vector = Entity.GetRandom360Vector2();

                    if (this.IsBlack)
                    {
                        ParticleFactory.getInstance().MakeGenericParticle(this.Center + random360Vector * (float)Game1.RandomNumber.Next(64, 128), random360Vector * (float)Game1.RandomNumber.Next(4, 16), this.texture, new Rectangle(448, Game1.RandomNumber.Next(0, 3) * 32, 18, 32), 4f, 1f, (byte)Game1.RandomNumber.Next(192, 255), (byte)Game1.RandomNumber.Next(8, 24), Entity.Vector2ToRadians(random360Vector), 0f, new Vector2(9f, 16f), 1, 1, false, 0f, Color.White);


                    }


                    else
                    {
                        ParticleFactory.getInstance().MakeGenericParticle(this.Center + random360Vector * (float)Game1.RandomNumber.Next(64, 128), random360Vector * (float)Game1.RandomNumber.Next(4, 16), this.texture, new Rectangle(430, Game1.RandomNumber.Next(0, 3) * 32, 18, 32), 4f, 1f, (byte)Game1.RandomNumber.Next(192, 255), (byte)Game1.RandomNumber.Next(8, 24), Entity.Vector2ToRadians(random360Vector), 0f, new Vector2(9f, 16f), 1, 1, false, 0f, Color.White);

                        if (i >= 1)
                        {

                            break;
                        }
                    }
                }
                this.playedFxThisFrame = true;
            }

        }

        /// <summary>
        /// Draws the unrotated base plate, then the body rotated to Rotation_Deg, then the warning
        /// or beam layer for the current phase, and finally the base entity drawing.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {

            if (this.IsBlack)
            {
                spriteBatch.Draw(this.texture, this.Center + new Vector2((float)this.damageOffset), new Rectangle(364, 136, 78, 78), new Color(255, 255, 255, 160), 0f, new Vector2(39f, 39f), 4f, SpriteEffects.None, 0f);
            }

            else
            {
                spriteBatch.Draw(this.texture, this.Center + new Vector2((float)this.damageOffset), new Rectangle(286, 136, 78, 78), new Color(255, 255, 255, 160), 0f, new Vector2(39f, 39f), 4f, SpriteEffects.None, 0f);
            }


            // When IgnoreAll is set, the body is drawn greyed and semi-transparent instead of at
            // full colour.
            if (!this.IgnoreAll)
            {

                if (this.IsBlack)
                {

                    spriteBatch.Draw(this.texture, this.Center + new Vector2((float)this.damageOffset), new Rectangle(226 + this.frameX * 68, 68, 68, 68), Color.White, MathHelper.ToRadians(this.Rotation_Deg), new Vector2(34f, 34f), 4f, SpriteEffects.None, 0f);

                }

                else
                {

                    spriteBatch.Draw(this.texture, this.Center + new Vector2((float)this.damageOffset), new Rectangle(226 + this.frameX * 68, 0, 68, 68), Color.White, MathHelper.ToRadians(this.Rotation_Deg), new Vector2(34f, 34f), 4f, SpriteEffects.None, 0f);

                }

            }

            else if (this.IsBlack)
            {

                spriteBatch.Draw(this.texture, this.Center + new Vector2((float)this.damageOffset), new Rectangle(226 + this.frameX * 68, 68, 68, 68), new Color(128, 128, 128, 192), MathHelper.ToRadians(this.Rotation_Deg), new Vector2(34f, 34f), 4f, SpriteEffects.None, 0f);

            }

            else
            {

                spriteBatch.Draw(this.texture, this.Center + new Vector2((float)this.damageOffset), new Rectangle(226 + this.frameX * 68, 0, 68, 68), new Color(128, 128, 128, 192), MathHelper.ToRadians(this.Rotation_Deg), new Vector2(34f, 34f), 4f, SpriteEffects.None, 0f);

            }



            // The warning line is a 150-pixel-tall strip scaled by ray.Length/150 so that it
            // reaches the ray's end point, with muzzle glows at fxScale and 0.8 times fxScale. All
            // three layers use warningAlpha.
            if (this.LaserState == CHALLENGE_E_LaserBot.LaserStateEnum.WarmingUp || this.LaserState == CHALLENGE_E_LaserBot.LaserStateEnum.CoolingDown)
            {

                spriteBatch.Draw(this.texture, this.rayStart, new Rectangle(146, this.blackOffset, 80, 80), new Color(255, 255, 255, (int)((byte)this.warningAlpha)), Entity.Vector2ToRadians(-this.rayDirection), new Vector2(40f, 40f), this.fxScale, SpriteEffects.None, 0f);

                spriteBatch.Draw(this.texture, this.rayStart, new Rectangle(138, 1 + this.blackOffset, 8, 150), new Color(255, 255, 255, (int)((byte)this.warningAlpha)), Entity.Vector2ToRadians(-this.rayDirection), new Vector2(4f, 1f), new Vector2(this.warningScaleX, this.ray.Length / 150f), SpriteEffects.None, 0f);

                spriteBatch.Draw(this.texture, this.rayStart, new Rectangle(146, this.blackOffset, 80, 80), new Color(255, 255, 255, (int)((byte)this.warningAlpha)), Entity.Vector2ToRadians(-this.rayDirection), new Vector2(40f, 40f), this.fxScale * 0.8f, SpriteEffects.None, 0f);

            }

            else if (this.LaserState == CHALLENGE_E_LaserBot.LaserStateEnum.Firing)
            {

                // While Firing, glows are drawn at both the muzzle and ray.EndPoint, the impact
                // glow spinning by fxRotation. The 26-pixel beam strip is scaled 6 wide and
                // stretched to the ray length, with an opaque pass drawn over a 224-alpha pass.
                spriteBatch.Draw(this.texture, this.rayStart, new Rectangle(146, this.blackOffset, 80, 80), new Color(255, 255, 255, 224), Entity.Vector2ToRadians(-this.rayDirection), new Vector2(40f, 40f), this.fxScale, SpriteEffects.None, 0f);

                spriteBatch.Draw(this.texture, this.ray.EndPoint, new Rectangle(146, 80 + this.blackOffset, 80, 80), new Color(255, 255, 255, 224), this.fxRotation, new Vector2(40f, 40f), this.fxScale, SpriteEffects.None, 0f);

                spriteBatch.Draw(this.texture, this.rayStart, new Rectangle(this.animFrame * 26, 1 + this.blackOffset, 26, 150), new Color(255, 255, 255, 255), Entity.Vector2ToRadians(-this.rayDirection), new Vector2(13f, 1f), new Vector2(6f, this.ray.Length / 150f), SpriteEffects.None, 0f);

                spriteBatch.Draw(this.texture, this.rayStart, new Rectangle(146, this.blackOffset, 80, 80), new Color(255, 255, 255, 255), Entity.Vector2ToRadians(-this.rayDirection), new Vector2(40f, 40f), this.fxScale * 0.8f, SpriteEffects.None, 0f);

                spriteBatch.Draw(this.texture, this.ray.EndPoint, new Rectangle(146, 80 + this.blackOffset, 80, 80), new Color(255, 255, 255, 255), this.fxRotation, new Vector2(40f, 40f), this.fxScale, SpriteEffects.None, 0f);

            }

            base.customDraw(spriteBatch);



        }

    }

}
