/*
 * Ground enemy that cycles through idle, run and shoot states, and fires either spread lasers or a
 * bazooka shot depending on rocketLauncher. customUpdate advances a difficulty-scaled actionTimer
 * and picks the next state at random when a state's time runs out. The arm geometry properties are
 * recomputed from the player's current position on every read, and both shooting and drawing use
 * them. Reset restores defaults including rocketLauncher = false, so SetParameters must follow
 * Reset for the launcher variant to take effect. Death spawns explosion particles at most once per
 * frame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace RenneVel
{
    public class E_RoboRacerBaddie : Enemy
    {
        //state stuff
        const int RUN_TIME = 700;
        /// <summary>
        /// Idle turns to face the player, Run charges at a fixed speed, and Shoot stands still
        /// while aiming an arm; every transition happens in customUpdate.
        /// </summary>
        enum RacerBaddieState {Idle, Run, Shoot}
        /// <summary>
        /// Column index into the body sprite strip: 0 is idle, 1–3 are arm poses while shooting,
        /// 4–9 are the running cycle and 10 is airborne.
        /// </summary>
        int bodyFrameX;
        int animTimer;
        /// <summary>
        /// Reset overwrites this from the difficulty level; the value only survives if the level
        /// matches no case in that switch.
        /// </summary>
        int IDLE_TIME = 200;
        int actionTimer;
        /// <summary>
        /// Limits each Shoot state to a single shot; it is cleared when the state ends.
        /// </summary>
        bool shotFired = false;
        /// <summary>
        /// Alpha of the red body overlay, pulsed while a bazooka shot is charging.
        /// </summary>
        int shootAlpha = 0;
        bool rocketLauncher = false;
        //vars
        SpriteEffects spriteEffects = SpriteEffects.None;
        RacerBaddieState state = RacerBaddieState.Idle;
        public E_RoboRacerBaddie() : base()
        {
            width = 48;
            height = 160;
            Weight = 2;
            collidesWithEntities = true;
            collidesWithTiles = true;
            Health = 16;
            MAX_HEALTH = 16;
            DAMAGE = 10;
            Knockback = 20;
        }

        /// <summary>
        /// Muzzle point. It starts from a local offset of 12 px sideways and 120 px (launcher) or
        /// 80 px (laser) along the arm, then rotates by armRotation about armCenter. The sideways
        /// sign flips with weaponEffects so that it matches the mirrored arm sprite.
        /// </summary>
        Vector2 weaponTip
        {
            get
            {
                if(rocketLauncher)
                {
                    if(weaponEffects == SpriteEffects.None)
                    {
                        return armCenter + Vector2.Transform(new Vector2(12, -120), Matrix.CreateRotationZ(armRotation));
                    }
                    else
                    {
                        return armCenter + Vector2.Transform(new Vector2(-12, -120), Matrix.CreateRotationZ(armRotation));
                    }
                }
                else
                {
                    if(weaponEffects == SpriteEffects.None)
                    {
                        return armCenter + Vector2.Transform(new Vector2(12, -80), Matrix.CreateRotationZ(armRotation));
                    }
                    else
                    {
                        return armCenter + Vector2.Transform(new Vector2(-12, -80), Matrix.CreateRotationZ(armRotation));
                    }
                }
            }
        }

        /// <summary>
        /// Unit vector (0, -1) rotated by armRotation, the same rotation used to draw the arm, so
        /// shots leave along the drawn barrel.
        /// </summary>
        Vector2 shotVector
        {
            get
            {
                return Vector2.Transform((new Vector2(0, -1)), Matrix.CreateRotationZ(armRotation));
            }
        }

        /// <summary>
        /// Shoulder pivot, 16 px above Center and 12 px to one side; the side mirrors with the
        /// body's facing.
        /// </summary>
        Vector2 armCenter
        {
            get
            {
                if(spriteEffects == SpriteEffects.None)
                {
                    return Center + new Vector2(-12f, -16f); 
                }
                else
                {
                    return Center + new Vector2(12f, -16f); 
                }
            }
        }

        /// <summary>
        /// Recomputed from the player on every read, so the aim keeps tracking the player through
        /// the whole Shoot state and does not lock when the state starts.
        /// </summary>
        float armRotation
        {
            get
            {
                return Vector2ToRadians(Game1.Player.Center - armCenter);
            }
        }

        /// <summary>
        /// Flips the arm sprite vertically when the angle in degrees is zero or positive, and
        /// leaves it unflipped when the angle is negative.
        /// </summary>
        SpriteEffects weaponEffects
        {
            get
            {
                if (MathHelper.ToDegrees(armRotation) < 0f)
                {
                    return SpriteEffects.None;
                }
                else
                {
                    return SpriteEffects.FlipVertically;
                }
            }
        }

        public override void Reset()
        {
            bodyFrameX = 10;
            animTimer = 0;
            shootAlpha = 0;
            rocketLauncher = false;
            //initialize some vars...
            actionTimer = 0;
            state = RacerBaddieState.Idle;

            if(!rocketLauncher)
            {
                moneyWorth = 4;
            }
            else
            {
                moneyWorth = 10;
            }

            //initialize idle time...
            switch(Game1.DifficultyLevel) {
                // IDLE_TIME shrinks as difficulty rises, from 750 on Easy to 200 on VeryHard, and
                // is measured in the same scaled units as actionTimer.
                case DifficultyLevel.Easy:
                    IDLE_TIME = 750;
                    break;
                case DifficultyLevel.Normal:
                    IDLE_TIME = 500;
                    break;
                case DifficultyLevel.Hard:
                    IDLE_TIME = 300;
                    break;
                case DifficultyLevel.VeryHard:
                    IDLE_TIME = 200;
                    break;
            }

            base.Reset();
        }

        /// <summary>
        /// Only takes effect when called after Reset, because Reset sets rocketLauncher back to
        /// false.
        /// </summary>
        public void SetParameters(bool rocketLauncher)
        {
            this.rocketLauncher = rocketLauncher;
        }

        /// <summary>
        /// Runs one state step per frame. actionTimer gains elapsed time times the difficulty
        /// engine's enemy time modifier, so with 16 ms and a modifier of 1.5 it gains 24. Every
        /// state duration below is measured in those scaled units, while animTimer uses raw time.
        /// The airborne check after the switch overrides whatever pose and timer the state chose.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //update action timer
            actionTimer += (int)(elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Enemy_ElapsedTimeModifier);
            //switch state
            switch(state) {
                case RacerBaddieState.Idle:
                    //stop moving
                    Velocity.X = 0;
                    //turn towards player
                    bodyFrameX = 0;
                    if(Game1.Player.Center.X > Center.X)
                    {
                        spriteEffects = SpriteEffects.None;
                    }
                    else
                    {
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    }

                    //if enough time has passed, select an action
                    if(actionTimer > IDLE_TIME)
                    {
                        actionTimer = 0;
                        //select action based on pre-determined percentages...
                        int selection = Game1.RandomNumber.Next(0, 3);
                        // Next(0, 3) yields 0, 1 or 2, so Run is chosen one time in three and
                        // Shoot two times in three.
                        if (selection == 0)
                        {
                            state = RacerBaddieState.Run;
                        }
                        else
                        {
                            state = RacerBaddieState.Shoot;
                        }
                    }
                    break; 
                case RacerBaddieState.Run:
                    //set speed
                    if (Velocity.X == 0f)
                    {
                        // Speed is only set while Velocity.X is zero, which Idle and Shoot both
                        // ensure. The charge direction is therefore chosen on entry and is not
                        // re-aimed while Velocity.X stays nonzero.
                        if (Game1.Player.Center.X > Center.X)
                        {
                            Velocity.X = 12;
                        }
                        else
                        {
                            Velocity.X = -12;
                        }
                    }

                    // Jumps into the running frames 4–9 when the previous pose came from idle or
                    // shooting.
                    if (bodyFrameX < 4)
                    {
                        bodyFrameX = 4;
                    }

                    animTimer += elapsedTimeMilliseconds;
                    // Advances one running frame each time more than 83 ms has built up, and wraps
                    // from 9 back to 4.
                    if (animTimer > 83) { animTimer = 0; bodyFrameX++; if (bodyFrameX > 9) { bodyFrameX = 4; } }

                    // While running, facing follows the actual velocity rather than the player.
                    if(Velocity.X > 0)
                    {
                        spriteEffects = SpriteEffects.None;
                    }
                    else
                    {
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    }
                    
                    //run for pre-determined amount of time
                    if(actionTimer > RUN_TIME)
                    {
                        actionTimer = 0;
                        // Uses the same 0–2 roll: one time in three back to Idle, otherwise Shoot,
                        // so Run never chains directly into another Run.
                        int selection = Game1.RandomNumber.Next(0, 3);
                        if (selection == 0)
                        {
                            state = RacerBaddieState.Idle;
                        }
                        else
                        {
                            state = RacerBaddieState.Shoot;
                        }
                    }
                    break;
                case RacerBaddieState.Shoot:
                    //stop movin
                    Velocity.X = 0f;
                    //turn to player
                    if (Game1.Player.Center.X > Center.X)
                    {
                        spriteEffects = SpriteEffects.None;
                    }
                    else
                    {
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    }

                    //check which arm to put up
                    if (Game1.Player.Center.X < Center.X - 128)
                    {
                        // The player more than 128 px away horizontally on either side gets pose
                        // 1. Otherwise the pose is 3 if the player is more than 64 px above
                        // Center, else 2.
                        bodyFrameX = 1;
                    }
                    else if (Game1.Player.Center.X > Center.X + 128)
                    {
                        bodyFrameX = 1;
                    }
                    else if (Game1.Player.Center.Y < Center.Y - 64)
                    {
                        bodyFrameX = 3;
                    }
                    else
                    {
                        bodyFrameX = 2;
                    }
                    
                    //fade bazooka shot in...
                    if(rocketLauncher && !shotFired)
                    {
                        // Climbs 20, 40 … 180 and drops to 0 as it passes 192, so the overlay
                        // pulses until the shot is fired. The laser variant keeps it at 0.
                        shootAlpha += 20;
                        if(shootAlpha > 192)
                        {
                            shootAlpha = 0;
                        }
                    }
                    else
                    {
                        shootAlpha = 0;
                    }
                    //if timer is up, exit state
                    if(actionTimer > 800)
                    {
                        // After 800 scaled ms, Shoot always returns to Idle and clears shotFired
                        // for the next volley.
                        actionTimer = 0;
                        shotFired = false;
                        state = RacerBaddieState.Idle;
                        shootAlpha = 0;
                    }
                    //shoot a bullet at a pre-determined timer
                    else if(actionTimer > 500 && !shotFired)
                    {
                        // Fires once, after 500 scaled ms. The bazooka shot travels exactly along
                        // shotVector. The laser direction is rotated by Next(-10, 10), which gives
                        // -10 to 9 degrees of spread.
                        if (rocketLauncher)
                        {
                            EntityFactory.getInstance().makeEB_BazookaShot(weaponTip, shotVector);
                        }
                        else
                        {
                            EntityFactory.getInstance().makeEB_RoboLaser(weaponTip, Vector2.Transform(shotVector, Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-10, 10)))), 12);
                        }

                        shotFired = true;
                    }
                    break;
            }

            //no action while in air
            if (!onGround)
            {
                // While airborne, actionTimer is held at zero every frame, so no state can time
                // out until the enemy lands. The airborne frame 10 also replaces any pose set
                // above.
                actionTimer = 0;
                bodyFrameX = 10;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        /// <summary>
        /// Each spark starts 32–63 px out from Center in a random direction and moves outward at
        /// 12–23 times that unit direction. It uses one of five sprite variants, at source x 372 to
        /// 452.
        /// </summary>
        void makeSparks(int numberOfSparks)
        {
            Vector2 dir = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i++)
            {
                dir = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dir * Game1.RandomNumber.Next(32, 64)), dir * Game1.RandomNumber.Next(12, 24), game.CurrentLevel.EntityTexture, new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 173, 20, 20), 5, 1f, 255, 18, Vector2ToRadians(dir), 0.0f, new Vector2(10, 10), 1, 0, false, 0f, Color.White);
            }
        }

        /// <summary>
        /// Scraps take their direction from GetRandomVector2(-30, 30) and start 16 times that
        /// vector from Center. They also get a random 4–6 size argument, spin from dir.X times 4,
        /// and a purple tint.
        /// </summary>
        void makeScraps(int numberOfScraps)
        {
            Vector2 dir = Vector2.Zero;
            for (int i = 0; i < numberOfScraps; i++)
            {
                dir = GetRandomVector2(-30, 30);
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dir * 16), dir * Game1.RandomNumber.Next(14, 20), game.CurrentLevel.EntityTexture, new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 133, 20, 20), Game1.RandomNumber.Next(4, 7), 1f, 255, 2, Vector2ToRadians(dir), dir.X * 4f, new Vector2(10, 10), 1, 0, false, 2f, new Color(180, 110, 173));
            }
        }

        /// <summary>
        /// Smoke puffs start 40 px out along a random direction and drift outward at 4 times that
        /// unit vector.
        /// </summary>
        void makeSmoke(int numberOfSmoke)
        {
            Vector2 dir = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i++)
            {
                dir = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (dir * 40), dir * 4, game.CurrentLevel.EntityTexture, new Rectangle(226, 331, 32, 32), 4, 1f, 255, 1, 0f, 0f, new Vector2(16, 16), 16, 5, true, 0, Color.White);
            }
        }

        void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, game.CurrentLevel.EntityTexture, new Rectangle(240, 285, 34, 34), 8, 1.01f, 255, 1, 0f, 0f, new Vector2(17, 17), 14, 1, true, 0, Color.White);
        }

        /// <summary>
        /// Returns at once if the enemy is already dead, so a repeated call plays no second sound.
        /// One of three explosion sounds is picked with equal odds. The particle burst is skipped
        /// if playedFxThisFrame is already set; otherwise it plays and sets the flag.
        /// </summary>
        protected override void Die()
        {
            //die
            if (!Alive) { return; }

            int rng = Game1.RandomNumber.Next(0, 3);
            if (rng == 0)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode1");
            }
            else if(rng == 1)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode2");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode3");
            }

            if(!playedFxThisFrame) { makeExplosion(); makeSmoke(3); makeSparks(5); makeScraps(4); playedFxThisFrame = true; }

            base.Die();
        }

        /// <summary>
        /// E_TunnelRoof is the only entity type reported as relevant; everything else returns
        /// false.
        /// </summary>
        protected override bool isRelevant(Entity entity)
        {
            if(entity is E_TunnelRoof)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Any collision delivered here destroys the enemy outright, whatever its remaining health.
        /// </summary>
        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            Die();
        }

        /// <summary>
        /// Plays one of two hurt sounds at even odds and throws five sparks unless effects already
        /// played this frame. This method does not set the flag itself.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if(Game1.GetRandomBool())
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");
            }

            if(!playedFxThisFrame) { makeSparks(5); }

            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// The body and the red overlay share the same frame column, origin and scale 4, so a 36x46
        /// source becomes 144x184 on screen; both are shifted by damageOffset. The overlay alpha is
        /// shootAlpha narrowed to a byte. The arm is drawn only during Shoot, rotated by
        /// armRotation about its pivot at armCenter.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            //draw body
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(damageOffset), new Rectangle(18 + (36 * bodyFrameX), 193, 36, 46), Color.White, 0, new Vector2(18, 23), 4, spriteEffects, 0);
            //draw red body
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(damageOffset), new Rectangle(309 + (36 * bodyFrameX), 285, 36, 46), new Color(255, 255, 255, (int)(byte)shootAlpha), 0, new Vector2(18, 23), 4, spriteEffects, 0);
            //draw gun arm
            if (state == RacerBaddieState.Shoot)
            {
                if(rocketLauncher)
                {
                    spriteBatch.Draw(game.CurrentLevel.EntityTexture, armCenter + new Vector2(damageOffset), new Rectangle(0, 193, 18, 42), Color.White, armRotation, new Vector2(9, 32), 4f, weaponEffects, 0f);
                }
                else
                {
                    spriteBatch.Draw(game.CurrentLevel.EntityTexture, armCenter + new Vector2(damageOffset), new Rectangle(2, 235, 16, 32), Color.White, armRotation, new Vector2(8f, 28f), 4f, weaponEffects, 0f);
                }
            }

            base.customDraw(spriteBatch);
        }
    }

}
