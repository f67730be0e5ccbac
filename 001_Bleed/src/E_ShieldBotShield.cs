/*
 * A rotating boss shield that carries nine hitbox dummies around its center, fires missiles from
 * its rim and changes behaviour by state. Each update, customUpdate turns the shield according to
 * the state, fires missiles on a millisecond timer and emits core flash particles every 200 ms. It
 * then runs the base update and places the dummies on a ring around the new rotation. The
 * constructor calls Reset, which pulls the difficulty-tuned values, before it loads the texture
 * and builds the dummies. Setting State restarts the attack timer and the barrage count, and
 * CoreDied passes the death to every dummy before dying itself.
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
    public class E_ShieldBotShield : Enemy
    {
        Texture2D texture;
        const int NUMBER_OF_DUMMIES = 9;
        /// <summary>
        /// Holds the nine dummies in ring order, so updateDummyHitboxes reaches them as index i + 4
        /// for offsets -4..4, and index 4 is the middle one.
        /// </summary>
        List<E_ShieldBotDummy> dummyList = new List<E_ShieldBotDummy>(NUMBER_OF_DUMMIES);
        const int DUMMY_SPACING_DEGREES = 25;
        /// <summary>
        /// In degrees, with 0 pointing straight up and values growing clockwise on screen.
        /// </summary>
        float rotation = 90;
        const int DUMMY_DISTANCE_FROM_CENTER = 144;
        ShieldBotShieldState state = ShieldBotShieldState.Spin;
        bool rotateClockwise = true;
        float spinSpeed = 25;
        /// <summary>
        /// The State setter overwrites this with 0, so each state starts its firing clock fresh.
        /// </summary>
        int attackTimer = 2000;
        int barrageShotsFired = 0;
        int fxTimer = 0; //to time when to make core flash particles

        //values changed once difficulty is chosen
        float IDLE_ROTATE_SPEED = 4f;
        int IDLE_MISSILE_ROF = 1250; //rate of fire
        int FLING_MISSILE_ROF = 175;
        int BARRAGE_NUM_OF_SHOTS = 6;

        //for barrage state
        float currentRotation;
        float targetRotation;
        float rotationGap;
        /// <summary>
        /// Its sign is flipped in Barrage to pick the shorter way round.
        /// </summary>
        float turnStep = 0;//the rotation offset to the target degrees

        public E_ShieldBotShield() : base()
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

            Reset();

            texture = game.Content.Load<Texture2D>(@"Sprites/Bosses/ShieldBot");

            for (int i = 0; i < NUMBER_OF_DUMMIES; i++)
            {
                // Dummies start at the origin and only get their real positions on the first
                // updateDummyHitboxes call.
                dummyList.Add(EntityFactory.getInstance().makeE_ShieldBotDummy(Vector2.Zero));
            }
            
        }

        public float Rotation
        {
            get
            {
                return rotation;
            }
            // Wraps by at most one turn, so it expects each change to be under 360 degrees: -30
            // becomes 330, 370 becomes 10, and 360 itself stays 360.
            set
            {
                rotation = value;
                if (rotation < 0)
                    rotation += 360;
                if (rotation > 360)
                    rotation -= 360;
            }
        }

        public ShieldBotShieldState State
        { 
            get
            {
            return state;
            }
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
        /// Runs before the dummies exist when called from the constructor, so it touches only this
        /// shield's own values.
        /// </summary>
        public override void Reset()
        {
            this.Health = 100;
            MAX_HEALTH = 100;

            DAMAGE = MIRIZODifficultyEngine.GetInstance().GetShieldBotDamage();

            IDLE_ROTATE_SPEED = MIRIZODifficultyEngine.GetInstance().GetShieldBotIdleRotateSpeed();
            IDLE_MISSILE_ROF = MIRIZODifficultyEngine.GetInstance().GetShieldBotIdleMissileROF();
            FLING_MISSILE_ROF = MIRIZODifficultyEngine.GetInstance().GetShieldBotFlingMissileROF();
            BARRAGE_NUM_OF_SHOTS = MIRIZODifficultyEngine.GetInstance().GetShieldBotBarrageNumOfShots();

            base.Reset();
        }

        /// <summary>
        /// Places each dummy 144 units from Center at Rotation minus offset times 25 degrees. With
        /// Rotation 90 and offset 0, (0,-1) turns to (1,0), so the middle dummy sits at Center +
        /// (144, 0). Easy pulls the outer pair in to ±3, making them overlap the ±3 dummies at 75
        /// degrees. Normal uses ±3.5, which is 87.5 degrees. Any other difficulty leaves them at
        /// ±4, which is 100 degrees.
        /// </summary>
        void updateDummyHitboxes()
        {
            Vector2 temp;
            float number = 0;

            for (int i = -4; i < 5; i++)
            {
                // A float, so the outer dummies can take fractional offsets.
                number = i; //avoid operating on the loop index variable?
                if (Game1.DifficultyLevel == DifficultyLevel.Easy)
                {
                    if (number == -4) number = -3f;
                    if (number == 4) number = 3f;
                }
                else if (Game1.DifficultyLevel == DifficultyLevel.Normal)
                {
                    if (number == -4) number = -3.5f;
                    if (number == 4) number = 3.5f;
                }
                temp = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(this.Rotation - (number) * DUMMY_SPACING_DEGREES)));
                temp.Normalize();
                temp *= DUMMY_DISTANCE_FROM_CENTER;
                dummyList[i + 4].Center = temp + this.Center;
            }
        }

        /// <summary>
        /// Fires one missile at Rotation plus specificNumber times 30 degrees, spawned on the 144
        /// ring and moving 20 per update along that direction, with a muzzle flash 16 units further
        /// out. Passing 0 asks for a random slot.
        /// </summary>
        public void FireMissile(int specificNumber)
        {
            // Next(-3, 4) yields -3..3, so this repeats until it gets a nonzero slot.
            while (specificNumber == 0)
                specificNumber = Game1.RandomNumber.Next(-3, 4);

            //MAKE MISSILE
            Vector2 direction = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(this.Rotation + (specificNumber) * 30)));
            direction.Normalize();
            EntityFactory.getInstance().makeE_ShieldBotMissile(Center + direction * DUMMY_DISTANCE_FROM_CENTER, direction * 20);
            ParticleFactory.getInstance().MakeP_sBotMuzzleFlash(Center + direction * (DUMMY_DISTANCE_FROM_CENTER + 16), direction, texture);
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotFire");
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //depending on state, controls the rotation of the shield
            switch (state)
            {
                case ShieldBotShieldState.Defend:
                    // Rotation and spin steps are per update, scaled by TimeSpeed and not by
                    // elapsed milliseconds.
                    Rotation += (IDLE_ROTATE_SPEED * Game1.TimeSpeed);
                    attackTimer += elapsedTimeMilliseconds;
                    if (attackTimer > IDLE_MISSILE_ROF)
                    {
                        FireMissile(0);
                        attackTimer = 0;
                    }
                    break;
                case ShieldBotShieldState.Spin:
                    if(rotateClockwise)
                        Rotation += spinSpeed * Game1.TimeSpeed;
                    else
                        Rotation -= spinSpeed * Game1.TimeSpeed;
                    break;
                case ShieldBotShieldState.Barrage:
                    //rotate but also move towards target angle

                    currentRotation = Rotation;
                    // The target comes from the vector that points from the player to this
                    // shield's center.
                    targetRotation = Entity.Vector2ToDegrees_Special(Center - Game1.Player.Center);
                    rotationGap = Math.Abs(currentRotation - targetRotation);
                    turnStep = 10 * Game1.TimeSpeed;
                        // Snaps to the target once it is within one step minus 0.1 degrees, so it
                        // does not overshoot.
                        if (Math.Abs(currentRotation - targetRotation) < turnStep - 0.1f)
                        {
                            Rotation = targetRotation;
                        }
                        else
                        {
                            // Turns the short way. For current 350 and target 10, the gap of 340
                            // is over 180 and current is larger, so the step stays positive and
                            // passes through 360. For current 100 and target 40, the gap of 60 is
                            // under 180 and current is larger, so it turns negative.
                            if ((rotationGap > 180 && currentRotation < targetRotation) || (rotationGap < 180 && currentRotation > targetRotation))
                                turnStep *= -1;
                            Rotation += turnStep;
                        }
                    attackTimer += elapsedTimeMilliseconds;
                    // Only the first shot waits the full 500 ms.
                    if (attackTimer >= 500)
                    {
                        attackTimer = 0;
                        int toFire;
                        // A fixed pattern alternating sides, -3, 2, -1, 3, -2, 1, which repeats
                        // for shots 6 to 9.
                        switch (barrageShotsFired)
                        {
                            case 0:
                                toFire = -3;
                                break;
                            case 1:
                                toFire = 2;
                                break;
                            case 2:
                                toFire = -1;
                                break;
                            case 3:
                                toFire = 3;
                                break;
                            case 4:
                                toFire = -2;
                                break;
                            case 5:
                                toFire = 1;
                                break;
                            case 6:
                                toFire = -3;
                                break;
                            case 7:
                                toFire = 2;
                                break;
                            case 8:
                                toFire = -1;
                                break;
                            case 9:
                                toFire = 3;
                                break;
                            default:
                                toFire = 0;
                                // Reached only when BARRAGE_NUM_OF_SHOTS is over 10; the setter
                                // also zeroes the counters.
                                this.State = ShieldBotShieldState.Defend;
                                break;
                        }
                        if (toFire != 0)
                        {
                            FireMissile(toFire);
                            // Leaves the timer 25 to 59 ms short of 500, since Next's upper bound
                            // is exclusive, so the next shot follows that quickly.
                            attackTimer = 500 - Game1.RandomNumber.Next(25, 60);
                            barrageShotsFired++;
                        }

                        // With 6 shots the barrage ends after 1, and then returns to Defend.
                        if (barrageShotsFired >= BARRAGE_NUM_OF_SHOTS)
                        {
                            this.State = ShieldBotShieldState.Defend;
                        }
                    }
                    break;
                // Spins like Spin while firing random-slot missiles every FLING_MISSILE_ROF ms.
                case ShieldBotShieldState.Fling:
                    if (rotateClockwise)
                        Rotation += spinSpeed * Game1.TimeSpeed;
                    else
                        Rotation -= spinSpeed * Game1.TimeSpeed;
                    attackTimer += elapsedTimeMilliseconds;
                    if (attackTimer > FLING_MISSILE_ROF)
                    {
                        FireMissile(0);
                        attackTimer = 0;
                    }
                    break;
            }

            fxTimer += elapsedTimeMilliseconds;
            // Three flashes on a 128 ring at Rotation -80, 0 and +80 degrees.
            if (fxTimer >= 200)
            {
                Vector2 temp;

                temp = Vector2.Transform(new Vector2(0, -128), Matrix.CreateRotationZ(MathHelper.ToRadians(this.Rotation - 80)));
                ParticleFactory.getInstance().MakeP_sBotSmallFlash(Center + temp, texture);

                temp = Vector2.Transform(new Vector2(0, -128), Matrix.CreateRotationZ(MathHelper.ToRadians(this.Rotation)));
                ParticleFactory.getInstance().MakeP_sBotSmallFlash(Center + temp, texture);

                temp = Vector2.Transform(new Vector2(0, -128), Matrix.CreateRotationZ(MathHelper.ToRadians(this.Rotation + 80)));
                ParticleFactory.getInstance().MakeP_sBotSmallFlash(Center + temp, texture);

                fxTimer = 0;
            }
            base.customUpdate(elapsedTimeMilliseconds);
            // Runs after the base update, so the dummies follow this frame's Center and rotation.
            updateDummyHitboxes();
        }

        /// <summary>
        /// Dummies are notified first, then the shield dies.
        /// </summary>
        public void CoreDied()
        {
            foreach (E_ShieldBotDummy dummy in dummyList)
            {
                dummy.ShieldDied();
            }
            Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws the 90x90 top-left frame around its middle at 4x scale, which is 360 units
            // across, turned by Rotation converted to radians.
            spriteBatch.Draw(texture, Center, new Rectangle(0, 0, 90, 90), Color.White, MathHelper.ToRadians(Rotation), new Vector2(45), 4f, SpriteEffects.None, 0.0f);
        }
    }
}
