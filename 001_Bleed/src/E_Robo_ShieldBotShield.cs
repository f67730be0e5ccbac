/*
 * An invincible boss shield that turns around its own Center and keeps nine dummy entities on an
 * arc 144 units out, placing them again after every update. State picks the per-update behaviour
 * in customUpdate: a slow turn with timed missiles (Defend), a free spin (Spin), turning toward
 * the player while firing a fixed shot pattern (Barrage), or a spin with rapid missiles (Fling).
 * Reset sets the difficulty-based rates and is called by the constructor before the texture loads
 * and the dummies are made. Assigning State clears the attack timer and barrage count, and
 * CoreDied tells every dummy before killing the shield.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class E_Robo_ShieldBotShield : Enemy
    {
        Texture2D texture;
        const int NUMBER_OF_DUMMIES = 9;
        const int DUMMY_SPACING_DEGREES = 25;
        const int DUMMY_DISTANCE_FROM_CENTER = 144;
        /// <summary>
        /// Dummies are stored in arc order: index 0 is the offset -4 slot and index 8 the +4 slot,
        /// as mapped in updateDummyHitboxes.
        /// </summary>
        List<E_Robo_ShieldBotDummy> dummyList = new List<E_Robo_ShieldBotDummy>(NUMBER_OF_DUMMIES);
        /// <summary>
        /// Degrees, kept near 0..360 by the Rotation setter.
        /// </summary>
        float rotation = 90; // start at the top
        ShieldBotShieldState state = ShieldBotShieldState.Spin;
        bool rotateClockwise = true;
        float spinSpeed = 25;
        /// <summary>
        /// Any State assignment sets this back to 0, so this starting value only counts until the
        /// first one.
        /// </summary>
        int attackTimer = 2000;
        int barrageShotsFired = 0;
        int fxTimer = 0;

        // only used in barrage to rotate to player
        float targetRotation;
        /// <summary>
        /// Raw absolute gap between current and target angle, used only to pick the turn direction.
        /// </summary>
        float rotationDifferenceFromAngleAToB;
        float currentRotation;
        float rotationDifference = 0;

        /// <summary>
        /// These defaults are overwritten by Reset for each of the four DifficultyLevel cases and
        /// remain only if the level matches none of them.
        /// </summary>
        float IDLE_ROTATE_SPEED = 4;
        int IDLE_MISSILE_ROF = 1250;
        int FLING_MISSILE_ROF = 175;

        /// <summary>
        /// Barrage ends once barrageShotsFired reaches this; the shot table in customUpdate has ten
        /// entries.
        /// </summary>
        int BARRAGE_NUM_OF_SHOTS = 6;

        public E_Robo_ShieldBotShield()
            : base()
        {
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;
            this.width = 20;
            this.height = 20;
            this.Weight = 0;
            this.Knockback = 50;
            this.Invincible = true;
            this.Unflinching = true;
            this.Velocity.X = 0;
            this.Velocity.Y = 0;
            // Reset runs before the dummies exist, so it must not touch dummyList.
            this.Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Robo_ShieldBot");
            for (int i = 0; i < NUMBER_OF_DUMMIES; i++)
            {
                // Dummies start at Vector2.Zero and only reach their arc slots on the first
                // updateDummyHitboxes call.
                dummyList.Add(EntityFactory.getInstance().makeE_Robo_ShieldBotDummy(Vector2.Zero));
            }
        }

        public float Rotation
        {
            get
            {
                return rotation;
            }
            // Wraps by a single add or subtract of 360: -10 becomes 350 and 370 becomes 10, but
            // 360 itself is kept. A change of 360 or more in one set can leave the value out of
            // range.
            set
            {
                rotation = value;
                if (rotation < 0) rotation += 360;
                if (rotation > 360) rotation -= 360;
            }
        }

        public ShieldBotShieldState State
        {
            get
            {
                return state;
            }
            // Even assigning the same state clears attackTimer and barrageShotsFired, so a new
            // state's first missile waits a full rate period.
            set
            {
                attackTimer = 0;
                barrageShotsFired = 0;
                state = value;
            }
        }

        public bool RotateClockwise
        {
            get
            {
                return rotateClockwise;
            }
            set
            {
                rotateClockwise = value;
            }
        }

        public float SpinSpeed
        {
            get
            {
                return spinSpeed;
            }
            set
            {
                spinSpeed = value;
            }
        }

        /// <summary>
        /// Sets health and the difficulty tunables, then hands off to the base Reset.
        /// </summary>
        public override void Reset()
        {
            this.Health = 100;
            MAX_HEALTH = 100;
            
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    DAMAGE = 10;
                    IDLE_MISSILE_ROF = 1200;
                    BARRAGE_NUM_OF_SHOTS = 3;
                    FLING_MISSILE_ROF = 600;
                    IDLE_ROTATE_SPEED = 2.5f;
                    break;
                case DifficultyLevel.Normal:
                    DAMAGE = 10;
                    IDLE_MISSILE_ROF = 1100;
                    BARRAGE_NUM_OF_SHOTS = 3;
                    FLING_MISSILE_ROF = 500;
                    IDLE_ROTATE_SPEED = 2.5f;
                    break;
                case DifficultyLevel.Hard:
                    DAMAGE = 12;
                    IDLE_MISSILE_ROF = 1000;
                    BARRAGE_NUM_OF_SHOTS = 4;
                    FLING_MISSILE_ROF = 500;
                    IDLE_ROTATE_SPEED = 3;
                    break;
                case DifficultyLevel.VeryHard:
                    DAMAGE = 12;
                    IDLE_MISSILE_ROF = 900;
                    BARRAGE_NUM_OF_SHOTS = 4;
                    FLING_MISSILE_ROF = 450;
                    IDLE_ROTATE_SPEED = 3.25f;
                    break;
            }

            
            base.Reset();
        }

        /// <summary>
        /// With nine dummies, i runs from -4 to 4. Each dummy sits at Rotation - i*25 degrees from
        /// straight up, 144 units from Center. At Rotation 90 with i = 2, the angle is 40 degrees.
        /// </summary>
        void updateDummyHitboxes()
        {
            Vector2 temp;
            float rotLocation = 0;
            for (int i = -1 * (NUMBER_OF_DUMMIES - 1) / 2; i < (NUMBER_OF_DUMMIES + 1) / 2; i++)
            {
                rotLocation = i;

                // On Easy the outer two dummies are pulled to the ±3 slots, overlapping their
                // neighbours and shrinking the arc. On Normal they move to ±3.5.
                if (Game1.DifficultyLevel == DifficultyLevel.Easy)
                {
                    if (rotLocation == -4) rotLocation = -3;
                    if (rotLocation == 4) rotLocation = 3;
                }
                else if (Game1.DifficultyLevel == DifficultyLevel.Normal)
                {
                    if (rotLocation == -4) rotLocation = -3.5f;
                    if (rotLocation == 4) rotLocation = 3.5f;
                }

                // Turns the up vector (0,-1) by the slot angle, then scales it to the arc radius.
                temp = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation - rotLocation * DUMMY_SPACING_DEGREES)));
                temp.Normalize();
                temp *= DUMMY_DISTANCE_FROM_CENTER;

                // Adding 4 maps offsets -4..4 onto list indices 0..8.
                dummyList[i + (NUMBER_OF_DUMMIES - 1) / 2].Center = temp + Center;
            }
        }

        /// <summary>
        /// An offset of 0 means a random one: Next(-3, 4) yields -3..3 and the loop repeats until
        /// it is nonzero. The missile leaves at Rotation + offset*30 degrees, so offset -3 aims 90
        /// degrees before Rotation.
        /// </summary>
        public void FireMissile(int specificNumber)
        {
            while (specificNumber == 0)
            {
                // number must be between -3 and 3
                specificNumber = Game1.RandomNumber.Next(-3, 4); 
            }
            
            // set-up missile position and velocity
            Vector2 temp = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation + specificNumber * 30)));
            temp.Normalize();
            // Spawns on the arc radius with a speed of 20 along the same direction. The muzzle
            // flash sits 16 units further out.
            EntityFactory.getInstance().makeE_Robo_ShieldBotMissile(Center + temp * DUMMY_DISTANCE_FROM_CENTER,
                temp * 20);

            // particle effect
            ParticleFactory.getInstance().MakeP_sBotMuzzleFlash(Center + temp * (DUMMY_DISTANCE_FROM_CENTER + 16), temp, texture);

            MIRIZOAudioEngine.GetInstance().PlaySound("sBotFire");
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            switch (State)
            {
                case ShieldBotShieldState.Defend:
                    // Rotation steps scale with Game1.TimeSpeed per call, not with elapsed
                    // milliseconds, while the missile timer counts milliseconds. On Normal that
                    // gives a random-offset missile once the timer passes 1100 ms.
                    Rotation += IDLE_ROTATE_SPEED * Game1.TimeSpeed;
                    attackTimer += elapsedTimeMilliseconds;
                    if (attackTimer > IDLE_MISSILE_ROF)
                    {
                        FireMissile(0);
                        attackTimer = 0;
                    }
                    break;
                case ShieldBotShieldState.Spin:
                    if (RotateClockwise)
                    {
                        Rotation += SpinSpeed * Game1.TimeSpeed;
                    }
                    else
                    {
                        Rotation -= SpinSpeed * Game1.TimeSpeed;
                    }
                    break;
                case ShieldBotShieldState.Barrage:
                    currentRotation = Rotation;
                    // Target is the angle Vector2ToDegrees_Special returns for the vector from the
                    // player to the shield.
                    targetRotation = Entity.Vector2ToDegrees_Special(this.Center - Game1.Player.Center);

                    rotationDifferenceFromAngleAToB = Math.Abs(currentRotation - targetRotation);

                    // Turn step is 10 degrees times TimeSpeed.
                    rotationDifference = 10 * Game1.TimeSpeed;

                    // find the rotationDifference amount closest to the difference between
                    // the current and target angles.
                    if (Math.Abs(currentRotation - targetRotation) < rotationDifference - .1f)
                    {
                        // Snaps onto the target when it is within the step minus 0.1, so the angle
                        // settles instead of overshooting back and forth.
                        Rotation = targetRotation;
                    }
                    else
                    {
                        // Picks the shorter way round. Current 10 and target 350 give a gap of 340
                        // with current below target, so it steps -10 and wraps through 0. Current
                        // 100 and target 60 give a gap of 40 with current above target, so it
                        // steps -10. A gap of exactly 180 turns positive.
                        if ((rotationDifferenceFromAngleAToB > 180) && (currentRotation < targetRotation))
                        {
                            rotationDifference *= -1;
                        }
                        else if ((rotationDifferenceFromAngleAToB < 180) && (currentRotation > targetRotation))
                        {
                            rotationDifference *= -1;
                        }

                        Rotation += rotationDifference; 
                    }

                    attackTimer += elapsedTimeMilliseconds;
                    if (attackTimer >= 500) // while speed is 10, barrage shoot must be evenly
                        // divisible into 180 (as close to 180 as possible)
                    {
                        // The first barrage shot comes 500 ms after entering the state. Each later
                        // shot resets the timer to 441..475, so the next one follows 25..59 ms
                        // later.
                        attackTimer = 0;

                        int whichOne;
                        // Offsets alternate sides, and the first six use each of ±1, ±2 and ±3
                        // once. The default branch for ten or more shots is reached only when
                        // BARRAGE_NUM_OF_SHOTS exceeds ten.
                        switch (barrageShotsFired)
                        {
                            case 0:
                                whichOne = -3;
                                break;
                            case 1:
                                whichOne = 2;
                                break;
                            case 2:
                                whichOne = -1;
                                break;
                            case 3:
                                whichOne = 3;
                                break;
                            case 4:
                                whichOne = -2;
                                break;
                            case 5:
                                whichOne = 1;
                                break;
                            case 6:
                                whichOne = -3;
                                break;
                            case 7:
                                whichOne = 2;
                                break;
                            case 8:
                                whichOne = -1;
                                break;
                            case 9:
                                whichOne = 3;
                                break;
                            default:
                                whichOne = 0;
                                this.State = ShieldBotShieldState.Defend;
                                break;
                        }

                        if (whichOne != 0)
                        {
                            FireMissile(whichOne);
                            attackTimer = 500 - Game1.RandomNumber.Next(25, 60);
                            
                            barrageShotsFired++;
                        }

                        // With the Reset values of 3 or 4, this check ends the barrage long before
                        // the table runs out.
                        if (barrageShotsFired >= BARRAGE_NUM_OF_SHOTS)
                        {
                            State = ShieldBotShieldState.Defend;
                        }
                    }
                    break;
                case ShieldBotShieldState.Fling:
                    // Same spin as Spin, plus random-offset missiles every FLING_MISSILE_ROF ms.
                    if (RotateClockwise)
                    {
                        Rotation += SpinSpeed * Game1.TimeSpeed;
                    }
                    else
                    {
                        Rotation -= SpinSpeed * Game1.TimeSpeed;
                    }
                    attackTimer += elapsedTimeMilliseconds;
                    if (attackTimer > FLING_MISSILE_ROF)
                    {
                        FireMissile(0);
                        attackTimer = 0;
                    }
                    break;
            }

            // Every 200 ms or more, three small flashes appear 128 units out at Rotation - 80,
            // Rotation and Rotation + 80 degrees.
            fxTimer += elapsedTimeMilliseconds;
            if (fxTimer >= 200)
            {
                Vector2 temp = Vector2.Transform(new Vector2(0, -128), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation - 80)));
                ParticleFactory.getInstance().MakeP_sBotSmallFlash(Center + temp, texture);

                temp = Vector2.Transform(new Vector2(0, -128), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation)));
                ParticleFactory.getInstance().MakeP_sBotSmallFlash(Center + temp, texture);

                temp = Vector2.Transform(new Vector2(0, -128), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation + 80)));
                ParticleFactory.getInstance().MakeP_sBotSmallFlash(Center + temp, texture);

                fxTimer = 0;
            }

            // Dummies are placed after the base update, so they use Center and Rotation as they
            // stand at the end of the update.
            base.customUpdate(elapsedTimeMilliseconds);
            
            // reinstate correct hitboxes
            updateDummyHitboxes();
        }

        /// <summary>
        /// Every dummy gets ShieldDied before the shield itself dies.
        /// </summary>
        public void CoreDied()
        {
            foreach (E_Robo_ShieldBotDummy dummy in dummyList)
            {
                dummy.ShieldDied();
            }
            this.Die();
        }

        /// <summary>
        /// Draws the 90x90 top-left cell of the sheet, rotated about its centre (45,45) by Rotation
        /// in radians, at scale 4, which makes it 360 pixels across.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // draw core
            spriteBatch.Draw(texture, Center, new Rectangle(0, 0, 90, 90), Color.White, MathHelper.ToRadians(Rotation), new Vector2(45, 45), 4, SpriteEffects.None, 0);
        }
    }
}
