/*
 * Drives a multi-part boss through a state machine. In Idle it turns its head toward the player
 * and fires spreads of small energy balls, then switches to one of three attacks: repeated
 * left-scythe slams, a head sweep of large energy balls, or a two-scythe slam that sinks the whole
 * body. Each customUpdate first advances the current state's phase, then runs the head bob and
 * animation timers, and last rebuilds every hitbox position from Center, headBobY and any forced
 * scythe position. customDraw reads only those rebuilt positions, so it shows what the last update
 * set. attackTimer, attackPhase and shotTimer are shared by all states and zeroed by the BossState
 * setter on each switch; shotTimer is a volley delay in Idle and Wave but a slam count in Scythe.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
#endregion

namespace RenneVel
{
    public class B_MantisI : Boss
    {
        #region Fields
        /// <summary>
        /// One sprite sheet for every body part, the cores, and the slam and hit particles; it is
        /// loaded in the constructor after Reset has run.
        /// </summary>
        Texture2D texture;
        /// <summary>
        /// Hitboxes created by Reset; the end of customUpdate moves every one of them each update,
        /// and customDraw draws the matching sprites at their centers.
        /// </summary>
        E_HitBox hb_head;
        E_HitBox hb_shoulderL;
        E_HitBox hb_shoulderR;
        /// <summary>
        /// 64 by 900 boxes whose centers anchor the cores and, through them, the arm joints.
        /// </summary>
        E_HitBox hb_scytheL;
        E_HitBox hb_scytheR;
        /// <summary>
        /// Four joints per arm, placed at 20, 40, 60 and 80 percent of the way from shoulder to
        /// core.
        /// </summary>
        E_HitBox hb_lJoint1;
        E_HitBox hb_lJoint2;
        E_HitBox hb_lJoint3;
        E_HitBox hb_lJoint4;
        E_HitBox hb_rJoint1;
        E_HitBox hb_rJoint2;
        E_HitBox hb_rJoint3;
        E_HitBox hb_rJoint4;

        /// <summary>
        /// Vertical offset added to the head's Y; the bob physics in customUpdate pulls it down and
        /// kicks it back up once it passes 32, and Wave pushes it toward -24.
        /// </summary>
        float headBobY;
        float headBobVel = 0;
        /// <summary>
        /// Head animation frame, 0 or 1, toggled once more than 50 ms have built up in headTimer;
        /// it picks sprite column 90 + headX * 110.
        /// </summary>
        int headX;

        /// <summary>
        /// Lowered by 0.0075 * TimeSpeed each update to spin both core sprites.
        /// </summary>
        float coreRotation = 0;
        /// <summary>
        /// Core centers sit 410 above their scythe centers, the left one also 8 to the left; the
        /// arm joints are spread toward them.
        /// </summary>
        Vector2 corePosL;
        Vector2 corePosR;

        /// <summary>
        /// Absolute position that replaces the scythe's default offset from Center. Vector2.Zero
        /// means no override, so a forced position of exactly (0, 0) would count as none. Idle
        /// clears both overrides on every update.
        /// </summary>
        Vector2 forceScythePosL;
        Vector2 forceScythePosR = Vector2.Zero;

        /// <summary>
        /// Head angle in radians; 0 faces straight down the screen. Idle clamps it to ±65 degrees,
        /// and Wave sweeps it from 55 to -57.5.
        /// </summary>
        float headRot;
        /// <summary>
        /// Milliseconds spent in the current phase; it can be set negative to delay what checks it.
        /// </summary>
        int attackTimer = 0;
        int attackPhase = 0;
        /// <summary>
        /// Most recent non-Idle state, stored as an int so it can be compared with Random.Next
        /// results. Idle's attack pick rerolls until the result differs, so no attack runs twice in
        /// a row. It starts at Idle (0), which Next(1, 4) cannot return.
        /// </summary>
        int lastBossState = (int)MantisIBossState.Idle;
        #endregion

        /// <summary>
        /// Order matters: Idle is 0 and the attacks are 1 to 3, the range Idle casts from Next(1,
        /// 4).
        /// </summary>
        enum MantisIBossState
        {
            Idle,
            Scythe,
            Wave,
            Slam
        }

        MantisIBossState bossState = MantisIBossState.Idle;
        /// <summary>
        /// State changes go through this setter. It records the state being left unless that state
        /// is Idle, and zeroes attackTimer, attackPhase and shotTimer so the new state starts at
        /// phase 0. Writing bossState directly would skip both steps. A caller that wants a
        /// different starting timer sets it after the assignment, as Idle does with -200.
        /// </summary>
        MantisIBossState BossState
        {
            get
            {
                return this.bossState;
            }
            set
            {
                if (this.bossState != MantisIBossState.Idle)
                {
                    lastBossState = (int)this.bossState;
                }
                this.attackTimer = 0;
                this.attackPhase = 0;
                this.shotTimer = 0;
                this.bossState = value;
            }
        }

        #region Instance
        public B_MantisI()
            : base()
        {
            // Collisions with entities, tiles and everything else are off for the body itself.
            this.collidesWithEntities = false;
			this.collidesWithTiles = false;
            this.width = 224;
            this.height = 224;
            this.Weight = 0;
			this.Knockback = 50;
            // Health and its maximum come from the same difficulty value, so the core overlay in
            // customDraw starts fully opaque.
            this.Health = MIRIZODifficultyEngine.GetInstance().MantisI_Health;
            MAX_HEALTH = MIRIZODifficultyEngine.GetInstance().MantisI_Health;
            this.Invincible = false;
            this.Unflinching = false;
            this.ignoreAllCollisions = true;

            this.moneyWorth = 250;

            this.Reset();

            this.texture = game.Content.Load<Texture2D>("Sprites/Bosses/Train");
        }
        #endregion

        #region Reset

        public override void Reset()
        {
            // Builds a fresh set of hitboxes through the factory with this boss as owner; calling
            // Reset again replaces the fields with new boxes.
            this.hb_head = EntityFactory.getInstance().makeE_HitBox(this, 224, 224);
            this.hb_shoulderL = EntityFactory.getInstance().makeE_HitBox(this, 256, 256, true);
            this.hb_shoulderR = EntityFactory.getInstance().makeE_HitBox(this, 256, 256, true);
            this.hb_lJoint1 = EntityFactory.getInstance().makeE_HitBox(this, 144, 144, true);
            this.hb_lJoint2 = EntityFactory.getInstance().makeE_HitBox(this, 144, 144, true);
            this.hb_lJoint3 = EntityFactory.getInstance().makeE_HitBox(this, 144, 144, true);
            this.hb_lJoint4 = EntityFactory.getInstance().makeE_HitBox(this, 144, 144, true);
            this.hb_rJoint1 = EntityFactory.getInstance().makeE_HitBox(this, 144, 144, true);
            this.hb_rJoint2 = EntityFactory.getInstance().makeE_HitBox(this, 144, 144, true);
            this.hb_rJoint3 = EntityFactory.getInstance().makeE_HitBox(this, 144, 144, true);
            this.hb_rJoint4 = EntityFactory.getInstance().makeE_HitBox(this, 144, 144, true);
            this.hb_scytheL = EntityFactory.getInstance().makeE_HitBox(this, 64, 900, true);
            this.hb_scytheR = EntityFactory.getInstance().makeE_HitBox(this, 64, 900, true);
            // Puts the head back to facing straight down on animation frame 0.
            this.headRot = 0;
            this.attackTimer = -500;
            this.headX = 0;
            this.headTimer = 0;

            // Going through the setter zeroes the attack counters. lastBossState is left as it is
            // unless Reset runs during an attack, in which case the setter records that attack.
            this.BossState = MantisIBossState.Idle;

            // The base reset runs after this boss's own state is set.
            base.Reset();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Unit direction the head faces: (0, -1) rotated by headRot plus 180 degrees. With XNA's
        /// row-vector transform this works out to (-sin headRot, cos headRot). At headRot 0 it is
        /// (0, 1), straight down the screen, and at 55 degrees it leans toward negative X.
        /// </summary>
        Vector2 headForwardVector
        {
            get
            {
                return Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(this.headRot + MathHelper.ToRadians(180)));
            }
        }

        /// <summary>
        /// Places every hitbox from Center alone, using the scythes' default offsets of (±896, 280)
        /// and ignoring forceScythePos; the end of customUpdate repeats these steps with the
        /// overrides applied. Order matters, because each box uses the ones set before it.
        /// </summary>
        public void PositionHitboxes()
        {
            this.hb_scytheL.Center = this.Center + new Vector2(-224, 70) * 4;
            this.hb_scytheR.Center = this.Center + new Vector2(224, 70) * 4;

            this.corePosL = this.hb_scytheL.Center + new Vector2(-8, -410);
            this.corePosR = this.hb_scytheR.Center + new Vector2(0, -410);

            // The head's X is the midpoint between the two scythes, and its Y follows Center plus
            // the bob, 60 higher.
            this.hb_head.Center = new Vector2(MathHelper.Lerp(this.hb_scytheL.Center.X, this.hb_scytheR.Center.X, 0.5f), this.Center.Y + headBobY - 60);
            this.hb_shoulderL.Center = this.hb_head.Center + new Vector2(-60, 25) * 4;
            this.hb_shoulderR.Center = this.hb_head.Center + new Vector2(60, 25) * 4;

            // Example with Center (0, 0) and no bob: core L is at (-904, -130) and shoulder L is
            // at (-240, 40), so joint 1 lands at (-372.8, 6).
            this.hb_lJoint1.Center = Vector2.Lerp(this.hb_shoulderL.Center, this.corePosL, 0.2f);
            this.hb_lJoint2.Center = Vector2.Lerp(this.hb_shoulderL.Center, this.corePosL, 0.4f);
            this.hb_lJoint3.Center = Vector2.Lerp(this.hb_shoulderL.Center, this.corePosL, 0.6f);
            this.hb_lJoint4.Center = Vector2.Lerp(this.hb_shoulderL.Center, this.corePosL, 0.8f);

            this.hb_rJoint1.Center = Vector2.Lerp(this.hb_shoulderR.Center, this.corePosR, 0.2f);
            this.hb_rJoint2.Center = Vector2.Lerp(this.hb_shoulderR.Center, this.corePosR, 0.4f);
            this.hb_rJoint3.Center = Vector2.Lerp(this.hb_shoulderR.Center, this.corePosR, 0.6f);
            this.hb_rJoint4.Center = Vector2.Lerp(this.hb_shoulderR.Center, this.corePosR, 0.8f);
        }
        #endregion

        /// <summary>
        /// Shared counters: shotTimer is reused by each state and zeroed by the BossState setter;
        /// headTimer drives the head animation frame.
        /// </summary>
        int shotTimer = 0;
        int headTimer = 0;
        #region Update and Draw
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Each state first advances its own attackPhase; the shared bob, animation and hitbox
            // placement follow after the switch.
            switch (this.bossState)
            {
                case MantisIBossState.Idle:
                    // Eases 2.5 percent per update (times TimeSpeed) toward the angle of the
                    // vector from the player to the boss, then clamps to ±65 degrees.
                    this.headRot = MathHelper.Lerp(this.headRot, Entity.Vector2ToRadians(this.Center - Game1.Player.Center), 0.025f * Game1.TimeSpeed);
                    this.headRot = MathHelper.Clamp(this.headRot, MathHelper.ToRadians(-65), MathHelper.ToRadians(65));

                    // Clearing the overrides puts both scythes back at their default offsets;
                    // Scythe and Slam each finish with the scythes on those spots, so no jump
                    // shows.
                    this.forceScythePosL = Vector2.Zero;
                    this.forceScythePosR = Vector2.Zero;

                    // The camera shakes lightly for as long as attackTimer is positive in Idle.
                    if (attackTimer > 0)
                    {
                        Game1.Camera.Shake(Vector2.Zero, 4f);
                    }

                    if (attackPhase == 0)
                    {
                        // A negative attackTimer holds off firing, because shotTimer is zeroed on
                        // every update until the timer climbs past 0.
                        if (attackTimer < 0)
                        {
                            this.shotTimer = 0;
                        }
                        // The difficulty level adds to each update's count, so higher levels reach
                        // 600 sooner. For example, with 16 ms updates and starting from 0, it
                        // takes 38 updates at level 0 but 34 at level 2, at 18 per update.
                        this.shotTimer += elapsedTimeMilliseconds + (int)Game1.DifficultyLevel;
                        if (shotTimer > 600)
                        {
                            Vector2 dir = Vector2.Zero;
                            // Levels 0 and 1 fire three balls 35 degrees apart; higher levels fire
                            // five balls 25 degrees apart. Each ball gets -12 to 11 degrees of
                            // jitter, and i = 0 with no jitter points along headForwardVector.
                            if ((int)Game1.DifficultyLevel <= 1)
                            {
                                for (int i = -1; i <= 1; i++)
                                {
                                    dir = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(this.headRot - MathHelper.ToRadians(i * 35 + 180 + Game1.RandomNumber.Next(-12, 12))));
                                    // Each ball spawns 128 units out from the head center, along
                                    // its own direction.
                                    EntityFactory.getInstance().makeEB_MantisI_EnergyBallS(this.hb_head.Center + (dir * 128), dir);
                                }
                            }
                            else
                            {
                                for (int i = -2; i <= 2; i++)
                                {
                                    dir = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(this.headRot - MathHelper.ToRadians(i * 25 + 180 + Game1.RandomNumber.Next(-12, 12))));
                                    EntityFactory.getInstance().makeEB_MantisI_EnergyBallS(this.hb_head.Center + (dir * 128), dir);
                                }
                            }
                            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_shoot");
                            // Restarting at -400 to -1 makes the next volley wait for a count of
                            // 601 to 1000 more.
                            this.shotTimer = Game1.RandomNumber.Next(-400, 0);
                        }
                        this.attackTimer += elapsedTimeMilliseconds;
                        // After 2500 ms of volleys, Idle moves on to the pause before an attack.
                        if (attackTimer >= 2500)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 1)
                    {
                        this.attackTimer += elapsedTimeMilliseconds;
                        // After a 400 ms pause, an attack is chosen.
                        if (attackTimer >= 400)
                        {
                            // pick random attack
                            int randomAttack = this.lastBossState;
                            while (randomAttack == this.lastBossState)
                            {
                                randomAttack = Game1.RandomNumber.Next(1, 4);
                            }
                            // The setter zeroes attackTimer, so -200 is applied after it. Scythe
                            // and Slam reset the timer to 0 in their phase 0; Wave first resets it
                            // on reaching 55 degrees.
                            this.BossState = (MantisIBossState)randomAttack;
                            this.attackTimer = -200;
                        }
                    }
                    break;
                case MantisIBossState.Scythe:
                    // The bob and head angle are held level during this attack. Only the left
                    // scythe moves; the right one stays pinned at the position captured in phase
                    // 0.
                    this.headBobY = 0;
                    this.headBobVel = 0;
                    this.headRot = MathHelper.Lerp(this.headRot, 0, 0.1f * Game1.TimeSpeed);

                    this.attackTimer += elapsedTimeMilliseconds;

                    if (attackPhase == 0)
                    {
                        // Capturing the current centers makes the overrides start where the
                        // scythes already are, so taking control causes no jump.
                        this.forceScythePosL = this.hb_scytheL.Center;
                        this.forceScythePosR = this.hb_scytheR.Center;

                        this.attackPhase++;
                        this.attackTimer = 0;
                        MIRIZOAudioEngine.GetInstance().PlaySound("mantis_remove");
                    }
                    else if (attackPhase == 1)
                    {
                        // Raises the left scythe 80 units per update until it reaches a Y of 700.
                        this.forceScythePosL.Y -= 80 * Game1.TimeSpeed;
                        if (this.forceScythePosL.Y <= 700)
                        {
                            this.forceScythePosL.Y = 700;
                            this.attackPhase++;
                            this.attackTimer = 0;

                            // shotTimer counts slams here. After three slams, phase 6 brings the
                            // scythe home. After the first or second slam, attackTimer starts at
                            // 350, so the tracking in phase 2 lasts 150 ms instead of 500.
                            if (this.shotTimer >= 3)
                                attackPhase = 6;
                            else if (this.shotTimer > 0)
                                attackTimer = 350;
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        // Tracks the player's X. With Multiplier 1 and TimeSpeed 1, the factor is
                        // 0.135, closing 13.5 percent of the gap each update.
                        this.forceScythePosL.X = MathHelper.Lerp(this.forceScythePosL.X, Game1.Player.Center.X, 0.09f * Game1.TimeSpeed * (MIRIZODifficultyEngine.GetInstance().MantisI_Multiplier * 1.5f));
                        if (attackTimer >= 500)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 3)
                    {
                        this.forceScythePosL.X = MathHelper.Lerp(this.forceScythePosL.X, Game1.Player.Center.X, 0.09f * Game1.TimeSpeed * (MIRIZODifficultyEngine.GetInstance().MantisI_Multiplier * 1.5f));
                        // A slow windup of 16 units per update at Multiplier 1, up to 600, while
                        // it keeps tracking the player.
                        this.forceScythePosL.Y -= 8 * Game1.TimeSpeed * (MIRIZODifficultyEngine.GetInstance().MantisI_Multiplier * 2f);
                        if (this.forceScythePosL.Y <= 600)
                        {
                            this.forceScythePosL.Y = 600;
                            this.attackPhase++;
                            this.attackTimer = 0;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_whoosh2");
                        }
                    }
                    else if (attackPhase == 4)
                    {
                        // Drops the scythe 150 units per update until it passes 1500, where the
                        // slam lands.
                        this.forceScythePosL.Y += 150 * Game1.TimeSpeed;
                        if (this.forceScythePosL.Y > 1500)
                        {
                            this.forceScythePosL.Y = 1500;
                            this.attackPhase++;
                            this.attackTimer = 0;
                            shotTimer++;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_slam");
                            Game1.Camera.Shake(Vector2.Zero, 100f, 0.925f);
                            // Six debris particles spawn at the scythe's X, on tile row 28, using
                            // random 16-pixel pieces from sprite row 390.
                            for (int i = 0; i <= 5; i++)
                            {
                                ParticleFactory.getInstance().MakeGenericParticle(new Vector2(this.hb_scytheL.Center.X, 28 * Game1.TileSize), Entity.GetRandomVector2(-20, 20) * Game1.RandomNumber.Next(15, 25), this.texture, new Rectangle(Game1.RandomNumber.Next(0, 5) * 16, 390, 16, 16), Game1.RandomNumber.Next(5, 9), 1f, 255, 3, 0f, Game1.RandomNumber.Next(-5, 5), new Vector2(8, 8), 1, 1, false, 2f, Color.White);
                            }
                        }
                    }
                    else if (attackPhase == 5)
                    {
                        // After 300 ms, phase 1 lifts the scythe again for the next slam.
                        if (attackTimer >= 300)
                        {
                            this.attackPhase = 1;
                            this.attackTimer = 0;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_remove");
                        }
                    }
                    else if (attackPhase == 6)
                    {
                        // Slides the left scythe back to Center.X - 896, which is its default X
                        // offset (-224 * 4).
                        this.forceScythePosL.X -= 80 * Game1.TimeSpeed;
                        if (this.forceScythePosL.X <= this.Center.X - 896)
                        {
                            this.forceScythePosL.X = this.Center.X - 896;
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 7)
                    {
                        if (attackTimer >= 50)
                        {
                            attackPhase++;
                            attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 8)
                    {
                        // Rises from the 700 left by phase 1 up to 600 before the final drop.
                        this.forceScythePosL.Y -= 8 * Game1.TimeSpeed;
                        if (this.forceScythePosL.Y <= 600)
                        {
                            this.forceScythePosL.Y = 600;
                            this.attackPhase++;
                            this.attackTimer = 0;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_whoosh2");
                        }
                    }
                    else if (attackPhase == 9)
                    {
                        this.forceScythePosL.Y += 150 * Game1.TimeSpeed;
                        // The last drop ends at Center.Y + 280, the default Y offset, so the
                        // scythe rests on its home spot. The two particle bursts use tile rows 28
                        // and 22.
                        if (this.forceScythePosL.Y >= this.Center.Y + 280)
                        {
                            this.forceScythePosL.Y = this.Center.Y + 280;
                            this.attackPhase++;
                            this.attackTimer = 0;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_slam");
                            Game1.Camera.Shake(Vector2.Zero, 100f, 0.925f);
                            for (int i = 0; i <= 5; i++)
                            {
                                ParticleFactory.getInstance().MakeGenericParticle(new Vector2(this.hb_scytheL.Center.X, 28 * Game1.TileSize), Entity.GetRandomVector2(-20, 20) * Game1.RandomNumber.Next(15, 25), this.texture, new Rectangle(Game1.RandomNumber.Next(0, 5) * 16, 390, 16, 16), Game1.RandomNumber.Next(5, 9), 1f, 255, 3, 0f, Game1.RandomNumber.Next(-5, 5), new Vector2(8, 8), 1, 1, false, 2f, Color.White);
                            }
                            for (int i = 0; i <= 5; i++)
                            {
                                ParticleFactory.getInstance().MakeGenericParticle(new Vector2(this.hb_scytheL.Center.X, 22 * Game1.TileSize), Entity.GetRandomVector2(-20, 20) * Game1.RandomNumber.Next(15, 25), this.texture, new Rectangle(Game1.RandomNumber.Next(0, 5) * 16, 406, 16, 16), Game1.RandomNumber.Next(5, 9), 1f, 255, 3, 0f, Game1.RandomNumber.Next(-5, 5), new Vector2(8, 8), 1, 1, false, 2f, Color.White);
                            }
                        }
                    }
                    else if (attackPhase == 10)
                    {
                        // After 500 ms it returns to Idle, which then clears the overrides.
                        if (attackTimer > 500)
                        {
                            this.BossState = MantisIBossState.Idle;
                        }
                    }
                    break;
                case MantisIBossState.Wave:
                    // Raises the head bob toward -24, but the bob physics after the switch still
                    // adds to it on each update.
                    this.headBobY -= 3 * Game1.TimeSpeed * MIRIZODifficultyEngine.GetInstance().MantisI_Multiplier;
                    if (this.headBobY < -24)
                    {
                        this.headBobY = -24;
                    }
                    this.headBobVel = 0;
                    this.attackTimer += elapsedTimeMilliseconds;

                    if (attackPhase == 0)
                    {
                        // Phase 0 lasts one update and only plays the cue.
                        MIRIZOAudioEngine.GetInstance().PlaySound("mantis_noise1");
                        attackPhase++;
                    }
                    else if (attackPhase == 1)
                    {
                        // Eases toward 57.5 degrees but stops at 55. Aiming past the stop point
                        // lets the ease actually cross it, rather than only approaching it.
                        this.headRot = MathHelper.Lerp(this.headRot, MathHelper.ToRadians(57.5f), 0.075f * Game1.TimeSpeed * MIRIZODifficultyEngine.GetInstance().MantisI_Multiplier);
                        if (headRot >= MathHelper.ToRadians(55))
                        {
                            headRot = MathHelper.ToRadians(55);
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        // Sweeps 1 degree per update (times TimeSpeed and Multiplier), covering
                        // the 112.5 degrees from 55 to -57.5 in about 113 updates at 1 and 1.
                        headRot -= MathHelper.ToRadians(1) * Game1.TimeSpeed * MIRIZODifficultyEngine.GetInstance().MantisI_Multiplier;
                        this.shotTimer += elapsedTimeMilliseconds;
                        // Fires once 83 ms have built up. With 16 ms updates that is every 6
                        // updates, or roughly 18 shots per sweep.
                        if (shotTimer >= 83)
                        {
                            // Shots start 150 units out from the body Center, not the head hitbox,
                            // along headForwardVector.
                            EntityFactory.getInstance().makeEB_MantisI_EnergyBallL(this.Center + (this.headForwardVector * 150), this.headForwardVector);
                            shotTimer = 0;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_shoot");
                        }
                        if (headRot <= MathHelper.ToRadians(-57.5f))
                        {
                            headRot = MathHelper.ToRadians(-57.5f);
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 3)
                    {
                        this.headRot = MathHelper.Lerp(this.headRot, 0, 0.075f * Game1.TimeSpeed);
                        // The ease back to 0 is snapped once the head is within 2 degrees, then
                        // the state returns to Idle.
                        if (Math.Abs(headRot) < MathHelper.ToRadians(2))
                        {
                            headRot = 0;
                            this.BossState = MantisIBossState.Idle;
                        }
                    }
                    break;
                case MantisIBossState.Slam:
                    this.headBobY = 0;
                    this.headBobVel = 0;
                    this.headRot = MathHelper.Lerp(this.headRot, 0, 0.1f * Game1.TimeSpeed);
                    this.attackTimer += elapsedTimeMilliseconds;

                    if (attackPhase == 0)
                    {
                        // Both scythes are captured here; they stay pinned at absolute positions
                        // while the body later moves.
                        this.forceScythePosL = this.hb_scytheL.Center;
                        this.forceScythePosR = this.hb_scytheR.Center;

                        this.attackPhase++;
                        this.attackTimer = 0;
                        MIRIZOAudioEngine.GetInstance().PlaySound("mantis_noise5");
                    }
                    else if (attackPhase == 1)
                    {
                        // Both scythes ease toward 1522, and only the left scythe's Y decides when
                        // they stop at 1520.
                        this.forceScythePosL.Y = MathHelper.Lerp(this.forceScythePosL.Y, 1522, 0.1f * Game1.TimeSpeed * MIRIZODifficultyEngine.GetInstance().MantisI_Multiplier);
                        this.forceScythePosR.Y = MathHelper.Lerp(this.forceScythePosR.Y, 1522, 0.1f * Game1.TimeSpeed * MIRIZODifficultyEngine.GetInstance().MantisI_Multiplier);
                        if (this.forceScythePosL.Y >= 1520)
                        {
                            this.forceScythePosL.Y = 1522;
                            this.forceScythePosR.Y = 1522;
                            this.attackPhase++;
                            this.attackTimer = 0;

                            // Only on that level type, the level is told to enter its tunnel.
                            if (this.game.CurrentLevel is Level_4_train_2)
                                ((Level_4_train_2)this.game.CurrentLevel).EnterTunnel();
                        }
                    }
                    else if (attackPhase == 2)
                    {
                        // The body sinks 60 units per update until it passes 1600. The scythes
                        // hold at 1522 because their overrides are absolute, while the head and
                        // shoulders follow Center.
                        this.Center = new Vector2(this.Center.X, this.Center.Y + 60 * Game1.TimeSpeed);
                        if (this.Center.Y > 1600)
                        {
                            this.Center = new Vector2(this.Center.X, 1600);
                            this.attackPhase++;
                            this.attackTimer = 0;
                            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_slam");
                            Game1.Camera.Shake(Vector2.Zero, 100f, 0.925f);
                            for (int i = 0; i <= 9; i++)
                            {
                                // Ten particles spawn at a random tile column from 257 to 265 on
                                // tile row 28.
                                ParticleFactory.getInstance().MakeGenericParticle(new Vector2(Game1.RandomNumber.Next(257, 266), 28) * Game1.TileSize, Entity.GetRandomVector2(-20, 20) * Game1.RandomNumber.Next(15, 25), this.texture, new Rectangle(Game1.RandomNumber.Next(0, 5) * 16, 390, 16, 16), Game1.RandomNumber.Next(5, 9), 1f, 255, 3, 0f, Game1.RandomNumber.Next(-5, 5), new Vector2(8, 8), 1, 1, false, 2f, Color.White);
                            }
                        }
                    }
                    else if (attackPhase == 3)
                    {
                        // After 800 ms the tunnel is exited, and phase 4 then waits 1200 ms more.
                        if (attackTimer >= 800)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;

                            if (this.game.CurrentLevel is Level_4_train_2)
                                ((Level_4_train_2)this.game.CurrentLevel).ExitTunnel();
                        }
                    }
                    else if (attackPhase == 4)
                    {
                        if (attackTimer > 1200)
                        {
                            this.attackPhase++;
                            this.attackTimer = 0;
                        }
                    }
                    else if (attackPhase == 5)
                    {
                        // The body eases back to a Y of 1024 and the scythes to 1304, which is
                        // 1024 + 280, their default offset. Stopping below 1034 and snapping
                        // avoids waiting on the ease.
                        this.Center = new Vector2(this.Center.X, MathHelper.Lerp(this.Center.Y, 1024, 0.075f * Game1.TimeSpeed));
                        this.forceScythePosL.Y = MathHelper.Lerp(this.forceScythePosL.Y, 1304, 0.1f * Game1.TimeSpeed);
                        this.forceScythePosR.Y = MathHelper.Lerp(this.forceScythePosR.Y, 1304, 0.1f * Game1.TimeSpeed);
                        if (this.Center.Y < 1034)
                        {
                            this.Center = new Vector2(this.Center.X, 1024);
                            this.BossState = MantisIBossState.Idle;
                        }
                    }
                    break;
            }
            // The base update runs after the state logic and before the hitboxes are rebuilt.
            base.customUpdate(elapsedTimeMilliseconds);

            this.coreRotation -= 0.0075f * Game1.TimeSpeed;

            this.headTimer += elapsedTimeMilliseconds;
            if (headTimer > 50)
            {
                this.headX++;
                if (this.headX > 1)
                {
                    this.headX = 0;
                }
                this.headTimer = 0;
            }

            // Simple gravity: velocity grows by 1 per update and is added to headBobY. Past 32 the
            // velocity is kicked to -5, so from 33 the head rises to 23 and falls back, at
            // TimeSpeed 1.
            this.headBobVel += 1f * Game1.TimeSpeed;
            this.headBobY += this.headBobVel * Game1.TimeSpeed;
            if (this.headBobY > 32)
            {
                this.headBobVel = -5;
            }

            // These are the same steps as PositionHitboxes, but here any forced scythe position
            // replaces the default.
            this.hb_scytheL.Center = this.Center + new Vector2(-224, 70) * 4;
            this.hb_scytheR.Center = this.Center + new Vector2(224, 70) * 4;

            if (this.forceScythePosL != Vector2.Zero)
            {
                this.hb_scytheL.Center = this.forceScythePosL;
            }
            if (this.forceScythePosR != Vector2.Zero)
            {
                this.hb_scytheR.Center = this.forceScythePosR;
            }

            this.corePosL = this.hb_scytheL.Center + new Vector2(-8, -410);
            this.corePosR = this.hb_scytheR.Center + new Vector2(0, -410);
            
            // Because the head's X is the scythes' midpoint, it drifts while the Scythe attack
            // moves the left scythe.
            this.hb_head.Center = new Vector2(MathHelper.Lerp(this.hb_scytheL.Center.X, this.hb_scytheR.Center.X, 0.5f), this.Center.Y + headBobY - 60);
            this.hb_shoulderL.Center = this.hb_head.Center + new Vector2(-60, 25) * 4;
            this.hb_shoulderR.Center = this.hb_head.Center + new Vector2(60, 25) * 4;

            this.hb_lJoint1.Center = Vector2.Lerp(this.hb_shoulderL.Center, this.corePosL, 0.2f);
            this.hb_lJoint2.Center = Vector2.Lerp(this.hb_shoulderL.Center, this.corePosL, 0.4f);
            this.hb_lJoint3.Center = Vector2.Lerp(this.hb_shoulderL.Center, this.corePosL, 0.6f);
            this.hb_lJoint4.Center = Vector2.Lerp(this.hb_shoulderL.Center, this.corePosL, 0.8f);

            this.hb_rJoint1.Center = Vector2.Lerp(this.hb_shoulderR.Center, this.corePosR, 0.2f);
            this.hb_rJoint2.Center = Vector2.Lerp(this.hb_shoulderR.Center, this.corePosR, 0.4f);
            this.hb_rJoint3.Center = Vector2.Lerp(this.hb_shoulderR.Center, this.corePosR, 0.6f);
            this.hb_rJoint4.Center = Vector2.Lerp(this.hb_shoulderR.Center, this.corePosR, 0.8f);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Body sprite: adding 280 - headBobY to the head's Y cancels the bob, so it sits at
            // Center.Y + 220 while the head moves.
            spriteBatch.Draw(this.texture, this.hb_head.Center + new Vector2(0, 280 - this.headBobY), new Rectangle(0, 226, 90, 120), new Color(180, 180, 180), 0, new Vector2(45, 60), 4, new SpriteEffects(), 0f);

            spriteBatch.Draw(this.texture, this.hb_shoulderL.Center, new Rectangle(0, 0, 90, 90), Color.White, 0, new Vector2(45, 45), 4, new SpriteEffects(), 0f);
            // The right shoulder reuses the left sprite, mirrored.
            spriteBatch.Draw(this.texture, this.hb_shoulderR.Center, new Rectangle(0, 0, 90, 90), Color.White, 0, new Vector2(45, 45), 4, SpriteEffects.FlipHorizontally, 0f);

            // Head sprite: the frame is chosen by headX, it is shaken by damageOffset * 2 on both
            // axes, and it is rotated by headRot about its center.
            spriteBatch.Draw(this.texture, this.hb_head.Center + new Vector2(this.damageOffset * 2), new Rectangle(90 + (this.headX * 110), 270, 110, 110), Color.White, this.headRot, new Vector2(55, 55), 4, new SpriteEffects(), 0f);

            spriteBatch.Draw(this.texture, this.hb_rJoint1.Center, new Rectangle(0, 180, 46, 46), Color.White, 0, new Vector2(23, 23), 4, new SpriteEffects(), 0f);
            spriteBatch.Draw(this.texture, this.hb_rJoint2.Center, new Rectangle(0, 180, 46, 46), Color.White, 0, new Vector2(23, 23), 4, new SpriteEffects(), 0f);
            spriteBatch.Draw(this.texture, this.hb_rJoint3.Center, new Rectangle(0, 180, 46, 46), Color.White, 0, new Vector2(23, 23), 4, new SpriteEffects(), 0f);
            spriteBatch.Draw(this.texture, this.hb_rJoint4.Center, new Rectangle(0, 180, 46, 46), Color.White, 0, new Vector2(23, 23), 4, new SpriteEffects(), 0f);

            spriteBatch.Draw(this.texture, this.hb_lJoint1.Center, new Rectangle(0, 180, 46, 46), Color.White, 0, new Vector2(23, 23), 4, new SpriteEffects(), 0f);
            spriteBatch.Draw(this.texture, this.hb_lJoint2.Center, new Rectangle(0, 180, 46, 46), Color.White, 0, new Vector2(23, 23), 4, new SpriteEffects(), 0f);
            spriteBatch.Draw(this.texture, this.hb_lJoint3.Center, new Rectangle(0, 180, 46, 46), Color.White, 0, new Vector2(23, 23), 4, new SpriteEffects(), 0f);
            spriteBatch.Draw(this.texture, this.hb_lJoint4.Center, new Rectangle(0, 180, 46, 46), Color.White, 0, new Vector2(23, 23), 4, new SpriteEffects(), 0f);

            // The scythe source is 90 by 270, drawn at scale 4 about its center.
            spriteBatch.Draw(this.texture, this.hb_scytheR.Center, new Rectangle(90, 0, 90, 270), Color.White, 0, new Vector2(45, 135), 4, new SpriteEffects(), 0f);
            spriteBatch.Draw(this.texture, this.corePosR, new Rectangle(24, 366, 24, 24), Color.White, this.coreRotation, new Vector2(12, 12), 4, new SpriteEffects(), 0f);
            // The core overlay's alpha is the health ratio times 255. For example, half health
            // gives 127.5, which the byte cast turns into 127, so the overlay fades as the boss
            // loses health.
            spriteBatch.Draw(this.texture, this.corePosR, new Rectangle(0, 366, 24, 24), new Color(255, 255, 255, (int)(byte)(((float)this.Health/(float)MAX_HEALTH) * 255)), this.coreRotation, new Vector2(12, 12), 4, new SpriteEffects(), 0f);

            spriteBatch.Draw(this.texture, this.hb_scytheL.Center, new Rectangle(90, 0, 90, 270), Color.White, 0, new Vector2(45, 135), 4, new SpriteEffects(), 0f);
            spriteBatch.Draw(this.texture, this.corePosL, new Rectangle(24, 366, 24, 24), Color.White, this.coreRotation, new Vector2(12, 12), 4, new SpriteEffects(), 0f);
            spriteBatch.Draw(this.texture, this.corePosL, new Rectangle(0, 366, 24, 24), new Color(255, 255, 255, (int)(byte)(((float)this.Health / (float)MAX_HEALTH) * 255)), this.coreRotation, new Vector2(12, 12), 4, new SpriteEffects(), 0f);

            base.customDraw(spriteBatch);
        }
        #endregion

        /// <summary>
        /// While in Slam, a hit that would bring Health to 0 or below instead sets it to 4 and
        /// returns before the effects, the sound and the base damage. For example, Health 10 and
        /// damage 12 leave Health at 4.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if (this.BossState == MantisIBossState.Slam)
            {
                if (this.Health - damageAmount <= 0)
                {
                    this.Health = 4;
                    return;
                }
            }
            // The burst plays only while playedFxThisFrame is false; this method sets it but does
            // not clear it.
            if (!this.playedFxThisFrame)
            {
                for (int i = 0; i < 3; i++)
                {
                    Vector2 randTrail = Entity.GetRandom360Vector2();
                    // Each particle starts 140 units out from Center in a random direction and
                    // moves outward along it.
                    ParticleFactory.getInstance().MakeGenericParticle(this.Center + (randTrail * 140), randTrail * Game1.RandomNumber.Next(8, 16), this.texture, new Rectangle(336, 380, 12, 12), Game1.RandomNumber.Next(25, 40)/10f, 0.975f, 255, 16, 0f, 0f, new Vector2(6, 6), 1, 0, false, 0f, Color.White);
                }
                this.playedFxThisFrame = true;
            }
            MIRIZOAudioEngine.GetInstance().PlaySound("mantis_hurt");
            base.TakeDamage(damageAmount, causesFlinching);
        }
        /// <summary>
        /// This empty override means the base version does not run for this boss.
        /// </summary>
        protected override void TakeDamageOverTime()
        {

        }

        #region Other Stuff
        protected override void Die()
        {
            // The outro receives the current body and scythe centers.
            EntityFactory.getInstance().makeWE_MantisI_Outro(this.Center, this.hb_scytheL.Center, this.hb_scytheR.Center);
            if (IJCHUDEngine.GetInstance().StyleRank >= 4)
            {
                // Finishing with a style rank of 4 or more unlocks the achievement before the base
                // death runs.
                MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Mantis);
            }
            base.Die();
        }
        #endregion
    }
}
