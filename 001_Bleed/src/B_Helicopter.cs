/*
 * Drives a helicopter boss through a four-state attack cycle and draws its sprite pieces.
 * customUpdate runs the current state's phase machine, then the base update, then timers for
 * sound, rotor animation, core fade, ground dust and damage smoke, and finally snaps 22 child
 * hitboxes onto the rotated, mirrored body. The BossState setter is the only place per-state
 * counters are reset, so every transition goes through it. Mount points, hitboxes and drawing
 * share one rule: an offset in sprite pixels, times the draw scale of 4, mirrored in x when facing
 * left, then rotated by rotation about Center.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class B_Helicopter : Boss
    {
        /// <summary>
        /// Single sheet holding the body, four top-rotor strips, the tail rotor and two core
        /// layers; customDraw picks them out by source rectangle.
        /// </summary>
        Texture2D texture;
        /// <summary>
        /// Body angle in radians; forwardVector and every mount point and hitbox derive from it.
        /// </summary>
        float rotation = 0f;
        bool facingRight = false;
        /// <summary>
        /// Per-state stopwatch in milliseconds, zeroed by the BossState setter.
        /// </summary>
        int attackTimer = 0;
        /// <summary>
        /// Step index inside the current attack, zeroed by the BossState setter; each state
        /// advances it on its own conditions.
        /// </summary>
        int attackPhase = 0;
        /// <summary>
        /// When true, customUpdate calls the base update a second time in the same frame; only the
        /// charge dash sets it and the setter clears it.
        /// </summary>
        bool extraUpdate = false;
        /// <summary>
        /// Holds the last non-Idle state as an int, because Idle never overwrites it; Idle uses it
        /// to avoid repeating an attack and Charge uses it to avoid Bomb twice in a row.
        /// </summary>
        int lastBossState = 0;
        /// <summary>
        /// Values 1 to 3 are the attacks Idle picks by number, so the order here must match the int
        /// casts in customUpdate.
        /// </summary>
        private enum HeliState
        {
            Idle,
            Charge,
            Minigun,
            Bomb,
        }
        HeliState bossState = HeliState.Idle;

        /// <summary>
        /// Missile cooldown in Idle and shot interval in Minigun; a negative value is a delay
        /// before the next shot.
        /// </summary>
        int shotTimer = 0;
        int rotorNoise = 0;
        /// <summary>
        /// Hover height in Idle, in whole tiles from 8 to 15 (upper bound of Next is exclusive),
        /// re-rolled once the boss reaches it.
        /// </summary>
        int idleY = Game1.RandomNumber.Next(8, 16) * Game1.TileSize;

        E_Helicopter_BGHelper bgHelper;
        /// <summary>
        /// Arena bounds in world pixels; the attack waypoints and off-screen thresholds are all
        /// measured from these.
        /// </summary>
        const int ARENA_LEFT = 3456;
        const int ARENA_RIGHT = 5760;
        const int ARENA_TOP = 0;
        const int ARENA_BOTTOM = 1344;

        /// <summary>
        /// Top-rotor animation frame 0 to 3, also used to flicker the tail rotor in customDraw.
        /// </summary>
        int topRotorFrame = 0;
        int topRotorTimer = 0;
        /// <summary>
        /// Alpha of the core overlay, recomputed every update from the health fraction.
        /// </summary>
        int coreAlpha = 0;
        float coreRot = 0f;
        float tailRotorRot = 0f;
        /// <summary>
        /// Body hitboxes, placed each update along the fuselage; 7, 5 and 8 also serve as smoke
        /// anchors.
        /// </summary>
        E_HitBox hitBox1;
        E_HitBox hitBox2;
        E_HitBox hitBox3;
        E_HitBox hitBox4;
        E_HitBox hitBox5;
        E_HitBox hitBox6;
        E_HitBox hitBox7;
        E_HitBox hitBox8;
        E_HitBox hitBox9;

        /// <summary>
        /// Thirteen 40-pixel boxes spaced 16 sprite pixels apart along the top-rotor strip, from y
        /// 96 down to -96 in sprite space.
        /// </summary>
        E_HitBox rotor1;
        E_HitBox rotor2;
        E_HitBox rotor3;
        E_HitBox rotor4;
        E_HitBox rotor5;
        E_HitBox rotor6;
        E_HitBox rotor7;
        E_HitBox rotor8;
        E_HitBox rotor9;
        E_HitBox rotor10;
        E_HitBox rotor11;
        E_HitBox rotor12;
        E_HitBox rotor13;

        int cloudsTimer = 0;
        int smokeTimer = 0;

        /// <summary>
        /// Multiplier that mirrors sprite-space offsets in x when the boss faces left, matching the
        /// horizontal flip in spriteEffects.
        /// </summary>
        Vector2 flipVector
        {
            get
            {
                if (facingRight) return Vector2.One;
                else return new Vector2(-1f, 1f);
            }
        }
        SpriteEffects spriteEffects
        {
            get
            {
                if (facingRight) return SpriteEffects.None;
                else return SpriteEffects.FlipHorizontally;
            }
        }
        /// <summary>
        /// Unit vector (0,-1) rotated by rotation; at 90 degrees it is (1,0) and at -90 degrees
        /// (-1,0), so the nose points along the facing after Reset or a turn.
        /// </summary>
        Vector2 forwardVector
        {
            get
            {
                if (facingRight) return Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(rotation));
                else return Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(rotation));
            }
        }

        /// <summary>
        /// Mount points in world space: sprite-pixel offset times 4, mirrored by flipVector,
        /// rotated about Center; e.g. topRotorPos at rotation 0 facing right is Center + (-52, 0).
        /// </summary>
        Vector2 topRotorPos { get { return Center + Vector2.Transform(new Vector2(-13, 0) * 4f * flipVector, Matrix.CreateRotationZ(rotation)); } }
        Vector2 tailRotorPos { get { return Center + Vector2.Transform(new Vector2(14, 112) * 4f * flipVector, Matrix.CreateRotationZ(rotation)); } }
        Vector2 corePos { get { return Center + Vector2.Transform(new Vector2(33, -1) * 4f * flipVector, Matrix.CreateRotationZ(rotation)); } }

        /// <summary>
        /// Muzzle and launcher positions used to spawn shots, flares and shell cases.
        /// </summary>
        Vector2 minigunFGPos { get { return Center + Vector2.Transform(new Vector2(61, -92) * 4f * flipVector, Matrix.CreateRotationZ(rotation)); } }
        Vector2 minigunBGPos { get { return Center + Vector2.Transform(new Vector2(54, -97) * 4f * flipVector, Matrix.CreateRotationZ(rotation)); } }
        Vector2 launcherPos { get { return Center + Vector2.Transform(new Vector2(61, -24) * 4f * flipVector, Matrix.CreateRotationZ(rotation)); } }

        /// <summary>
        /// Every state change lands here, clearing extraUpdate and all timers so the new state
        /// starts at phase 0.
        /// </summary>
        HeliState BossState
        {
            get { return bossState; }
            set
            {
                // Recorded before bossState changes, so it captures the state being left, not the
                // one being entered.
                if (bossState != HeliState.Idle) lastBossState = (int)bossState;

                extraUpdate = false;
                attackTimer = 0;
                attackPhase = 0;
                shotTimer = 0;
                // Entering Idle delays the first missile: from -800 to -250 the timer needs 750 to
                // 1300 scaled milliseconds to pass 500.
                if (value == HeliState.Idle) shotTimer = Game1.RandomNumber.Next(-800, -250);
                bossState = value;
            }
        }

        /// <summary>
        /// Sets boss stats from the difficulty engine, parks the background helper off-screen and
        /// builds the hitboxes with this boss as parent.
        /// </summary>
        public B_Helicopter() : base()
        {
            // Tile and entity collision are off; the child hitboxes carry the boss's collision
            // shape instead.
            collidesWithEntities = false;
            collidesWithTiles = false;
            width = 64;
            height = 64;
            Weight = 0f;
            Knockback = 50;
            Invincible = false;
            Unflinching = true;
            alwaysUpdate = true;
            // Health and MAX_HEALTH start equal; coreAlpha and the smoke thresholds use their
            // ratio.
            Health = MIRIZODifficultyEngine.GetInstance().Heli_Health;
            MAX_HEALTH = MIRIZODifficultyEngine.GetInstance().Heli_Health;
            Velocity.X = 0;
            Velocity.Y = 0;
            moneyWorth = 125;
            // Reset runs before the texture and child entities exist, so it must only touch plain
            // fields.
            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Helicopter");
            // Created at -9999 so it stays out of view until the Bomb attack moves it.
            bgHelper = EntityFactory.getInstance().makeE_HelicopterBGHelper(new Vector2(-9999));

            rotor1 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor2 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor3 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor4 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor5 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor6 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor7 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor8 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor9 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor10 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor11 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor12 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            rotor13 = EntityFactory.getInstance().makeE_HitBox(this, 40, 40);
            hitBox1 = EntityFactory.getInstance().makeE_HitBox(this, 176, 176);
            hitBox2 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            hitBox3 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            hitBox4 = EntityFactory.getInstance().makeE_HitBox(this, 80, 80);
            hitBox5 = EntityFactory.getInstance().makeE_HitBox(this, 160, 160);
            hitBox6 = EntityFactory.getInstance().makeE_HitBox(this, 216, 216);
            hitBox7 = EntityFactory.getInstance().makeE_HitBox(this, 160, 160);
            hitBox8 = EntityFactory.getInstance().makeE_HitBox(this, 200, 200);
            hitBox9 = EntityFactory.getInstance().makeE_HitBox(this, 112, 112);
        }

        /// <summary>
        /// Points the nose left (-90 degrees) and restarts rotor, core and sound timers before the
        /// base reset.
        /// </summary>
        public override void Reset()
        {
            rotation = MathHelper.ToRadians(-90);
            coreAlpha = 255;
            coreRot = 0f;
            topRotorFrame = 0;
            topRotorTimer = 0;
            tailRotorRot = 0f;
            rotorNoise = 0;
            base.Reset();
        }

        /// <summary>
        /// Removes every child entity, spawns the outro at the current pose, then hands off to the
        /// base death.
        /// </summary>
        protected override void Die()
        {
            hitBox1.Alive = false;
            hitBox2.Alive = false;
            hitBox3.Alive = false;
            hitBox4.Alive = false;
            hitBox5.Alive = false;
            hitBox6.Alive = false;
            hitBox7.Alive = false;
            hitBox8.Alive = false;
            hitBox9.Alive = false;

            rotor1.Alive = false;
            rotor2.Alive = false;
            rotor3.Alive = false;
            rotor4.Alive = false;
            rotor5.Alive = false;
            rotor6.Alive = false;
            rotor7.Alive = false;
            rotor8.Alive = false;
            rotor9.Alive = false;
            rotor10.Alive = false;
            rotor11.Alive = false;
            rotor12.Alive = false;
            rotor13.Alive = false;
            
            bgHelper.Alive = false;
            // Receives Center, facing and rotation, so it can start from the boss's final pose.
            EntityFactory.getInstance().makeWE_Helicopter_Outro(Center, facingRight, rotation);
            // Awards the achievement only when the HUD style rank is 4 or above at the moment of
            // death.
            if (IJCHUDEngine.GetInstance().StyleRank >= 4) MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Chopper);
            base.Die();
        }

        /// <summary>
        /// Runs the state's logic first so the base update sees this frame's Velocity, then does
        /// effects and hitbox placement last so they follow the final position.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            switch (BossState)
            {
                case HeliState.Idle:
                    {
                        // Idle aims the nose toward the player within a fixed band and hovers on
                        // the player's facing side, firing missiles until the attack timer picks
                        // the next attack.
                        float desiredRot;
                        if (facingRight)
                        {
                            // The angle toward the player, tilted 7.5 degrees, is clamped to 1.2
                            // to 2.2 radians so the nose only swings within the right-facing half.
                            desiredRot = MathHelper.ToRadians(-7.5f) + Vector2ToRadians(Game1.Player.Center - Center);
                            desiredRot = MathHelper.Clamp(desiredRot, 1.2f, 2.2f);
                            // With the player behind, aiming is replaced by one of the band's
                            // ends: 1.2 if the player is above Center.Y + 128, otherwise 2.2.
                            if (Game1.Player.Center.X <= Center.X)
                            {
                                if (Game1.Player.Center.Y < Center.Y + 128)
                                    desiredRot = 1.2f;
                                else
                                    desiredRot = 2.2f;
                            }
                        }
                        else
                        {
                            // Mirror of the right-facing case with the band -2.2 to -1.2 and the
                            // tilt reversed.
                            desiredRot = MathHelper.ToRadians(7.5f) + Vector2ToRadians(Game1.Player.Center - Center);
                            desiredRot = MathHelper.Clamp(desiredRot, -2.2f, -1.2f);
                            if (Game1.Player.Center.X >= Center.X)
                            {
                                if (Game1.Player.Center.Y < Center.Y + 128)
                                    desiredRot = -1.2f;
                                else
                                    desiredRot = -2.2f;
                            }
                        }
                        // Moves 3.5 percent of the remaining angle per update at TimeSpeed 1; from
                        // 1.2 toward 2.2 the first step is 0.035 radians.
                        rotation += (MathHelper.Lerp(rotation, desiredRot, 0.035f) - rotation) * Game1.TimeSpeed;

                        // Picks a new hover height once within 16 pixels of the current one, so
                        // the boss keeps bobbing between tile rows.
                        if (Math.Abs(Center.Y - idleY) < 16) idleY = Game1.RandomNumber.Next(8, 16) * Game1.TileSize;
                        // Target sits 768 pixels behind the player on the side the boss faces
                        // from, at the hover height.
                        Vector2 desiredPos = new Vector2(Game1.Player.Center.X, idleY);
                        if (facingRight) desiredPos.X -= 768;
                        else desiredPos.X += 768;
                        // Eases 1.5 percent of the gap per update, scaled by TimeSpeed.
                        Center += (Vector2.Lerp(Center, desiredPos, 0.015f) - Center) * Game1.TimeSpeed;

                        // Keeps the boss within 800 pixels of its own edge: at most 4256 when
                        // facing right, at least 4960 when facing left.
                        if (facingRight && Center.X > ARENA_LEFT + 800) Center = new Vector2(ARENA_LEFT + 800, Center.Y);
                        else if (!facingRight && Center.X < ARENA_RIGHT - 800) Center = new Vector2(ARENA_RIGHT - 800, Center.Y);

                        // After a charge or bomb leaves the boss outside the arena, it is pushed
                        // back in 12 pixels per call.
                        if (facingRight && Center.X < ARENA_LEFT) Move(new Vector2(12, 0), 1f);
                        else if (!facingRight && Center.X > ARENA_RIGHT) Move(new Vector2(-12, 0), 1f);


                        // Scaled by the difficulty modifier, so a larger modifier fires missiles
                        // sooner.
                        shotTimer += (int)((float)elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Boss_ElapsedTimeModifier);
                        if (shotTimer > 500)
                        {
                            // Next missile comes 500 to 1500 scaled milliseconds later.
                            shotTimer = Game1.RandomNumber.Next(-1000, 0);
                            EntityFactory.getInstance().makeE_HeliMissile(launcherPos, forwardVector);
                            MIRIZOAudioEngine.GetInstance().PlaySound("heli_missileShoot");
                        }

                        // After 2800 scaled milliseconds in Idle an attack is chosen.
                        attackTimer += (int)((float)elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Boss_ElapsedTimeModifier);
                        if (attackTimer >= 2800)
                        {
                            // Next(1, 4) yields 1, 2 or 3; the loop rerolls until it differs from
                            // the last attack, e.g. after Minigun (2) only Charge or Bomb can
                            // follow; with lastBossState 0 the first pick is accepted.
                            int nextState = lastBossState;
                            while (nextState == lastBossState)
                            {
                                nextState = Game1.RandomNumber.Next(1, 4);
                            }
                            BossState = (HeliState)nextState;
                        }
                        break;
                    }
                case HeliState.Charge:
                    {
                        // Phase 0 eases to the arena edge at height 874 and tilts to 122 degrees,
                        // snapping both once within 3 degrees and 16 pixels so later phases start
                        // from an exact pose.
                        if (attackPhase == 0)
                        {
                            if (facingRight)
                            {
                                Center += (Vector2.Lerp(Center, new Vector2(ARENA_LEFT, 874), 0.05f) - Center) * Game1.TimeSpeed;
                                rotation += (MathHelper.Lerp(rotation, MathHelper.ToRadians(122), 0.05f) - rotation) * Game1.TimeSpeed;
                                if (rotation >= MathHelper.ToRadians(119) && (Center - new Vector2(ARENA_LEFT, 874)).Length() < 16)
                                {
                                    rotation = MathHelper.ToRadians(122);
                                    Center = new Vector2(ARENA_LEFT, 874);
                                    attackPhase++;
                                }
                            }
                            else
                            {
                                Center += (Vector2.Lerp(Center, new Vector2(ARENA_RIGHT, 874), 0.05f) - Center) * Game1.TimeSpeed;
                                rotation += (MathHelper.Lerp(rotation, MathHelper.ToRadians(-122), 0.05f) - rotation) * Game1.TimeSpeed;
                                if (rotation <= MathHelper.ToRadians(-119) && (Center - new Vector2(ARENA_RIGHT, 874)).Length() < 16)
                                {
                                    rotation = MathHelper.ToRadians(-122);
                                    Center = new Vector2(ARENA_RIGHT, 874);
                                    attackPhase++;
                                }
                            }
                        }
                        else if (attackPhase == 1)
                        {
                            // Brief wind-up of just over 200 milliseconds; this timer is not
                            // scaled by the difficulty modifier.
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > 200)
                            {
                                attackTimer = 0;
                                attackPhase++;
                                MIRIZOAudioEngine.GetInstance().PlaySound("ele_land");
                            }
                        }
                        else if (attackPhase == 2)
                        {
                            // Velocity is rewritten every frame of the dash, and the doubled base
                            // update applies to the dash only.
                            extraUpdate = true;
                            if (facingRight)
                            {
                                Velocity.X = MIRIZODifficultyEngine.GetInstance().Heli_ChargeSpeed;
                                // The dash ends once the boss is 768 pixels past the far edge,
                                // e.g. X above 6528 when charging right.
                                if (Center.X > ARENA_RIGHT + 768) attackPhase++;
                            }
                            else
                            {
                                Velocity.X = -MIRIZODifficultyEngine.GetInstance().Heli_ChargeSpeed;
                                if (Center.X < ARENA_LEFT - 768) attackPhase++;
                            }
                        }
                        else if (attackPhase == 3)
                        {
                            // Stops the boss off-screen for just over 100 milliseconds before
                            // deciding what follows.
                            Velocity = Vector2.Zero;
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > 100)
                            {
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 4)
                        {
                            // A coin flip chooses Idle or Bomb, but Idle is forced when the attack
                            // before this charge was Bomb (3).
                            int nextState = Game1.RandomNumber.Next(0, 2);
                            if (nextState == 0 || lastBossState == 3)
                            {
                                Velocity = Vector2.Zero;
                                // The boss is now beyond the opposite edge, so it turns to face
                                // back into the arena and Idle's push brings it in.
                                facingRight = !facingRight;
                                if (facingRight) rotation = MathHelper.ToRadians(90);
                                else rotation = MathHelper.ToRadians(-90);
                                BossState = HeliState.Idle;
                            }
                            else
                            {
                                Velocity = Vector2.Zero;
                                // Bomb is entered with facing already flipped, and its phase 0
                                // velocity then carries on in the direction of the dash.
                                facingRight = !facingRight;
                                BossState = HeliState.Bomb;
                            }
                        }
                        break;
                    }

                case HeliState.Minigun:
                    {
                        // Aims from the muzzle rather than Center, so shots line up with the gun;
                        // tracking runs in every minigun phase.
                        float desiredRot = Vector2ToRadians(Game1.Player.Center - minigunFGPos);
                        // When the player is behind or within 64 pixels, the nose swings to the
                        // 2.7 end instead of aiming.
                        if (facingRight && Game1.Player.Center.X < Center.X + 64) desiredRot = 2.7f;
                        else if (!facingRight && Game1.Player.Center.X > Center.X - 64) desiredRot = -2.7f;
                        rotation += (MathHelper.Lerp(rotation, desiredRot, 0.075f) - rotation) * Game1.TimeSpeed;
                        // Clamp keeps the angle on the facing side, between 0.05 and 2.7 radians
                        // or their negatives.
                        if (facingRight) rotation = MathHelper.Clamp(rotation, 0.05f, 2.7f);
                        else rotation = MathHelper.Clamp(rotation, -2.7f, -0.05f);

                        if (attackPhase == 0)
                        {
                            // Phase 0 lasts one update: it plays the rev-up and moves on.
                            MIRIZOAudioEngine.GetInstance().PlaySound("heli_revUp");
                            MIRIZOAudioEngine.GetInstance().PlaySound("heli_revUp");
                            attackPhase++;
                        }
                        else if (attackPhase == 1)
                        {
                            if (facingRight)
                            {
                                // Target is 8 pixels beyond the arena edge at height 576, snapped
                                // once within 16 pixels.
                                Center += (Vector2.Lerp(Center, new Vector2(ARENA_LEFT - 2 * 4, 576), 0.05f) - Center) * Game1.TimeSpeed;
                                if ((Center - new Vector2(ARENA_LEFT - 2 * 4, 576)).Length() < 16)
                                {
                                    Center = new Vector2(ARENA_LEFT - 2 * 4, 576);
                                    attackPhase++;
                                }
                            }
                            else
                            {
                                Center += (Vector2.Lerp(Center, new Vector2(ARENA_RIGHT + 2 * 4, 576), 0.05f) - Center) * Game1.TimeSpeed;
                                if ((Center - new Vector2(ARENA_RIGHT + 2 * 4, 576)).Length() < 16)
                                {
                                    Center = new Vector2(ARENA_RIGHT + 2 * 4, 576);
                                    attackPhase++;
                                }
                            }
                        }
                        else if (attackPhase == 2)
                        {
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer >= MIRIZODifficultyEngine.GetInstance().Heli_MinigunPausePreTime)
                            {
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 3)
                        {
                            // Fires when more than 33 ms have built up, so at most one shot per
                            // update and about 30 a second at short frame times.
                            shotTimer += elapsedTimeMilliseconds;
                            if (shotTimer > 33)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("heli_miniFire");
                                ParticleFactory.getInstance().MakeP_RevolverFlare(minigunFGPos, forwardVector);
                                // Shell case spawns 128 pixels behind the muzzle along the nose,
                                // with the horizontal component of the nose direction.
                                ParticleFactory.getInstance().MakeP_MinigunShellCase(minigunFGPos - forwardVector * 128, forwardVector.X);
                                EntityFactory.getInstance().makeEB_HeliMinigunShot(minigunFGPos, forwardVector);
                                shotTimer = 0;
                            }

                            attackTimer += elapsedTimeMilliseconds;
                            // Firing length comes from the difficulty engine, unscaled by the
                            // elapsed-time modifier.
                            if (attackTimer > MIRIZODifficultyEngine.GetInstance().Heli_MinigunPauseAttackDuration)
                            {
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 4)
                        {
                            // About 200 ms of rest, then back to Idle, whose setter also restarts
                            // the missile delay.
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > 200)
                            {
                                BossState = HeliState.Idle;
                            }
                        }
                        break;
                    }
                case HeliState.Bomb:
                    {
                        // Called on every update of the Bomb state.
                        IJCHUDEngine.GetInstance().Persist();
                        if (attackPhase == 0)
                        {
                            // Phase 0 flies opposite to the facing at 30 pixels per update until
                            // more than 640 pixels outside either edge.
                            if (facingRight) Velocity.X = -30;
                            else Velocity.X = 30;
                            if (Center.X > ARENA_RIGHT + 640 || Center.X < ARENA_LEFT - 640)
                            {
                                Velocity = Vector2.Zero;
                                // The background helper takes over at the boss's X and height 894,
                                // moving 16 per update in the facing direction.
                                bgHelper.Center = new Vector2(Center.X, 894);
                                if (facingRight) bgHelper.Velocity.X = 16;
                                else bgHelper.Velocity.X = -16;
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 1)
                        {
                            // Waits until the helper is 768 pixels past the far edge in its
                            // direction of travel.
                            if ((bgHelper.Velocity.X > 0 && bgHelper.Center.X > ARENA_RIGHT + 768) ||
                                (bgHelper.Velocity.X < 0 && bgHelper.Center.X < ARENA_LEFT - 768))
                            {
                                // The boss reappears at the helper's X, height 704, turned around
                                // with a level nose, and the helper goes back to its parked spot.
                                Center = new Vector2(bgHelper.Center.X, 704);
                                facingRight = !facingRight;
                                bgHelper.Velocity = Vector2.Zero;
                                bgHelper.Center = new Vector2(-9999);
                                if (facingRight) rotation = MathHelper.ToRadians(90);
                                else rotation = MathHelper.ToRadians(-90);
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 2)
                        {
                            Velocity = Vector2.Zero;
                            attackTimer += elapsedTimeMilliseconds;
                            // Pauses just over 250 ms off-screen, then Idle brings the boss back
                            // in.
                            if (attackTimer > 250) BossState = HeliState.Idle;
                        }
                        break;
                    }
            }
            base.customUpdate(elapsedTimeMilliseconds);
            // Second base update during the charge dash only.
            if (extraUpdate) base.customUpdate(elapsedTimeMilliseconds);


            rotorNoise += elapsedTimeMilliseconds;
            if (rotorNoise > 100)
            {
                // Rotor sound plays every 100 ms only while Center.X lies between tile 50 and tile
                // 93.
                if (Center.X > 50 * Game1.TileSize && Center.X < 93 * Game1.TileSize)
                    MIRIZOAudioEngine.GetInstance().PlaySound("heli_rotors");
                rotorNoise = 0;
            }

            topRotorTimer += elapsedTimeMilliseconds;
            // Advances the top-rotor strip once more than 12 ms have built up, cycling 0, 1, 2, 3,
            // 0.
            if (topRotorTimer > 12)
            {
                topRotorFrame++;
                if (topRotorFrame > 3) topRotorFrame = 0;
                topRotorTimer = 0;
            }
            // Core spins slowly one way while the tail rotor spins fast the other, both scaled by
            // TimeSpeed.
            coreRot -= 0.0075f * Game1.TimeSpeed;
            tailRotorRot += 0.5f * Game1.TimeSpeed;
            // Alpha tracks health fraction: at half of MAX_HEALTH it is 127, at zero it is 0,
            // fading the core overlay as damage builds.
            coreAlpha = (int)(((float)Health / (float)MAX_HEALTH) * 255);

            // When the body's lower reach (512 pixels below Center) passes the arena bottom, i.e.
            // Center.Y above 832, a dust row is raised.
            if (Center.Y + 128 * 4 > ARENA_BOTTOM)
            {
                cloudsTimer += elapsedTimeMilliseconds;
                if (cloudsTimer >= 166)
                {
                    // Seven clouds 80 pixels apart on the floor, drifting outward from the middle
                    // at 0, 2, 4 and 8 per update.
                    ParticleFactory.getInstance().makeP_steamCloud(new Vector2(Center.X - 60 * 4, ARENA_BOTTOM), Color.White, new Vector2(-8, 0));
                    ParticleFactory.getInstance().makeP_steamCloud(new Vector2(Center.X - 40 * 4, ARENA_BOTTOM), Color.White, new Vector2(-4, 0));
                    ParticleFactory.getInstance().makeP_steamCloud(new Vector2(Center.X - 20 * 4, ARENA_BOTTOM), Color.White, new Vector2(-2, 0));
                    ParticleFactory.getInstance().makeP_steamCloud(new Vector2(Center.X, ARENA_BOTTOM), Color.White, new Vector2(0, 0));
                    ParticleFactory.getInstance().makeP_steamCloud(new Vector2(Center.X + 20 * 4, ARENA_BOTTOM), Color.White, new Vector2(2, 0));
                    ParticleFactory.getInstance().makeP_steamCloud(new Vector2(Center.X + 40 * 4, ARENA_BOTTOM), Color.White, new Vector2(4, 0));
                    ParticleFactory.getInstance().makeP_steamCloud(new Vector2(Center.X + 60 * 4, ARENA_BOTTOM), Color.White, new Vector2(8, 0));
                    cloudsTimer = 0;
                }
            }
            else
            {
                // Resetting here makes the first row appear a full 166 ms after the boss drops low
                // again.
                cloudsTimer = 0;
            }
            smokeTimer += elapsedTimeMilliseconds;
            if (smokeTimer > 200)
            {
                // Smoke sources add up with damage: one below 75 percent health, two below 50,
                // three below 25, each puffing every 200 ms.
                if (Health < MAX_HEALTH * 0.75f)
                    ParticleFactory.getInstance().makeP_steamCloud(hitBox7.Center, Color.White, Vector2.Zero);
                if (Health < MAX_HEALTH * 0.5f)
                    ParticleFactory.getInstance().makeP_steamCloud(hitBox5.Center, Color.White, Vector2.Zero);
                if (Health < MAX_HEALTH * 0.25f)
                    ParticleFactory.getInstance().makeP_steamCloud(hitBox8.Center, Color.White, Vector2.Zero);
                smokeTimer = 0;
            }

            // Each hitbox gets its sprite-space offset times 4, the body rotation and the facing
            // flag, matching the body drawn at scale 4; hitBox1 uses the same offset as
            // tailRotorPos.
            hitBox1.PositionHitbox_RelativeToParentCenter(new Vector2(14, 112) * 4f, rotation, !facingRight, false);
            hitBox2.PositionHitbox_RelativeToParentCenter(new Vector2(35, 100) * 4f, rotation, !facingRight, false);
            hitBox3.PositionHitbox_RelativeToParentCenter(new Vector2(35, 82) * 4f, rotation, !facingRight, false);
            hitBox4.PositionHitbox_RelativeToParentCenter(new Vector2(35, 62) * 4f, rotation, !facingRight, false);
            hitBox5.PositionHitbox_RelativeToParentCenter(new Vector2(30, 32) * 4f, rotation, !facingRight, false);
            hitBox6.PositionHitbox_RelativeToParentCenter(new Vector2(27, -4) * 4f, rotation, !facingRight, false);
            hitBox7.PositionHitbox_RelativeToParentCenter(new Vector2(48, -5) * 4f, rotation, !facingRight, false);
            hitBox8.PositionHitbox_RelativeToParentCenter(new Vector2(34, -48) * 4f, rotation, !facingRight, false);
            hitBox9.PositionHitbox_RelativeToParentCenter(new Vector2(43, -74) * 4f, rotation, !facingRight, false);

            // rotor7 sits at the same offset as topRotorPos; the rest step 16 sprite pixels along
            // the blade strip.
            rotor1.PositionHitbox_RelativeToParentCenter(new Vector2(-17, 96) * 4f, rotation, !facingRight, false);
            rotor2.PositionHitbox_RelativeToParentCenter(new Vector2(-17, 80) * 4f, rotation, !facingRight, false);
            rotor3.PositionHitbox_RelativeToParentCenter(new Vector2(-15, 64) * 4f, rotation, !facingRight, false);
            rotor4.PositionHitbox_RelativeToParentCenter(new Vector2(-15, 48) * 4f, rotation, !facingRight, false);
            rotor5.PositionHitbox_RelativeToParentCenter(new Vector2(-15, 32) * 4f, rotation, !facingRight, false);
            rotor6.PositionHitbox_RelativeToParentCenter(new Vector2(-13, 16) * 4f, rotation, !facingRight, false);
            rotor7.PositionHitbox_RelativeToParentCenter(new Vector2(-13, 0) * 4f, rotation, !facingRight, false);
            rotor8.PositionHitbox_RelativeToParentCenter(new Vector2(-13, -16) * 4f, rotation, !facingRight, false);
            rotor9.PositionHitbox_RelativeToParentCenter(new Vector2(-11, -32) * 4f, rotation, !facingRight, false);
            rotor10.PositionHitbox_RelativeToParentCenter(new Vector2(-11, -48) * 4f, rotation, !facingRight, false);
            rotor11.PositionHitbox_RelativeToParentCenter(new Vector2(-11, -64) * 4f, rotation, !facingRight, false);
            rotor12.PositionHitbox_RelativeToParentCenter(new Vector2(-9, -80) * 4f, rotation, !facingRight, false);
            rotor13.PositionHitbox_RelativeToParentCenter(new Vector2(-9, -96) * 4f, rotation, !facingRight, false);
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// Draws body, top rotor, tail rotor and two core layers, each at scale 4 with the body's
        /// rotation and flip, so pieces stay attached at their mount points.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Origin (81,120) is the center of the 162 by 240 body frame, so the sprite rotates
            // about Center.
            spriteBatch.Draw(
                texture,
                Center,
                new Rectangle(0, 0, 162, 240),
                Color.White,
                rotation,
                new Vector2(81, 120),
                4f,
                spriteEffects,
                0
            );
            // Rotor frames sit side by side at x 162, 178, 194 and 210, 16 pixels wide, selected
            // by topRotorFrame.
            spriteBatch.Draw(
                texture,
                topRotorPos,
                new Rectangle(162 + topRotorFrame * 16, 0, 16, 204),
                Color.White,
                rotation,
                new Vector2(8, 102),
                4f,
                spriteEffects,
                0
            );
            // Tail rotor is drawn only on even rotor frames, so it blinks with the top rotor
            // animation.
            if (topRotorFrame % 2 == 0)
                spriteBatch.Draw(
                texture,
                tailRotorPos,
                new Rectangle(162, 204, 52, 52),
                Color.White,
                rotation + tailRotorRot,
                new Vector2(26, 26),
                4f,
                spriteEffects,
                0
            );
            // Base core layer is always fully opaque; the overlay drawn next fades with coreAlpha
            // on top of it.
            spriteBatch.Draw(
                texture,
                corePos,
                new Rectangle(188, 256, 26, 26),
                Color.White,
                rotation + coreRot,
                new Vector2(13, 13),
                4f,
                spriteEffects,
                0
            );
            spriteBatch.Draw(
                texture,
                corePos,
                new Rectangle(162, 256, 26, 26),
                new Color(255, 255, 255, (int)(byte)coreAlpha),
                rotation + coreRot,
                new Vector2(13, 13),
                4f,
                spriteEffects,
                0
            );

            base.customDraw(spriteBatch);
        }
    }
}
