/*
 * Runs a two-legged boss that stands on one of two elevators, assigned through AssignElevators. It
 * picks among a bomb barrage, a minigun sweep and a jump to the other elevator. customUpdate
 * handles each frame in order: it first snaps the boss onto its target elevator and clamps it
 * between both elevators. It then advances the state machine, which moves BodyOffsetFromFloor and
 * BodyRotation. Last it runs the base physics and re-places the hitboxes from the new pose. The
 * BossState setter resets attackTimer, attackPhase and shotTimer on every change, so each state
 * starts at phase 0. customDraw draws the parts from the same pose properties, layering far leg,
 * body, core, minigun and near leg.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    /// <summary>
    /// Pose is a body hovering above Center at BodyOffsetFromFloor and turned by BodyRotation. The
    /// legs stay fixed relative to Center, and the thighs are rotated to join them to the moving
    /// body.
    /// </summary>
    public class B_Elevator : Boss
    {
        Texture2D texture;

        /// <summary>
        /// Bounds of horizontal movement and the two landing surfaces; targetElevator is the one
        /// the boss currently stands on or is jumping toward.
        /// </summary>
        WE_SecurityElevator elevator_L, elevator_R;
        WE_SecurityElevator targetElevator;

        /// <summary>
        /// World X that splits the arena; being left of it makes the boss face right, toward the
        /// other elevator.
        /// </summary>
        const int ARENA_MIDDLE = 2080;

        /// <summary>
        /// Hitboxes owned by the boss, created in the constructor and repositioned at the end of
        /// each customUpdate.
        /// </summary>
        E_HitBox bodyHitbox;
        E_HitBox thighHitBox1, thighHitBox2;
        /// <summary>
        /// Extra hitboxes placed only while on the ground and moved far off-screen while airborne.
        /// </summary>
        E_HitBox bsHitBox1, bsHitBox2;
        E_HitBox legHitBox1, legHitBox2, legHitBox3, legHitBox4, legHitBox5, legHitBox6, legHitBox7;
        E_HitBox legHitBox8, legHitBox9, legHitBox10, legHitBox11, legHitBox12, legHitBox13, legHitBox14;



        /// <summary>
        /// Recomputed every frame from Center.X against ARENA_MIDDLE, so it flips mid-jump when the
        /// boss crosses the middle.
        /// </summary>
        private bool facingRight = false;

        /// <summary>
        /// Negative values lift the body above Center; the setter keeps it in [-320, -96], so -96
        /// is the lowest the body can sit.
        /// </summary>
        private float bodyOffsetFromFloor = -200;
        private float BodyOffsetFromFloor
        {
            get { return bodyOffsetFromFloor; }
            set { bodyOffsetFromFloor = MathHelper.Clamp(value, -320, -96); }
        }

        private float bodyRotation = MathHelper.ToRadians(270);
        /// <summary>
        /// The setter clamps to [50°, 180°] when facing right and [-180°, -50°] when facing left. A
        /// target outside that range stops at the nearest bound.
        /// </summary>
        private float BodyRotation
        {
            get { return bodyRotation; }
            set { if (facingRight) { bodyRotation = MathHelper.Clamp(value, MathHelper.ToRadians(50), MathHelper.ToRadians(180)); } else { bodyRotation = MathHelper.Clamp(value, MathHelper.ToRadians(-180), MathHelper.ToRadians(-50)); }; }
        }
        private float coreRotation = 0;

        /// <summary>
        /// Extra turn of the minigun relative to the body, clamped to ±25°; nothing here changes it
        /// from 0.
        /// </summary>
        private float minigunRotation = 0;
        public float MinigunRotation
        {
            get { return minigunRotation; }
            set { minigunRotation = MathHelper.Clamp(value, MathHelper.ToRadians(-25), MathHelper.ToRadians(25)); }
        }

        /// <summary>
        /// Horizontal distance of each leg's top from Center; front leg sits to the left, back leg
        /// to the right.
        /// </summary>
        private float legDistanceFromBody = 320;

        /// <summary>
        /// Milliseconds in most phases, but a shot counter in Barrage phase 1. Starting at -1000
        /// delays the first attack: Idle waits until 2500, so the first pick comes after 3500
        /// scaled ms.
        /// </summary>
        int attackTimer = -1000;
        int attackPhase = 0;
        /// <summary>
        /// Int value of the last non-Idle state; Idle uses it to avoid repeating the same attack
        /// twice in a row.
        /// </summary>
        int lastBossState = 0;

        private enum ElevatorBossState
        {
            Idle = 0,
            Barrage,
            Minigun,
            Jump,
        }
        ElevatorBossState bossState = ElevatorBossState.Idle;

        /// <summary>
        /// Time since the last shot in the current state; reset by the BossState setter.
        /// </summary>
        int shotTimer = 0;

        /// <summary>
        /// Alpha of the core overlay, from 255 at full health down to 0; see customUpdate.
        /// </summary>
        int coreAlpha = 255;


        /// <summary>
        /// Sprite offsets below are in texture pixels times 4, matching the 4x scale used in
        /// customDraw.
        /// </summary>
        Vector2 bodyCenter { get { return Center + new Vector2(0, BodyOffsetFromFloor); } }
        /// <summary>
        /// Core and minigun mounts are body-local offsets rotated with the body, so they follow
        /// BodyRotation around bodyCenter.
        /// </summary>
        Vector2 coreCenter { get { return bodyCenter + Vector2.Transform(new Vector2(1, 13) * 4, Matrix.CreateRotationZ(BodyRotation)); } }
        Vector2 minigunCenter { get { return bodyCenter + Vector2.Transform(new Vector2(3, -34) * 4, Matrix.CreateRotationZ(BodyRotation + MinigunRotation)); } }
        /// <summary>
        /// Unit vector along which the minigun fires: (0, -1) rotated by body plus minigun
        /// rotation.
        /// </summary>
        Vector2 minigunForwardVector { get { return Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(BodyRotation + MinigunRotation)); } }

        /// <summary>
        /// Leg tops stay fixed relative to Center no matter how the body moves.
        /// </summary>
        Vector2 frontLegCenter { get { return Center + new Vector2(-legDistanceFromBody, -248); } }
        Vector2 backLegCenter { get { return Center + new Vector2(legDistanceFromBody, -248); } }

        /// <summary>
        /// Hip points on the body; unlike the leg centers they move with BodyOffsetFromFloor but
        /// are not rotated.
        /// </summary>
        Vector2 frontThighPivot { get { return bodyCenter + new Vector2(-23, -18) * 4; } }
        Vector2 backThighPivot { get { return bodyCenter + new Vector2(28, -18) * 4; } }
        /// <summary>
        /// Angle from the leg top to its hip pivot, from Vector2ToRadians. It turns each thigh
        /// sprite and places its hitbox so the thigh bridges leg and body.
        /// </summary>
        float frontThighRotation { get { return Vector2ToRadians(frontThighPivot - frontLegCenter); } }
        float backThighRotation { get { return Vector2ToRadians(backThighPivot - backLegCenter); } }



        /// <summary>
        /// Setting any state resets attackTimer, attackPhase and shotTimer to 0. It records the
        /// outgoing state in lastBossState unless the outgoing state is Idle, so the Idle-to-attack
        /// switch keeps the previous attack recorded.
        /// </summary>
        ElevatorBossState BossState
        {
            get { return bossState; }
            set { if (bossState != ElevatorBossState.Idle) { lastBossState = (int)bossState; } attackTimer = 0; attackPhase = 0; shotTimer = 0; bossState = value; }
        }





        /// <summary>
        /// Boss ignores tile and entity collisions; customUpdate places it by hand against the
        /// elevators.
        /// </summary>
        public B_Elevator()
        {
            collidesWithEntities = false;
            collidesWithTiles = false;

            width = 128;
            height = 128;

            Weight = 1.5f;
            Knockback = 50;
            Invincible = false;
            Unflinching = true;
            alwaysUpdate = true;

            ignoreAllCollisions = true;


            // Health and MAX_HEALTH both come from the difficulty settings, which also scale the
            // attacks below.
            Health = MIRIZODifficultyEngine.GetInstance().Elevator_Health;
            MAX_HEALTH = MIRIZODifficultyEngine.GetInstance().Elevator_Health;

            moneyWorth = 75;


            // Runs before the elevators are assigned, so Reset's elevator_R check finds null here
            // and leaves targetElevator unset until AssignElevators.
            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Elevator");


            bodyHitbox = EntityFactory.getInstance().makeE_HitBox(this, 256, 256);
            thighHitBox1 = EntityFactory.getInstance().makeE_HitBox(this, 96, 96);
            thighHitBox2 = EntityFactory.getInstance().makeE_HitBox(this, 96, 96);
            bsHitBox1 = EntityFactory.getInstance().makeE_HitBox(this, 128, 128);
            bsHitBox2 = EntityFactory.getInstance().makeE_HitBox(this, 128, 128);
            legHitBox1 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            legHitBox2 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            legHitBox3 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            legHitBox4 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            legHitBox5 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            legHitBox6 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            legHitBox7 = EntityFactory.getInstance().makeE_HitBox(this, 80, 80);
            legHitBox8 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            legHitBox9 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            legHitBox10 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            legHitBox11 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            legHitBox12 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            legHitBox13 = EntityFactory.getInstance().makeE_HitBox(this, 64, 64);
            legHitBox14 = EntityFactory.getInstance().makeE_HitBox(this, 80, 80);
        }

        /// <summary>
        /// Must be called before the first update, because customUpdate kills the boss when either
        /// elevator is null. The boss starts targeting the right elevator.
        /// </summary>
        public void AssignElevators(WE_SecurityElevator left, WE_SecurityElevator right)
        {
            elevator_L = left;
            elevator_R = right;
            targetElevator = elevator_R;
        }

        /// <summary>
        /// Restores the starting pose and the initial attack delay, then defers to the base reset.
        /// </summary>
        public override void Reset()
        {
            coreAlpha = 255;
            facingRight = false;
            // Retarget the right elevator only once elevators are known.
            if (elevator_R != null)
            {
                targetElevator = elevator_R;
            }
            // Writes the field directly, so the facing-dependent clamp in the BodyRotation setter
            // is bypassed here.
            bodyRotation = MathHelper.ToRadians(270);
            attackTimer = -1000;

            base.Reset();
        }

        /// <summary>
        /// Per-frame update: elevator contact and bounds, then the state machine, then physics,
        /// core fade and hitbox placement.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            #region Variable Update

            // Without both elevators there is nothing to stand on or jump between, so the boss
            // removes itself.
            if (elevator_L == null || elevator_R == null)
            {
                Alive = false;
                return;
            }

            // Cleared every frame and set again only by the landing check below.
            onGround = false;

            if (Center.X < ARENA_MIDDLE) { facingRight = true; } else { facingRight = false; }

            // Landing: once falling and its bottom passes the elevator top, the boss snaps
            // centered on the target elevator. The small downward velocity keeps Velocity.Y above
            // 0, so the check succeeds again next frame and the boss stays pinned while the
            // elevator moves.
            if (Velocity.Y > 0 && MaxY > targetElevator.MinY)
            {
                onGround = true;
                Velocity = new Vector2(0, 8);
                Center = new Vector2(targetElevator.Center.X, targetElevator.MinY - Height * 0.5f);
            }

            // Clamp X between the two elevator centers and stop horizontal motion at either edge,
            // which ends a jump's sideways travel.
            if (Center.X < elevator_L.Center.X) { Center = new Vector2(elevator_L.Center.X, Center.Y); Velocity.X = 0; }
            if (Center.X > elevator_R.Center.X) { Center = new Vector2(elevator_R.Center.X, Center.Y); Velocity.X = 0; }

            // While the target elevator is below 43 tiles the boss is invincible, skips its
            // attacks and hitbox updates and only runs base physics.
            if (targetElevator.Center.Y > Game1.TileSize * 43)
            {
                Invincible = true;
                base.customUpdate(elapsedTimeMilliseconds);
                return;
            }
            else
            {
                Invincible = false;

                // The bs hitboxes exist only while standing; when airborne they are parked at
                // (-3996, -3996).
                if (onGround)
                {
                    bsHitBox1.Center = Center + new Vector2(-62, -13) * 4;
                    bsHitBox2.Center = Center + new Vector2(62, -13) * 4;
                }
                else
                {
                    bsHitBox1.Center = new Vector2(-999) * 4;
                    bsHitBox2.Center = new Vector2(-999) * 4;
                }
            }

            #endregion

            // Each attack steps through attackPhase values and returns to Idle through the
            // BossState setter, which zeroes the timers.
            switch (BossState)
            {
                case ElevatorBossState.Idle:
                    { 
                        // Eases 5% of the remaining angle toward the player each frame, scaled by
                        // TimeSpeed. Example: body at -90°, player at -130° gives a step of -2°.
                        float dif = (MathHelper.Lerp(BodyRotation, Vector2ToRadians(Game1.Player.Center - bodyCenter), 0.05f) - BodyRotation) * Game1.TimeSpeed;

                        BodyRotation += dif;

                        // Shot and attack timers in Idle are scaled by the difficulty's boss time
                        // modifier; the attack states use raw elapsed time.
                        shotTimer += (int)(elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Boss_ElapsedTimeModifier);
                        if (shotTimer > 500)
                        {
                            // Random bomb launch: X speed 8 to 25 and upward speed 12 to 29, since
                            // Next excludes its upper bound.
                            Vector2 vel = new Vector2(Game1.RandomNumber.Next(8, 26), -Game1.RandomNumber.Next(12, 30));

                            // Throw toward the far side: positive X when facing right, mirrored
                            // otherwise.
                            if (!facingRight) vel.X *= -1;

                            EntityFactory.getInstance().makeE_EleArcingBomb(bodyCenter + new Vector2(0, -160), vel);
                            ParticleFactory.getInstance().MakeGenericParticle(bodyCenter + new Vector2(0, -160), vel * 0.25f, game.CurrentLevel.EntityTexture, new Rectangle(0, 222, 32, 32), 5.0f, 1.0f, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true, 0.0f, Color.White);
                            MIRIZOAudioEngine.GetInstance().PlaySound("ele_arcShoot");
                            shotTimer = 0;

                            // Recoil: the body drops to -120 on each shot, then rises 2 per frame
                            // back to -160 below.
                            BodyOffsetFromFloor = -120;
                        }

                        BodyOffsetFromFloor -= 2 * Game1.TimeSpeed;
                        if (BodyOffsetFromFloor <= -160) { BodyOffsetFromFloor = -160; }


                        // After 2500 scaled ms, pick a random attack from 1 to 3 that differs from
                        // lastBossState. Example: last was Minigun (2), so the result is Barrage
                        // or Jump.
                        attackTimer += (int)(elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Boss_ElapsedTimeModifier);
                        if (attackTimer >= 2500)
                        {
                            int r = lastBossState;
                            while (r == lastBossState)
                            {
                                r = Game1.RandomNumber.Next(1, 4);
                            }
                            BossState = (ElevatorBossState)r;
                        }

                        break;
                    }

                // Barrage: rise for 800 ms, fire 8 shots about 60 ms apart, then hold for the
                // difficulty's cooldown before Idle.
                case ElevatorBossState.Barrage:
                    {
                        if (attackPhase == 0)
                        {
                            // Raises the body toward -200 at the difficulty's raise speed during
                            // the 800 ms windup.
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > 800)
                            {
                                attackTimer = 0;
                                attackPhase++;
                            }

                            BodyOffsetFromFloor -= MIRIZODifficultyEngine.GetInstance().Elevator_BarrageRaiseSpeed * Game1.TimeSpeed;
                            if (BodyOffsetFromFloor <= -200) { BodyOffsetFromFloor = -200; }
                        }
                        else if (attackPhase == 1)
                        {
                            // In this phase attackTimer counts shots fired, not milliseconds.
                            shotTimer += elapsedTimeMilliseconds;
                            if (shotTimer > 60)
                            {
                                // Aims at the opposite elevator: left of the middle (facing right)
                                // targets the right elevator's X, otherwise the left's.
                                int targetX = (int)elevator_L.Center.X;
                                if (facingRight) { targetX = (int)elevator_R.Center.X; }
                                // Spawn point varies horizontally by -80 to 79 pixels above the
                                // body.
                                Vector2 origin = bodyCenter + new Vector2(Game1.RandomNumber.Next(-80, 80), -160);
                                EntityFactory.getInstance().makeE_EleBarrageShot(origin, targetX);
                                ParticleFactory.getInstance().MakeGenericParticle(origin, new Vector2(0, -0.25f), game.CurrentLevel.EntityTexture, new Rectangle(0, 222, 32, 32), 5.0f, 1.0f, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true, 0.0f, Color.White);
                                MIRIZOAudioEngine.GetInstance().PlaySound("ele_arcShoot");
                                // Each shot knocks the body to its lowest allowed height, and it
                                // climbs back 2 per frame toward -200.
                                BodyOffsetFromFloor = -96;
                                shotTimer = 0;
                                attackTimer += 1;
                            }

                            BodyOffsetFromFloor -= 2 * Game1.TimeSpeed;
                            if (BodyOffsetFromFloor <= -200) { BodyOffsetFromFloor = -200; }

                            // Eight shots end the volley; attackTimer resets so phase 2 can reuse
                            // it as a millisecond timer.
                            if (attackTimer >= 8)
                            {
                                attackTimer = 0;
                                attackPhase++;
                            }
                        }
                        else if (attackPhase == 2)
                        {
                            // Cooldown length comes from difficulty; the body settles back to -160
                            // meanwhile.
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > MIRIZODifficultyEngine.GetInstance().Elevator_BarrageCooldownTime) { BossState = ElevatorBossState.Idle; }

                            BodyOffsetFromFloor -= 2 * Game1.TimeSpeed;
                            if (BodyOffsetFromFloor <= -160) { BodyOffsetFromFloor = -160; }
                        }

                        break;
                    }

                case ElevatorBossState.Minigun:
                    {
                        // Minigun: turn to ±140° over 800 ms, sweep while firing until the
                        // difficulty's max angle, then track the player while lowering back to
                        // Idle height.
                        if (attackPhase == 0)
                        {
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > 800)
                            {
                                attackTimer = 0;
                                attackPhase++;

                                // Snap to the exact start angle so the sweep in phase 1 always
                                // begins at ±140°.
                                if (facingRight) BodyRotation = MathHelper.ToRadians(140); else BodyRotation = MathHelper.ToRadians(-140);
                            }

                            // Ease 7.5% of the way toward ±140° each frame during the windup.
                            float dif;
                            if (facingRight)
                            {
                                dif = (MathHelper.Lerp(BodyRotation, MathHelper.ToRadians(140), 0.075f) - BodyRotation) * Game1.TimeSpeed;
                            }
                            else
                            {
                                dif = (MathHelper.Lerp(BodyRotation, MathHelper.ToRadians(-140), 0.075f) - BodyRotation) * Game1.TimeSpeed;
                            }

                            BodyRotation += dif;

                            // Rise by a fixed 4 per frame toward -220.
                            BodyOffsetFromFloor -= 4;
                            if (BodyOffsetFromFloor <= -220) { BodyOffsetFromFloor = -220; }
                        }
                        else if (attackPhase == 1)
                        {
                            // A shot is fired every frame once more than 27 ms have passed since
                            // the last one.
                            shotTimer += elapsedTimeMilliseconds;
                            if (shotTimer > 27)
                            {
                                MIRIZOAudioEngine.GetInstance().PlaySound("heli_miniFire");
                                // Shell case ejects 8 pixels behind the muzzle direction, the
                                // flare shows 80 ahead, and the bullet spawns 128 ahead along
                                // minigunForwardVector.
                                ParticleFactory.getInstance().MakeP_MinigunShellCase(minigunCenter - minigunForwardVector * 8, minigunForwardVector.X);
                                ParticleFactory.getInstance().MakeP_RevolverFlare(minigunCenter + minigunForwardVector * 80, minigunForwardVector);
                                EntityFactory.getInstance().makeEB_EleMinigunShot(minigunCenter + minigunForwardVector * 128, minigunForwardVector);
                                shotTimer = 0;
                            }

                            // Facing right the angle decreases from 140° and facing left it
                            // increases from -140°. Sweep speed is in degrees per frame scaled by
                            // TimeSpeed.
                            if (facingRight)
                            {
                                BodyRotation -= MathHelper.ToRadians(MIRIZODifficultyEngine.GetInstance().Elevator_MinigunSweepSpeed) * Game1.TimeSpeed;
                                // Ends within 1° of the max angle, snapping exactly to it; the
                                // mirrored branch uses the negated angles.
                                if (BodyRotation <= MathHelper.ToRadians(MIRIZODifficultyEngine.GetInstance().Elevator_MinigunMaxDegree + 1))
                                {
                                    shotTimer = 0;
                                    attackTimer = 0;
                                    BodyRotation = MathHelper.ToRadians(MIRIZODifficultyEngine.GetInstance().Elevator_MinigunMaxDegree);
                                    attackPhase++;
                                }
                            }
                            else
                            {
                                BodyRotation += MathHelper.ToRadians(MIRIZODifficultyEngine.GetInstance().Elevator_MinigunSweepSpeed) * Game1.TimeSpeed;
                                if (BodyRotation >= MathHelper.ToRadians(-MIRIZODifficultyEngine.GetInstance().Elevator_MinigunMaxDegree - 1))
                                {
                                    shotTimer = 0;
                                    attackTimer = 0;
                                    BodyRotation = MathHelper.ToRadians(-MIRIZODifficultyEngine.GetInstance().Elevator_MinigunMaxDegree);
                                    attackPhase++;
                                }
                            }
                        }
                        else if (attackPhase == 2)
                        {
                            // Same player-tracking ease as Idle, so the gun swings from the sweep
                            // end back toward the player.
                            float dif = (MathHelper.Lerp(BodyRotation, Vector2ToRadians(Game1.Player.Center - bodyCenter), 0.05f) - BodyRotation) * Game1.TimeSpeed;

                            BodyRotation += dif;



                            // Lowers 3 per frame; reaching -160 both ends the phase and returns to
                            // Idle.
                            BodyOffsetFromFloor += 3 * Game1.TimeSpeed;
                            if (BodyOffsetFromFloor >= -160) { BodyOffsetFromFloor = -160; BossState = ElevatorBossState.Idle; }
                        }

                        break;
                    }
                // Jump: crouch fast then slow, pause, spring up, launch to the other elevator, fly
                // until landing, then settle.
                case ElevatorBossState.Jump:
                    {
                        // Two-stage crouch: 7 per frame to -120, then 3 per frame to -100.
                        if (attackPhase == 0)
                        {
                            BodyOffsetFromFloor += 7 * Game1.TimeSpeed;
                            if (BodyOffsetFromFloor >= -120) { BodyOffsetFromFloor = -120; attackPhase++; }
                        }
                        else if (attackPhase == 1)
                        {
                            BodyOffsetFromFloor += 3 * Game1.TimeSpeed;
                            if (BodyOffsetFromFloor >= -100) { BodyOffsetFromFloor = -100; attackPhase++; }
                        }
                        else if (attackPhase == 2)
                        {
                            // Pause length comes from difficulty; the jump sound plays as it ends.
                            attackTimer += elapsedTimeMilliseconds;
                            if (attackTimer > MIRIZODifficultyEngine.GetInstance().Elevator_JumpPauseTime) { attackTimer = 0; attackPhase++; MIRIZOAudioEngine.GetInstance().PlaySound("ele_jump"); }
                        }
                        else if (attackPhase == 3)
                        {
                            // Fast 40-per-frame rise to -300; reaching it launches the boss via
                            // switchElevators.
                            BodyOffsetFromFloor -= 40 * Game1.TimeSpeed;
                            if (BodyOffsetFromFloor <= -300) { BodyOffsetFromFloor = -300; switchElevators(); attackPhase++; }
                        }
                        else if (attackPhase == 4)
                        {
                            // onGround is set only by the landing check at the top of
                            // customUpdate, so this waits for the snap onto the new elevator.
                            if (onGround)
                            {
                                attackPhase++;
                                MIRIZOAudioEngine.GetInstance().PlaySound("ele_land");
                                Game1.Camera.Shake(Vector2.Zero, 50, 0.975f);
                            }
                            else
                            {
                                // In flight the body points at (ARENA_MIDDLE, 3200). Within 32
                                // pixels of the middle it snaps to ±180° by the current facing,
                                // since facingRight flips as the boss crosses.
                                if (Center.X < ARENA_MIDDLE + 32 && Center.X > ARENA_MIDDLE - 32) { if (facingRight) { BodyRotation = MathHelper.ToRadians(180); } else { BodyRotation = MathHelper.ToRadians(-180); } } else BodyRotation = Vector2ToRadians(new Vector2(ARENA_MIDDLE, 3200) - bodyCenter);
                            }
                        }
                        else if (attackPhase == 5)
                        {
                            // Stands back up at 40 per frame to -100, then returns to Idle.
                            BodyOffsetFromFloor += 40 * Game1.TimeSpeed;
                            if (BodyOffsetFromFloor >= -100) { BodyOffsetFromFloor = -100; BossState = ElevatorBossState.Idle; }
                        }

                        break;
                    }
            }

            #region Rest of Update

            // Base update runs a second time while airborne, so jump movement advances twice per
            // frame.
            base.customUpdate(elapsedTimeMilliseconds);
            if (!onGround) base.customUpdate(elapsedTimeMilliseconds);


            // Core overlay alpha follows health: e.g. half of MAX_HEALTH gives (int)127.5 = 127.
            coreAlpha = (int)((float)Health / (float)MAX_HEALTH * 255.0f);
            coreRotation -= 0.0075f * Game1.TimeSpeed;



            // Hitboxes follow the pose just computed, so collisions match what customDraw will
            // render.
            bodyHitbox.Center = bodyCenter;

            // Thigh hitboxes sit 115 and 95 pixels from the hip pivots along the thigh angle.
            thighHitBox1.Center = frontThighPivot + Vector2.Transform(new Vector2(0, 115), Matrix.CreateRotationZ(frontThighRotation));
            thighHitBox2.Center = backThighPivot + Vector2.Transform(new Vector2(0, 95), Matrix.CreateRotationZ(backThighRotation));

            // Front leg hitboxes follow fixed sprite offsets times 4 down the left leg.
            legHitBox1.Center = Center + new Vector2(-77, -062) * 4;
            legHitBox2.Center = Center + new Vector2(-85, -053) * 4;
            legHitBox3.Center = Center + new Vector2(-93, -044) * 4;
            legHitBox4.Center = Center + new Vector2(-103, -035) * 4;
            legHitBox5.Center = Center + new Vector2(-105, -021) * 4;
            legHitBox6.Center = Center + new Vector2(-107, -007) * 4;
            legHitBox7.Center = Center + new Vector2(-109, 007) * 4;
            legHitBox7.Center = Center + new Vector2(-115, 007) * 4;

            // Back leg hitboxes mirror the front leg on the right side.
            legHitBox8.Center = Center + new Vector2(79, -062) * 4;
            legHitBox9.Center = Center + new Vector2(87, -053) * 4;
            legHitBox10.Center = Center + new Vector2(95, -044) * 4;
            legHitBox11.Center = Center + new Vector2(103, -035) * 4;
            legHitBox12.Center = Center + new Vector2(105, -021) * 4;
            legHitBox13.Center = Center + new Vector2(107, -007) * 4;
            legHitBox14.Center = Center + new Vector2(109, 007) * 4;
            legHitBox14.Center = Center + new Vector2(117, 007) * 4;

            #endregion
        }

        /// <summary>
        /// Swap the target elevator and launch toward it with (±20, -30). X is negative when
        /// heading to the left elevator; the landing check then catches it.
        /// </summary>
        private void switchElevators()
        {
            if (targetElevator == elevator_L) { targetElevator = elevator_R; } else { targetElevator = elevator_L; }

            // Upward launch speed; X is set for the right elevator and flipped below if the target
            // is the left one.
            Velocity = new Vector2(20, -30);

            if (targetElevator == elevator_L) { Velocity.X *= -1; }
        }

        /// <summary>
        /// Draw order is far leg in dark gray, then body, core, core overlay, minigun, then near
        /// leg in white. The near leg overlaps the body this way.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            #region Draw Leg Depending on Direction



            // Facing right, the back leg is the far one and is drawn first; the back leg sprite is
            // flipped horizontally to mirror the front.
            if (facingRight)
            {
                spriteBatch.Draw(texture, backLegCenter, new Rectangle(0, 0, 94, 98), Color.DarkGray, 0, new Vector2(47, 12), 4f, SpriteEffects.FlipHorizontally, 0f);
                spriteBatch.Draw(texture, backThighPivot, new Rectangle(0, 98, 40, 80), Color.DarkGray, backThighRotation, new Vector2(40 / 2, 19), 4.0f, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(texture, frontLegCenter, new Rectangle(0, 0, 94, 98), Color.DarkGray, 0, new Vector2(47, 12), 4f, SpriteEffects.None, 0f);
                spriteBatch.Draw(texture, frontThighPivot, new Rectangle(0, 98, 40, 80), Color.DarkGray, frontThighRotation, new Vector2(40 / 2, 19), 4.0f, SpriteEffects.None, 0);
            }



            #endregion




            //body

            spriteBatch.Draw(texture, bodyCenter, new Rectangle(94, 0, 96, 96), Color.White, BodyRotation, new Vector2(96 / 2, 96 / 2), 4f, SpriteEffects.None, 0f);

            //core
            spriteBatch.Draw(texture, coreCenter, new Rectangle(64, 142, 24, 24), Color.White, coreRotation, new Vector2(24 / 2, 24 / 2), 4f, SpriteEffects.None, 0f);
            // Overlay over the core using coreAlpha, so it fades as health drops; both layers spin
            // by coreRotation.
            spriteBatch.Draw(texture, coreCenter, new Rectangle(40, 142, 24, 24), new Color(255, 255, 255, (int)(byte)coreAlpha), coreRotation, new Vector2(24 / 2, 24 / 2), 4f, SpriteEffects.None, 0f);

            //minigun
            spriteBatch.Draw(texture, minigunCenter, new Rectangle(88, 142, 20, 28), Color.White, BodyRotation + MinigunRotation, new Vector2(10, 20 + 3), 4f, SpriteEffects.None, 0f);

            #region Draw Leg Depending on Direction

            // Near leg, drawn last so it covers the body.
            if (facingRight)
            {
                spriteBatch.Draw(texture, frontLegCenter, new Rectangle(0, 0, 94, 98), Color.White, 0, new Vector2(47, 12), 4f, SpriteEffects.None, 0f);
                spriteBatch.Draw(texture, frontThighPivot, new Rectangle(0, 98, 40, 80), Color.White, frontThighRotation, new Vector2(40 / 2, 19), 4.0f, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(texture, backLegCenter, new Rectangle(0, 0, 94, 98), Color.White, 0, new Vector2(47, 12), 4f, SpriteEffects.FlipHorizontally, 0f);
                spriteBatch.Draw(texture, backThighPivot, new Rectangle(0, 98, 40, 80), Color.White, backThighRotation, new Vector2(40 / 2, 19), 4.0f, SpriteEffects.None, 0);
            }



            #endregion


            base.customDraw(spriteBatch);
        }



        /// <summary>
        /// Disables the body, thigh and leg hitboxes, then spawns the outro with the current
        /// position, facing and body angle.
        /// </summary>
        protected override void Die()
        {
            bodyHitbox.Alive = false;
            thighHitBox1.Alive = false;
            thighHitBox2.Alive = false;
            legHitBox1.Alive = false;
            legHitBox2.Alive = false;
            legHitBox3.Alive = false;
            legHitBox4.Alive = false;
            legHitBox5.Alive = false;
            legHitBox6.Alive = false;
            legHitBox7.Alive = false;
            legHitBox8.Alive = false;
            legHitBox9.Alive = false;
            legHitBox10.Alive = false;
            legHitBox11.Alive = false;
            legHitBox12.Alive = false;
            legHitBox13.Alive = false;
            legHitBox14.Alive = false;

            EntityFactory.getInstance().makeWE_Elevator_Outro(Center, facingRight, BodyRotation);

            // Unlocks the rank achievement when the HUD style rank is at least 4 at the moment of
            // death.
            if (IJCHUDEngine.GetInstance().StyleRank >= 4) MIRIZOAchievementEngine.GetInstance().UnlockAchievement(EAchievements.SRank_Spider);

            base.Die();
        }

        /// <summary>
        /// During Jump, a hit that would bring health to 0 or below instead leaves it at 4 and is
        /// not passed to the base. The boss cannot die mid-jump.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if (bossState == ElevatorBossState.Jump)
            {
                if (Health - damageAmount <= 0)
                {
                    Health = 4;
                    return;
                }
            }

            base.TakeDamage(damageAmount, causesFlinching);
        }
        /// <summary>
        /// Empty override, so the base damage-over-time handling does not run for this boss.
        /// </summary>
        protected override void TakeDamageOverTime()
        {
        }
    }
}
