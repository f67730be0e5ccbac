/*
 * Flies a large invincible boss ship that drifts to random points inside the camera view, aims
 * turret guns and a cannon at the player, and opens a door from time to time to release racer
 * baddies. Reset builds the hitboxes, sets staggered start timers and applies the difficulty
 * settings. customUpdate advances timers, steers, fires, moves, animates and then repositions the
 * hitboxes, and customDraw renders the sprite layers from the state update leaves. Offsets are in
 * sprite pixels multiplied by the 4x draw scale. After AllDone is called, attacks stop and the
 * ship heads for a fixed far X position.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class E_BunnyShuttle : Enemy
    {
        /// <summary>
        /// Reset creates these and customUpdate moves them each update to fixed offsets from
        /// Center; the gun boxes also serve as aim origins and muzzle anchors.
        /// </summary>
        E_HitBox hb_gunF, hb_gunM, hb_gunB, hb_gunCannon;
        E_HitBox hb_bodyF, hb_bodyB;

        int rocketFlameY, rocketFlameTimer;
        int smokeTimer;

        /// <summary>
        /// targetX and targetY are the point the ship eases toward; their timers count up until a
        /// new target is rolled.
        /// </summary>
        int targetX, targetY, targetXTimer, targetYTimer;
        /// <summary>
        /// Current aim direction of each weapon, eased toward the player each update rather than
        /// snapped.
        /// </summary>
        Vector2 shotVector_gunF, shotVector_gunM, shotVector_gunB, shotVector_cannon;
        int shotTimerF, shotTimerM, shotTimerB;
        int shuttleDoorTimer, baddiesSpawned;

        bool shuttleOpen = false;
        int shotTimerCannon = 0;

        Vector2 leadVector = Vector2.Zero;
        bool allDone = false;

        /// <summary>
        /// Shot timers restart at a random value in [MIN, MIN + VARIANCE), so a larger MIN shortens
        /// the wait before the next shot. Reset overrides MIN_SHOT_TIME, SHOT_VARIANCE and
        /// MIN_CANNON_TIME per difficulty, while CANNON_VARIANCE keeps 500.
        /// </summary>
        int MIN_SHOT_TIME = -250, MIN_CANNON_TIME = -250; 
        int SHOT_VARIANCE = 500, CANNON_VARIANCE = 500;

        /// <summary>
        /// Scratch vector, reused for each weapon's direction to the player.
        /// </summary>
        Vector2 helperVector = Vector2.Zero;

        public E_BunnyShuttle() : base()
        {
            width = 320; height = 320;

            // With no weight and no tile or entity collision, the position comes only from the
            // lerp in customUpdate.
            Weight = 0f; collidesWithEntities = false; collidesWithTiles = false;

            alwaysUpdate = true;

            Invincible = true;

            this.Health = 9999;
            MAX_HEALTH = 9999; moneyWorth = 0;

            DAMAGE = 10; Knockback = 40;
        }

        public override void Reset()
        {
            rocketFlameY = 0; rocketFlameTimer = 0; smokeTimer = 0;

            // The timers start at 9999 so the first update picks a movement target at once.
            targetX = 0; targetY = 200; targetXTimer = 9999; targetYTimer = 9999;

            shotVector_gunF = Vector2.One; shotVector_gunM = Vector2.One; shotVector_gunB = Vector2.One; shotVector_cannon = Vector2.One;

            // Every Reset makes new hitboxes through the entity factory, each tied to this ship.
            hb_gunF = EntityFactory.getInstance().makeE_HitBox(this, 128, 128, true);
            hb_gunM = EntityFactory.getInstance().makeE_HitBox(this, 128, 128, true);
            hb_gunB = EntityFactory.getInstance().makeE_HitBox(this, 128, 128, true);
            hb_gunCannon = EntityFactory.getInstance().makeE_HitBox(this, 64, 64, true);

            hb_bodyF = EntityFactory.getInstance().makeE_HitBox(this, 200, 200, true);
            hb_bodyB = EntityFactory.getInstance().makeE_HitBox(this, 200, 320, true);

            // Negative starts stagger the opening volley. With thresholds of 1500, 1250, 1375 and
            // 2000, the front gun first fires after 2500 ms, the middle after 3250, the back after
            // 4375 and the cannon after 7000, and the door is first checked after 10000 ms.
            shotTimerF = -1000; shotTimerM = -2000; shotTimerB = -3000;

            shotTimerCannon = -5000;

            shuttleDoorTimer = -7500;

            baddiesSpawned = 0;

            allDone = false;

            // On Easy the gun timers restart at 0..399, so the front gun waits 1101 to 1500 ms,
            // while VeryHard gives 500..899 and a wait of 601 to 1000 ms. The cannon waits 2501 to
            // 3000 ms on Easy and 1901 to 2400 ms on VeryHard. A difficulty that matches no case
            // keeps the earlier values.
            switch ((int)Game1.DifficultyLevel)
            {
                case (int)DifficultyLevel.Easy:

                    MIN_SHOT_TIME = 0;
                    SHOT_VARIANCE = 400;

                    MIN_CANNON_TIME = -1000;

                    break;
                case (int)DifficultyLevel.Normal:

                    MIN_SHOT_TIME = 200;
                    SHOT_VARIANCE = 400;

                    MIN_CANNON_TIME = -800;


                    break;
                case (int)DifficultyLevel.Hard:

                    MIN_SHOT_TIME = 350;
                    SHOT_VARIANCE = 400;

                    MIN_CANNON_TIME = -600;

                    break;
                case (int)DifficultyLevel.VeryHard:

                    MIN_SHOT_TIME = 500;
                    SHOT_VARIANCE = 400;

                    MIN_CANNON_TIME = -400;

                    break;
            }

            base.Reset();
        }

        /// <summary>
        /// After this call customUpdate stops all firing and spawning and only moves the ship.
        /// </summary>
        public void AllDone() { allDone = true; }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Sends the ship toward X = 250 tiles and shuts the door; Y keeps its last target.
            if (allDone)
            {
                targetX = 250 * Game1.TileSize;

                shuttleOpen = false;
            }
            else
            {
                targetXTimer += elapsedTimeMilliseconds;
                // New X lies between 10 tiles in from the view's left edge and 2 tiles in from its
                // right edge. The timer restarts at 0..999, so the next roll comes 1501 to 2500 ms
                // later.
                if (targetXTimer > 2500)
                {
                    targetX = Game1.RandomNumber.Next(Game1.Camera.ViewArea.Left + (10 * Game1.TileSize), Game1.Camera.ViewArea.Right - (2 * Game1.TileSize));
                    targetXTimer = Game1.RandomNumber.Next(0, 1000);
                }

                targetYTimer += elapsedTimeMilliseconds;
                // Y is rolled between 4 and 8 tiles every 251 to 1000 ms.
                if (targetYTimer > 1000)
                {
                    targetY = Game1.RandomNumber.Next(4 * Game1.TileSize, 8 * Game1.TileSize);
                    targetYTimer = Game1.RandomNumber.Next(0, 750);
                }

                if (shuttleOpen)
                {
                    shuttleDoorTimer += elapsedTimeMilliseconds;
                    // While the door is open, one baddie spawns after each 300+ ms, 136 to 260 px
                    // right of and 200 px below Center. A 1-in-5 roll passes true to the factory.
                    // After three spawns the door closes.
                    if (shuttleDoorTimer > 300)
                    {
                        if (Game1.RandomNumber.Next(0, 5) == 0) EntityFactory.getInstance().MakeE_RacerBaddie(Center + new Vector2(Game1.RandomNumber.Next(34, 66), 50) * 4, true);
                        else EntityFactory.getInstance().MakeE_RacerBaddie(Center + new Vector2(Game1.RandomNumber.Next(34, 66), 50) * 4, false);

                        baddiesSpawned++;

                        shuttleDoorTimer = 0;

                        if (baddiesSpawned >= 3)
                            shuttleOpen = !shuttleOpen;
                    }
                }
                else
                {
                    // The count is cleared on every closed update, so each opening again yields
                    // three baddies.
                    baddiesSpawned = 0;

                    shuttleDoorTimer += elapsedTimeMilliseconds;
                    if (shuttleDoorTimer > 2500)
                    {
                        shuttleDoorTimer = 0;

                        // Every 2500+ ms the door opens only if at most two racer baddies are
                        // active; otherwise the check waits another full period.
                        if (EntityFactory.FindAllActive<E_RacerBaddie>().Count <= 2)
                        {
                            MIRIZOAudioEngine.GetInstance().PlaySound("shuttle_open");

                            shuttleOpen = !shuttleOpen;
                        }
                    }
                }

                // Y is clamped to zero so the gun never aims above horizontal (screen Y grows
                // downward). The zero check skips normalizing a zero vector, which happens when
                // the player is straight above the gun.
                helperVector = Game1.Player.Center - hb_gunF.Center; if (helperVector.Y < 0f) helperVector.Y = 0f; if (helperVector != Vector2.Zero) helperVector.Normalize();
                // Turn rates per update, scaled by TimeSpeed, are 0.075 for the front gun, 0.05
                // for the back and 0.025 for the middle.
                shotVector_gunF = Vector2.Lerp(shotVector_gunF, helperVector, 0.075f * Game1.TimeSpeed);

                shotTimerF += elapsedTimeMilliseconds;

                // If the player is right of the ship, the bullet gets 1.0 to 1.9 times the aim X
                // added on top. If the player is left, half the aim X is taken away, weakening the
                // horizontal part.
                leadVector = Vector2.Zero;
                if (Game1.Player.Center.X > Center.X) leadVector.X = helperVector.X * (Game1.RandomNumber.Next(10, 20) * 0.1f);
                else leadVector.X = -helperVector.X * 0.5f;

                if (shotTimerF > 1500)
                {
                    shotTimerF = Game1.RandomNumber.Next(MIN_SHOT_TIME, MIN_SHOT_TIME + SHOT_VARIANCE);

                    // The bullet spawns 120 px along the aim, its direction turned by a random
                    // -4.0 to 3.9 degrees, plus the lead.
                    EntityFactory.getInstance().makeEB_GunBullet(hb_gunF.Center + shotVector_gunF * 120, Vector2.Transform(shotVector_gunF, Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-40, 40) * 0.1f))) + leadVector);
                }

                // The middle gun fires only on Hard and above, which relies on the enum order; its
                // hitbox still exists and moves on lower levels.
                if ((int)Game1.DifficultyLevel >= (int)DifficultyLevel.Hard)
                {
                    helperVector = Game1.Player.Center - hb_gunM.Center; if (helperVector.Y < 0f) helperVector.Y = 0f; if (helperVector != Vector2.Zero) helperVector.Normalize();
                    shotVector_gunM = Vector2.Lerp(shotVector_gunM, helperVector, 0.025f * Game1.TimeSpeed);

                    shotTimerM += elapsedTimeMilliseconds;

                    leadVector = Vector2.Zero;
                    if (Game1.Player.Center.X > Center.X) leadVector.X = helperVector.X * (Game1.RandomNumber.Next(10, 20) * 0.1f);
                    else leadVector.X = -helperVector.X * 0.5f;

                    if (shotTimerM > 1250)
                    {
                        shotTimerM = Game1.RandomNumber.Next(MIN_SHOT_TIME, MIN_SHOT_TIME + SHOT_VARIANCE);

                        EntityFactory.getInstance().makeEB_GunBullet(hb_gunM.Center + shotVector_gunM * 120, Vector2.Transform(shotVector_gunM, Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-40, 40) * 0.1f))) + leadVector);
                    }
                }

                helperVector = Game1.Player.Center - hb_gunB.Center; if (helperVector.Y < 0f) helperVector.Y = 0f; if (helperVector != Vector2.Zero) helperVector.Normalize();
                shotVector_gunB = Vector2.Lerp(shotVector_gunB, helperVector, 0.05f * Game1.TimeSpeed);

                shotTimerB += elapsedTimeMilliseconds;

                leadVector = Vector2.Zero;
                if (Game1.Player.Center.X > Center.X) leadVector.X = helperVector.X * (Game1.RandomNumber.Next(10, 20) * 0.1f);
                else leadVector.X = -helperVector.X * 0.5f;

                if (shotTimerB > 1375)
                {
                    shotTimerB = Game1.RandomNumber.Next(MIN_SHOT_TIME, MIN_SHOT_TIME + SHOT_VARIANCE);

                    EntityFactory.getInstance().makeEB_GunBullet(hb_gunB.Center + shotVector_gunB * 120, Vector2.Transform(shotVector_gunB, Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-40, 40) * 0.1f))) + leadVector);
                }

                // The cannon can aim in any direction, with no clamp and no zero check.
                helperVector = Game1.Player.Center - hb_gunCannon.Center; helperVector.Normalize();
                shotVector_cannon = Vector2.Lerp(shotVector_cannon, helperVector, 0.05f * Game1.TimeSpeed);

                shotTimerCannon += elapsedTimeMilliseconds;

                if (shotTimerCannon > 2000)
                {
                    shotTimerCannon = Game1.RandomNumber.Next(MIN_CANNON_TIME, MIN_CANNON_TIME + CANNON_VARIANCE);

                    // The shell spawns 160 px (64 * 2.5) along the aim and is given the unit aim
                    // vector as its direction.
                    EntityFactory.getInstance().makeEB_BazookaShot(hb_gunCannon.Center + shotVector_cannon * 64 * 2.5f, shotVector_cannon);
                }
            }

            // Exponential easing: each update covers 1.25% of the X gap and 2.5% of the Y gap,
            // times TimeSpeed. For example, 400 px away in X moves 5 px at TimeSpeed 1. It runs in
            // both modes.
            Center = new Vector2(MathHelper.Lerp(Center.X, targetX, 0.0125f * Game1.TimeSpeed), MathHelper.Lerp(Center.Y, targetY, 0.025f * Game1.TimeSpeed));

            base.customUpdate(elapsedTimeMilliseconds);

            // Integer 1000 / 32 is 31, so the flame frame cycles 0, 1, 2 after each 31+ ms.
            rocketFlameTimer += elapsedTimeMilliseconds; if (rocketFlameTimer > (1000 / 32))
            {
                rocketFlameY++; if (rocketFlameY > 2) rocketFlameY = 0;

                rocketFlameTimer = 0;
            }

            smokeTimer += elapsedTimeMilliseconds;
            // Every 83+ ms, two smoke particles spawn with random jitter around the two exhaust
            // points, moving left at 16.
            if (smokeTimer > 1000 / 12)
            {
                smokeTimer = 0;
                ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(-108, 10) * 4 + new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-20, 20)) * 4, new Vector2(-4 * 4, Game1.RandomNumber.Next(-3, 4)), game.CurrentLevel.EntityTexture, new Rectangle(18, 55, 32, 32), 4f, 1f, 192, 1, 0, 0, new Vector2(16, 16), 4 * 8, 5, true, 0, Color.White);
                ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(-105, -30) * 4 + new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-20, 20)) * 4, new Vector2(-4 * 4, Game1.RandomNumber.Next(-3, 4)), game.CurrentLevel.EntityTexture, new Rectangle(18, 55, 32, 32), 4f, 1f, 192, 1, 0, 0, new Vector2(16, 16), 4 * 8, 5, true, 0, Color.White);
            }

            // Hitboxes are placed after the move, so the next update aims and fires from where the
            // ship ends this one.
            hb_bodyF.Center = Center + new Vector2(66, 11) * 4;
            hb_bodyB.Center = Center + new Vector2(-66, 0) * 4;
            hb_gunF.Center = Center + new Vector2(-2, 40) * 4;
            hb_gunM.Center = Center + new Vector2(-36, 39) * 4;
            hb_gunB.Center = Center + new Vector2(-70, 35) * 4;

            hb_gunCannon.Center = Center + new Vector2(-52, 7) * 4;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Flames are drawn before the body so the body covers them; the frame number picks a
            // 100 px column of the strip.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(-172, -55) * 4, new Rectangle(rocketFlameY * 100, 337, 100, 56), Color.White, 0, new Vector2(0, 0), 4f, 0, 0);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(-186, -19) * 4, new Rectangle(rocketFlameY * 100, 337, 100, 56), Color.White, 0, new Vector2(0, 0), 4f, 0, 0);

            // Next(-3, 3) gives a single value for both axes, shaking the body diagonally by -3 to
            // 2 px.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(Game1.RandomNumber.Next(-3, 3)), new Rectangle(140, 221, 216, 116), Color.White, 0, new Vector2(110, 58), 4f, 0, 0);

            // The door panel is drawn only while the door is closed.
            if (!shuttleOpen)
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(15, 25) * 4, new Rectangle(72, 255, 68, 20), Color.White, 0, new Vector2(0, 0), 4f, 0, 0);

            // Each turret is rotated by its Vector2ToRadians aim angle minus 45 degrees around its
            // sprite center; the middle one is drawn only on Hard and above, matching update.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, hb_gunCannon.Center, new Rectangle(84, 275, 56, 56), Color.White, Vector2ToRadians(shotVector_cannon) + MathHelper.ToRadians(-45), new Vector2(28), 4f, 0, 0);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, hb_gunB.Center, new Rectangle(44, 281, 40, 40), Color.White, Vector2ToRadians(shotVector_gunB) + MathHelper.ToRadians(-45), new Vector2(20), 4f, 0, 0);
            if ((int)Game1.DifficultyLevel >= (int)DifficultyLevel.Hard)
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, hb_gunM.Center, new Rectangle(44, 281, 40, 40), Color.White, Vector2ToRadians(shotVector_gunM) + MathHelper.ToRadians(-45), new Vector2(20), 4f, 0, 0);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, hb_gunF.Center, new Rectangle(44, 281, 40, 40), Color.White, Vector2ToRadians(shotVector_gunF) + MathHelper.ToRadians(-45), new Vector2(20), 4f, 0, 0);

            base.customDraw(spriteBatch);
        }
    }
}
