/*
 * A jet-ski rider enemy whose behaviour runs in three phases driven by scale. At scale 3 it races
 * right at speed 25 until it is 256 units plus an offset past the player. It then slows toward a
 * stop while growing to scale 4 with collisions off. Finally it turns solid and drifts left toward
 * speed -4, aiming and firing at the player with a gun or a rocket launcher. Scale also sets its
 * draw size, its brightness and where its head, arm and weapon tip sit. On death it either spawns
 * a tumbling jet ski or explodes, chosen through a counter shared by all riders.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public class E_JetSki_WithRider : Enemy
    {
        /// <summary>
        /// Scale runs from 3 on approach to 4 once in play; the zoom clamps to exactly 4 so the
        /// equality-style checks against these limits hold.
        /// </summary>
        private const float MIN_SCALE = 3;
        private const float MAX_SCALE = 4;
        #region variables
        private int xOffset = 0;
        /// <summary>
        /// shootAlpha is the flashing alpha for the rocket launcher's warning overlays; it stays 0
        /// for the gun.
        /// </summary>
        private int bodyFrameX, headFrameX, animTimer, particleTimer, shootTimer, shootAlpha;
        private float scale = MIN_SCALE;
        private E_HitBox hitBox;
        private bool rocketLauncher = false;
        /// <summary>
        /// Static, so the count of explosive deaths since the last tumbling jet ski is shared by
        /// every rider and survives resets.
        /// </summary>
        private static int deathsSinceTumbleAttack = 0;
        #endregion variables

        public E_JetSki_WithRider()
        {
            width = 200;
            height = 80;
            collidesWithEntities = true;
            collidesWithTiles = false;
            drawOnTop = false;
            Health = 16;
            MAX_HEALTH = 16;
            moneyWorth = 10;
            DAMAGE = 10;
            Knockback = 20;
        }
        public void SetMoneyWorth(int moneyWorth)
        {
            if (moneyWorth < 0)
            {
                return;
            }

            this.moneyWorth = moneyWorth;
        }

        #region properties
        /// <summary>
        /// Offsets the arm pivot by a barrel length (120 for the rocket launcher, 80 for the gun)
        /// along the arm's rotation, plus a 12-unit sideways shift whose sign flips with
        /// weaponEffects.
        /// </summary>
        private Vector2 weaponTip
        {
            get
            {
                if (rocketLauncher)
                {
                    if (weaponEffects == SpriteEffects.None)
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
                    if (weaponEffects == SpriteEffects.None)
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
        /// The unrotated up vector turned by armRotation, the same angle the arm sprite is drawn
        /// with, so shots leave along the drawn arm.
        /// </summary>
        private Vector2 shotVector
        {
            get
            {
                return Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(armRotation));
            }
        }
        /// <summary>
        /// Maps scale 3..4 onto 0..255 and clamps to at least 128: scales 3 and 3.5 both give 128,
        /// 3.75 gives 191 and 4 gives 255, so the rider brightens only late in the zoom.
        /// </summary>
        private byte tint
        {
            get
            {
                float value = (scale - MIN_SCALE) / (MAX_SCALE - MIN_SCALE);
                return (byte)MathHelper.Clamp(value * 255, 128, 255);
            }
        }
        /// <summary>
        /// Offsets are set for scale 4 and shrink in proportion; at scale 3 the head offset is
        /// (-51, -102).
        /// </summary>
        private Vector2 headCenter
        {
            get
            {
                return Center + (new Vector2(-68, -136) * (scale / 4));
            }
        }
        private Vector2 armCenter
        {
            get
            {
                return Center + (new Vector2(-40, -56) * (scale / 4));
            }
        }
        private Vector2 particleCenter
        {
            get
            {
                return Center + (new Vector2(-80, 24) * (scale / 4));
            }
        }
        /// <summary>
        /// Recomputed on every read from the player's current position, so the flip, weapon tip and
        /// shot direction all follow the player.
        /// </summary>
        private float armRotation
        {
            get
            {
                return Vector2ToRadians(Game1.Player.Center - armCenter);
            }
        }
        private SpriteEffects weaponEffects
        {
            get
            {
                // A negative angle keeps the arm unflipped; zero or positive flips it
                // horizontally.
                if (MathHelper.ToDegrees(armRotation) < 0)
                {
                    return SpriteEffects.None;
                }
                else
                {
                    return SpriteEffects.FlipHorizontally;
                }
            }
        }
        #endregion properties

        public override void Reset()
        {
            // A new hit box is requested from the factory on every Reset and is placed relative to
            // this rider each update.
            hitBox = EntityFactory.getInstance().makeE_HitBox(this, 80, 80);
            bodyFrameX = 0;
            headFrameX = 0;
            particleTimer = 0;
            animTimer = 0;
            drawOnTop = false;
            xOffset = 0;
            Velocity = Vector2.Zero;
            scale = MIN_SCALE;
            ignoreAllCollisions = true;
            // This 2000 is always replaced below by a random delay that depends on rocketLauncher
            // as it stands now. SetParameters must therefore run before Reset for the first delay
            // to match the weapon.
            shootTimer = 2000;
            shootAlpha = 0;
            if (rocketLauncher)
            {
                shootTimer = Game1.RandomNumber.Next(1500, 2500);
            }
            else
            {
                // The timer counts down only once scale reaches 4, so this delay starts when the
                // rider is in play.
                shootTimer = Game1.RandomNumber.Next(150, 500);
            }

            base.Reset();
        }
        /// <summary>
        /// Also sets health: 24 with the rocket launcher and 16 with the gun. xOffset lengthens the
        /// intro run past the player.
        /// </summary>
        public void SetParameters(bool rocketLauncher, int xOffset)
        {
            this.xOffset = xOffset;
            this.rocketLauncher = rocketLauncher;
            if (rocketLauncher)
            {
                Health = 24;
                MAX_HEALTH = 24;
            }
            else
            {
                Health = 16;
                MAX_HEALTH = 16;
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            #region update position
            #region intro
            // The exact float comparison works because Reset sets scale to MIN_SCALE exactly; once
            // the zoom adds to it, this branch never runs again. xOffset is divided by the camera
            // zoom, so an offset of 200 at zoom 2 adds 100 units to the 256.
            if (scale == MIN_SCALE && Center.X < Game1.Player.Center.X + 256 + (xOffset / Game1.Camera.FinalZoom))
            {
                ignoreAllCollisions = true;
                Velocity = new Vector2(25, 0);
            }
            #endregion intro
            #region zoom in using lerp and scale
            else if (scale < MAX_SCALE)
            {
                ignoreAllCollisions = true;
                // Moves velocity 6.5% of the way toward zero per update, scaled by TimeSpeed; at
                // TimeSpeed 1, a speed of 25 becomes 23.375 after one update.
                Vector2 zoomV = (Vector2.Lerp(Velocity, Vector2.Zero, 0.065f) - Velocity) * Game1.TimeSpeed;
                Velocity = Velocity + zoomV;
                // At TimeSpeed 1 the scale rises 0.02 per update, so the zoom from 3 to 4 takes
                // about 50 updates.
                scale = scale + (0.02f * Game1.TimeSpeed);
                if (scale >= 4)
                {
                    scale = 4;
                }
            }
            #endregion zoom in using lerp and scale
            #region jetski moving position
            else
            {

                // Only in this phase does the rider collide and draw on top.
                ignoreAllCollisions = false;
                drawOnTop = true;
                // Closes 7.5% of the gap to (-4, 0) per update at TimeSpeed 1. From rest, the
                // horizontal speed passes -3 after 18 updates, and -3 is the speed onCollision
                // needs for a full death.
                Vector2 V = (Vector2.Lerp(Velocity, new Vector2(-4, 0), 0.075f) - Velocity) * Game1.TimeSpeed;
                Velocity = Velocity + V;
            }
            #endregion jetski moving position
            #endregion update position

            #region shooting
            if (scale >= MAX_SCALE)
            {
                // Elapsed time is scaled by the difficulty engine's modifier before it is
                // subtracted.
                shootTimer -= (int)(elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Enemy_ElapsedTimeModifier);
            }
            if (shootTimer <= 0) //weapon shot
            {
                if (rocketLauncher)//barz rocket launcher
                {
                    EntityFactory.getInstance().makeEB_BazookaShot(weaponTip, shotVector);
                    shootTimer = Game1.RandomNumber.Next(1200, 2500);
                }
                else //gun
                {
                    // The gun's shot direction is turned by a random -10..9 degrees before firing.
                    EntityFactory.getInstance().makeEB_GunBullet(weaponTip, Vector2.Transform(shotVector, Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-10, 10)))));
                    shootTimer = Game1.RandomNumber.Next(800, 1750);
                }
            }
            else //weapon animation
            {
                if (rocketLauncher)
                {
                    // Under 900 ms before a rocket, shootAlpha climbs 20 per update and wraps to 0
                    // after 180, a 10-update flash cycle on the skids and head-light overlays;
                    // above 900 ms it stays 0.
                    if (shootTimer < 900) //barz rocket launcher
                    {
                        shootAlpha += 20;
                        if (shootAlpha > 192) //alpha overflow
                        {
                            shootAlpha = 0;
                        }
                    }
                    else
                    {
                        shootAlpha = 0;
                    }
                }
            }
            #endregion shooting
            #region riding anim

            // After the base update, the hit box is placed at (-16, -84) from the centre.
            base.customUpdate(elapsedTimeMilliseconds);
            hitBox.PositionHitbox_RelativeToParentCenter(new Vector2(-16, -84), 0, false, false);

            #region lerp anim
            // While the rider is still zooming, the base update runs twice more (three times in
            // total this update), and the hit box is moved 9999 units up and left of the centre.
            if (scale < MAX_SCALE)
            {
                //anim lerping in
                base.customUpdate(elapsedTimeMilliseconds);
                base.customUpdate(elapsedTimeMilliseconds);
                hitBox.PositionHitbox_RelativeToParentCenter(new Vector2(-9999), 0, false, false);
            }
            #endregion lerp anim

            #region body animate
            // Three body frames, each held for just over 66 ms; the timer resets to 0, so leftover
            // time is dropped.
            animTimer += elapsedTimeMilliseconds;
            if (animTimer > 66)
            {
                bodyFrameX += 1;
                if (bodyFrameX > 2)
                {
                    bodyFrameX = 0;
                }
                animTimer = 0;
            }
            #endregion body animate

            #region aim
            // Horizontal distance wins: a player more than 128 units to either side picks frame 1
            // (left) or 0 (right). Only inside that band does being more than 64 units above pick
            // frame 3; otherwise the frame is 2.
            if (Game1.Player.Center.X < Center.X - 128)
            {
                headFrameX = 1;
            }
            else if (Game1.Player.Center.X > Center.X + 128)
            {
                headFrameX = 0;
            }
            else if (Game1.Player.Center.Y < Center.Y - 64)
            {
                headFrameX = 3;
            }
            else
            {
                headFrameX = 2;
            }
            #endregion aim 

            #region antilogout protection
            // Leaving past the camera's left edge clears Alive directly instead of calling Die, so
            // no gibs, sounds or tumble roll happen.
            if (Center.X < Game1.Camera.ViewArea.Left)
            {
                //outside of camera area - kill self
                Alive = false;
            }
            #endregion antilogout protection

            #region particles
            // About every 83 ms a particle leaves particleCenter moving left at 16 with a vertical
            // jitter of -3..3, sized by scale and shaded by tint like the body.
            particleTimer += elapsedTimeMilliseconds;
            if (particleTimer > 83)
            {
                particleTimer = 0;
                ParticleFactory.getInstance().MakeGenericParticle(particleCenter,
                    new Vector2(-16, Game1.RandomNumber.Next(-3, 4)),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(18, 55, 32, 32),
                    scale,
                    1f,
                    192,
                    1,
                    0,
                    0,
                    new Vector2(16, 16),
                    32,
                    5,
                    true,
                    0f,
                    new Color(tint, tint, tint));
            }
            #endregion particles
            #endregion riding anim
        }

        protected override void Die()
        {
            #region make blood particles

            // Blood and body-part gibs (sail, two legs and the weapon matching the rider's type)
            // always spawn before the tumble-or-explode choice.
            makeBloodSplat(3.5f);
            makeBloodGib();
            makeBloodGib();
            makeBloodGib();
            makeBloodGib();

            #region effect gibs (not blood)

            //girl sail gib
            ParticleFactory.getInstance().MakeGenericParticle(Center,
                new Vector2(-3, -7),
                game.CurrentLevel.EntityTexture,
                new Rectangle(18, 111, 14, 18),
                4,
                1f,
                255,
                6,
                0,
                3,
                new Vector2(7, 9),
                1,
                1,
                false,
                2,
                Color.White);
            //left leg
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(-12, 56),
                new Vector2(-5, -5),
                game.CurrentLevel.EntityTexture,
                new Rectangle(32, 113, 10, 16),
                5,
                1f,
                255,
                6,
                0,
                0.4f,
                new Vector2(5, 8),
                1,
                1,
                false,
                2,
                Color.White);
            //right leg
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(12, 56),
                new Vector2(3, -8),
                game.CurrentLevel.EntityTexture,
                new Rectangle(32, 113, 10, 16),
                5,
                1f,
                255,
                6,
                0,
                -0.9f,
                new Vector2(5, 8),
                1,
                1,
                false,
                2,
                Color.White);
            //weapon
            if (rocketLauncher)
            {
                ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(0, -96),
                Entity.GetRandomVector2(-40, 20) * 10,
                game.CurrentLevel.EntityTexture,
                new Rectangle(189, 34, 26, 21),
                4,
                1f,
                255,
                6,
                0,
                -5,
                new Vector2(13, 10),
                1,
                1,
                false,
                2,
                Color.White);
            }
            else
            {
                ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(0, -96),
                Entity.GetRandomVector2(-40, 20) * 10,
                game.CurrentLevel.EntityTexture,
                new Rectangle(81, 34, 26, 21),
                4,
                1f,
                255,
                6,
                0,
                -5,
                new Vector2(13, 10),
                1,
                1,
                false,
                2,
                Color.White);
            }

            #endregion effect gibs (not blood)

            #endregion make blood particles

            // && binds tighter than ||, so this reads as (difficulty level 2 or above and a 1-in-4
            // roll) or more than 4 counted explosions. On level 2, for example, five explosions in
            // a row raise the counter to 5, and the next death always tumbles and resets it.
            if (((int)(Game1.DifficultyLevel) >= 2) && Game1.RandomNumber.Next(0, 4) == 0 || (deathsSinceTumbleAttack > 4))
            {
                // The tumbling jet ski starts with a horizontal speed of -30..-21 and a vertical
                // speed of 10.
                EntityFactory.getInstance().MakeE_JetSki_Tumbling(Center, new Vector2(Game1.RandomNumber.Next(-30, -20), 10));
                deathsSinceTumbleAttack = 0;
            }
            else
            {
                Vector2 rV = Vector2.Zero;

                // Explosion branch: a basic explosion, four particles thrown out from 32 units
                // around the centre, and four debris pieces, each cut from one of five 16×16
                // cells.
                ParticleFactory.getInstance().MakeP_BasicExplosion(Center);
                for (int i = 0; i < 4; i++)
                {
                    rV = GetRandom360Vector2();
                    ParticleFactory.getInstance().MakeGenericParticle(Center + rV * 32,
                        rV * 4,
                        game.CurrentLevel.EntityTexture,
                        new Rectangle(18, 55, 32, 32),
                        4,
                        1f,
                        255,
                        1,
                        0,
                        0,
                        new Vector2(16, 16),
                        16,
                        5,
                        true,
                        0f,
                        Color.White);
                }
                for (int i = 0; i < 4; i++)
                {
                    rV = Entity.GetRandomVector2(-80, 0);
                    ParticleFactory.getInstance().MakeGenericParticle(Center + rV * 32,
                        rV * Game1.RandomNumber.Next(16, 25),
                        game.CurrentLevel.EntityTexture,
                        new Rectangle(206 + (16 * Game1.RandomNumber.Next(0, 5)), 113, 16, 16),
                        Game1.RandomNumber.Next(4, 8),
                        1f,
                        255,
                        2,
                        Vector2ToRadians(rV),
                        Game1.RandomNumber.Next(-8, 8),
                        new Vector2(8, 8),
                        1,
                        0,
                        false,
                        3.25f,
                        Color.White);
                }

                MIRIZOAudioEngine.GetInstance().PlaySound("destructible_3");

                // The counter only grows at difficulty level 2 or above.
                if ((int)(Game1.DifficultyLevel) >= 2)
                {
                    deathsSinceTumbleAttack++;
                }
            }

            // Played on both branches, before the base death handling.
            MIRIZOAudioEngine.GetInstance().PlaySound("baddie_die2");
            base.Die();
        }

        protected override bool isRelevant(Entity entity)
        {
            // Only E_TunnelRoof entities count as relevant here; every other type returns false.
            if (entity is E_TunnelRoof)
            {
                return true;
            }
            return false;
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            // Only a rider moving left faster than 3 gets the full Die, with gibs and the tumble
            // roll; a slower one is removed silently by clearing Alive.
            if (Velocity.X < -3) //at full speed, can break spikes
            {
                Die();
            }
            else
            {
                Alive = false;//bump
            }
        }

        #region blood and gibs
        private void makeBloodGib()
        {
            // This local scale hides the field and is a random 4.0..5.0 in tenths, so gib size
            // does not follow the rider's zoom.
            float scale = Game1.RandomNumber.Next(40, 51) / 10f;
            Vector2 rand = GetRandom360Vector2();
            // Gibs start at the same (-24, -48) offset as the splat and move in a random direction
            // with a speed factor of 5..9.
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(-24, -48),
                rand * Game1.RandomNumber.Next(5, 10), //lower speed
                game.CurrentLevel.EntityTexture,
                new Rectangle(0, 221, 12, 12),
                scale,
                0.975f,
                224,
                6,
                0,
                0,
                new Vector2(6),
                1,
                0,
                false,
                1f,
                Color.White);
        }
        private void makeBloodSplat(float initScale)
        {
            // A single 60×60 splat with a random rotation, at the scale passed in (3.5 from Die).
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(-24, -48),
                Vector2.Zero,
                game.CurrentLevel.EntityTexture,
                new Rectangle(12, 221, 60, 60),
                initScale,
                1.025f,
                224,
                12,
                Vector2ToRadians(GetRandom360Vector2()),
                0,
                new Vector2(30),
                1,
                0,
                false,
                0,
                Color.White);
        }
        #endregion blood and gibs

        /// <summary>
        /// Layer order is body, skids overlay, head, head light, arm. Every layer is shifted by
        /// damageOffset on both axes; the tinted layers use tint and the two overlays use
        /// shootAlpha.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            //body
            spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                Center + (new Vector2(damageOffset)),
                new Rectangle(bodyFrameX * 80, 0, 80, 34),
                new Color(tint, tint, tint),
                0,
                new Vector2(48, 19),
                scale,
                SpriteEffects.None,
                0);
            //jet skids
            spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                Center + (new Vector2(damageOffset)),
                new Rectangle(126, 87, 80, 34),
                new Color(255, 255, 255, (int)(byte)shootAlpha),
                0,
                new Vector2(48, 19),
                scale,
                SpriteEffects.None,
                0);
            //head
            if (rocketLauncher)
            {
                // Rocket riders use the head cells starting 108 pixels to the right. The head
                // layers use origin (0, 0), so headCenter is the sprite's top-left corner.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                    headCenter + (new Vector2(damageOffset)),
                    new Rectangle(108 + headFrameX * 27, 34, 27, 21),
                    new Color(tint, tint, tint),
                    0,
                    new Vector2(0, 0),
                    scale,
                    SpriteEffects.None,
                    0);
            }
            else
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                    headCenter + (new Vector2(damageOffset)),
                    new Rectangle(headFrameX * 27, 34, 27, 21),
                    new Color(tint, tint, tint),
                    0,
                    new Vector2(0, 0),
                    scale,
                    SpriteEffects.None,
                    0);
            }
            //head light
            spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                    headCenter + (new Vector2(damageOffset)),
                    new Rectangle(18 + headFrameX * 27, 87, 27, 21),
                    new Color(255, 255, 255, (int)(byte)shootAlpha),
                    0,
                    new Vector2(0, 0),
                    scale,
                    SpriteEffects.None,
                    0);
            //arm
            if (rocketLauncher)
            {
                // The arm rotates about a pivot low in its cell, (9, 32) for the rocket launcher
                // and (8, 28) for the gun, and flips with weaponEffects.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                    armCenter + (new Vector2(damageOffset)),
                    new Rectangle(0, 55, 18, 42),
                    new Color(tint, tint, tint),
                    armRotation,
                    new Vector2(9, 32),
                    scale,
                    weaponEffects,
                    0);
            }
            else
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                    armCenter + (new Vector2(damageOffset)),
                    new Rectangle(2, 97, 16, 32),
                    new Color(tint, tint, tint),
                    armRotation,
                    new Vector2(8, 28),
                    scale,
                    weaponEffects,
                    0);
            }
            base.customDraw(spriteBatch);
        }
    }
}
