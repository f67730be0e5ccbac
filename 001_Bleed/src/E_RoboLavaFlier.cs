/*
 * Drives a flying enemy that drifts around its spawn point, fires paired energy shots at the
 * player on a timer, and on the hardest settings charges the player once its health drops. Each
 * customUpdate picks a target velocity, either a patrol inside a box around startPos or a straight
 * line to the player, and eases the real velocity toward it. It then advances the shot timer and,
 * after the base update, turns the head toward the player. SetParameters records startPos, and
 * Reset seeds the patrol velocity, charge speed and first shot delay.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace RenneVel
{
    public class E_RoboLavaFlier : Enemy
    {
        /// <summary>
        /// Half-sizes of the patrol box around startPos: the flier turns back once its centre is
        /// more than 128 units sideways or 48 units vertically away.
        /// </summary>
        private const int IDLE_BOUNDARY_X = 128;
        private const int IDLE_BOUNDARY_Y = 48;
        private const int IDLE_MOVE_SPEED_MIN = 6;
        private const int IDLE_MOVE_SPEED_MAX = 12;
        /// <summary>
        /// Fraction of the gap to targetVelocity closed per update, not scaled by elapsed time. A
        /// velocity of 0 heading toward 10 becomes 0.25 after one update and about 2.2 after ten.
        /// </summary>
        private const float MOVE_LERP = 0.025f;
        private Vector2 startPos;
        private Vector2 targetVelocity = Vector2.Zero;

        /// <summary>
        /// After each shot the timer restarts at a random value from -600 up to 0, so gaps between
        /// volleys run from 1500 to about 2100 scaled ms.
        /// </summary>
        private const int TIME_BETWEEN_SHOTS = 1500;
        private const int SHOT_TIME_VARIANCE = 600;
        private int SHOT_SPEED = 15;
        /// <summary>
        /// On difficulties above 2, charging starts once Health falls below 70% of MAX_HEALTH,
        /// which is 10.5 at the starting 15.
        /// </summary>
        private const float CHARGE_HEALTH_PERCENT = 0.7f;

        private int wingTimer = 0;
        private int wingFrameX = 0;
        private int bodyTimer = 0;
        private int bodyFrameX = 0;

        private int shotTimer = 0;

        /// <summary>
        /// Chase speed per update, reassigned by difficulty in Reset; a level outside 0 to 3 keeps
        /// the previous value.
        /// </summary>
        private int CHARGE_MOVE_SPEED = 16;

        private int headFrameX = 0;
        private SpriteEffects spriteEffects = SpriteEffects.None;
        private float headRotation = 0;

        public E_RoboLavaFlier()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;

            width = 48;
            height = 120;
            Weight = 0;
            Health = 15; MAX_HEALTH = 15;
            DAMAGE = 10;
            Knockback = 20;
            Invincible = false;
            Unflinching = false;
            moneyWorth = 10;
        }

        /// <summary>
        /// Records the teleport point as the centre of the patrol box; without this call startPos
        /// stays at zero.
        /// </summary>
        public void SetParameters(Vector2 position)
        {
            Teleport(position);
            this.startPos = position;
        }

        /// <summary>
        /// base.Reset runs first. Then each patrol axis gets a random speed between 6 and 12, and a
        /// separate Next(0, 2) coin flip gives it a sign, for example (9, -7).
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            targetVelocity.X = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
            targetVelocity.Y = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
            if (Game1.RandomNumber.Next(0, 2) == 0)
                targetVelocity.X *= -1;
            if (Game1.RandomNumber.Next(0, 2) == 0)
                targetVelocity.Y *= -1;

            switch ((int)Game1.DifficultyLevel)
            {
                case 0: // Noob
                    CHARGE_MOVE_SPEED = 14;
                    break;
                case 1: // Easy
                    CHARGE_MOVE_SPEED = 14;
                    break;
                case 2: // Normal
                    CHARGE_MOVE_SPEED = 16;
                    break;
                case 3: // Hard
                    CHARGE_MOVE_SPEED = 18;
                    break;

            }

            // The first shot delay is shortened by starting the timer at 200 to 600, so the first
            // volley comes after roughly 900 to 1300 scaled ms.
            shotTimer = Game1.RandomNumber.Next(200, SHOT_TIME_VARIANCE);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Enemy behaviour
            if ((int)Game1.DifficultyLevel <= 2 || Health >= MAX_HEALTH * CHARGE_HEALTH_PERCENT)
            {
                // Boundary check to patrol
                if (Center.X > startPos.X + IDLE_BOUNDARY_X && targetVelocity.X > 0)
                    targetVelocity.X = -Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
                // Each edge check acts only when the flier is outside the box and still heading
                // outward, then rolls a fresh speed pointing back in. Requiring outward motion
                // stops it re-rolling on every update while it is already returning.
                if (Center.X < startPos.X - IDLE_BOUNDARY_X && targetVelocity.X < 0)
                    targetVelocity.X = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);

                if (Center.Y > startPos.Y + IDLE_BOUNDARY_Y && targetVelocity.Y > 0)
                    targetVelocity.Y = -Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
                if (Center.Y < startPos.Y - IDLE_BOUNDARY_Y && targetVelocity.Y < 0)
                    targetVelocity.Y = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
            }
            else
            {
                // Charge at player
                Vector2 directionToPlayer = Game1.Player.Center - Center;
                // Skipping Normalize when the centres coincide avoids dividing by a zero length;
                // the target then becomes zero velocity.
                if (directionToPlayer != Vector2.Zero)
                    directionToPlayer.Normalize();
                // The target is a unit direction times CHARGE_MOVE_SPEED, for example 18 straight
                // at the player on Hard.
                targetVelocity = directionToPlayer * CHARGE_MOVE_SPEED;
            }

            // Lerp to target velocity
            Velocity = Vector2.Lerp(Velocity, targetVelocity, MOVE_LERP);


            // Time is scaled by the difficulty engine's modifier, and the >= test means a timer
            // landing exactly on 1500 fires.
            shotTimer += (int)(elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Enemy_ElapsedTimeModifier);
            if (shotTimer >= TIME_BETWEEN_SHOTS)
            {
                shootBullet();
                shotTimer = Game1.RandomNumber.Next(-SHOT_TIME_VARIANCE, 0);
            }

            base.customUpdate(elapsedTimeMilliseconds);

            // Wing Animation
            wingTimer += elapsedTimeMilliseconds;
            if (wingTimer > 25)
            {
                wingFrameX++;
                if (wingFrameX > 2)
                    wingFrameX = 0;
                wingTimer = 0;
            }

            // Body Animation
            bodyTimer += elapsedTimeMilliseconds;
            // Body frames cycle 0, 1, 2, advancing each time more than 62 ms have passed.
            if (bodyTimer > 62)
            {
                bodyFrameX++;
                if (bodyFrameX > 2)
                    bodyFrameX = 0;
                bodyTimer = 0;
            }

            // Set head rotation
            headRotation = Entity.Vector2ToRadians(Game1.Player.Center - Center);
            // The magnitude of the angle to the player picks the head frame: at least 2.85 gives
            // frame 1 and at most 0.15 gives frame 2. In between, the sign picks frame 0
            // (negative) or 3, so an angle of -1 gives frame 0.
            if (Math.Abs(headRotation) >= 2.85f)
                headFrameX = 1;
            else if (Math.Abs(headRotation) <= 0.15f)
                headFrameX = 2;
            else if (headRotation < 0)
                headFrameX = 0;
            else
                headFrameX = 3;

            // The body is mirrored when the player is to the right; at equal X it stays
            // unmirrored.
            if (Game1.Player.Center.X > Center.X)
                spriteEffects = SpriteEffects.FlipHorizontally;
            else
                spriteEffects = SpriteEffects.None;
        }

        /// <summary>
        /// Each spark starts 32 to 64 times a random direction from the centre and moves at 12 to
        /// 24 times it. Its sprite comes from one of five 20-pixel cells at x = 372 + 20k.
        /// </summary>
        private void makeSparks(int numberOfSparks)
        {
            Vector2 newVelocity = Vector2.Zero;
            for (int i = 0; i < numberOfSparks; i++)
            {
                newVelocity = GetRandom360Vector2();

                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + (newVelocity * Game1.RandomNumber.Next(32, 64)),
                    newVelocity * Game1.RandomNumber.Next(12, 24),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 173, 20, 20),
                    5, // timeSplit
                    1, // scale
                    255, // startingAlpha
                    18, // alphaChangeMax
                    Entity.Vector2ToRadians(newVelocity), // rotation
                    0, // rotationVelocity
                    new Vector2(10, 10), // center
                    1, // numberOfFrames
                    0, // overrideCenterX
                    false, // isSnow
                    0, // snowAccel
                    Color.White); // tintColour
            }
        }

        /// <summary>
        /// Each scrap starts 16 times its GetRandomVector2(-30, 30) vector out and spins at four
        /// times its X; these pieces get a darker brown tint.
        /// </summary>
        private void makeScraps(int numberOfScraps)
        {
            Vector2 newVelocity = Vector2.Zero;
            for (int i = 0; i < numberOfScraps; i++)
            {
                newVelocity = GetRandomVector2(-30, 30);

                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + (newVelocity * 16),
                    newVelocity * Game1.RandomNumber.Next(14, 20),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(372 + (20 * Game1.RandomNumber.Next(0, 5)), 133, 20, 20),
                    Game1.RandomNumber.Next(4, 7), // timeSplit
                    1, // scale
                    255, // startingAlpha
                    2, // alphaChangeMax
                    Entity.Vector2ToRadians(newVelocity), // rotation
                    newVelocity.X * 4, // rotationVelocity
                    new Vector2(10, 10), // center
                    1, // numberOfFrames
                    0, // overrideCenterX
                    false, // isSnow
                    2, // snowAccel
                    new Color(118, 77, 56)); // tintColour
            }
        }

        /// <summary>
        /// Smoke puffs start 40 times a random direction out and drift at four times it through 16
        /// frames.
        /// </summary>
        private void makeSmoke(int numberOfSmoke)
        {
            Vector2 newVelocity = Vector2.Zero;
            for (int i = 0; i < numberOfSmoke; i++)
            {
                newVelocity = GetRandom360Vector2();

                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + (newVelocity * 40),
                    newVelocity * 4,
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(226, 331, 32, 32),
                    4, // timeSplit
                    1, // scale
                    255, // startingAlpha
                    1, // alphaChangeMax
                    0, // rotation
                    0, // rotationVelocity
                    new Vector2(16, 16), // center
                    16, // numberOfFrames
                    5, // overrideCenterX
                    true, // isSnow
                    0, // snowAccel
                    Color.White); // tintColour
            }
        }

        private void makeExplosion()
        {
            ParticleFactory.getInstance().MakeGenericParticle(
                this.Center,
                Vector2.Zero,
                game.CurrentLevel.EntityTexture,
                new Rectangle(240, 285, 34, 34),
                8, // timeSplit
                1.01f, // scale
                255, // startingAlpha
                1, // alphaChangeMax
                0, // rotation
                0, // rotationVelocity
                new Vector2(17, 17), // center
                14, // numberOfFrames
                1, // overrideCenterX
                true, // isSnow
                0, // snowAccel
                Color.White); // tintColour
        }

        /// <summary>
        /// The hurt sound plays on every call; sparks are skipped once Die has set
        /// playedFxThisFrame.
        /// </summary>
        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            if (Game1.GetRandomBool())
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch1");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_ouch2");

            if (!playedFxThisFrame) // Check required as TakeDamage may be called multiple times in one frame (especially with bullets)
            {
                makeSparks(5);
            }
            base.TakeDamage(damageAmount, causesFlinching);
        }

        /// <summary>
        /// One of three explosion sounds is picked from a random 0, 1 or 2. The particle burst is
        /// gated and then flagged, so a repeat call in the same frame adds none.
        /// </summary>
        protected override void Die()
        {
            if (!Alive)
                return; // If already officially dead, no death noises or particles

            int rand = Game1.RandomNumber.Next(0, 3);
            if (rand == 0)
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode1");
            else if (rand == 1)
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode2");
            else
                MIRIZOAudioEngine.GetInstance().PlaySound("7_explode3");

            if (!playedFxThisFrame) // Check required as Die() may be called multiple times in one frame (especially with bullets)
            {
                makeExplosion();
                makeSmoke(3);
                makeSparks(5);
                makeScraps(4);
                playedFxThisFrame = true;
            }

            base.Die();
        }

        /// <summary>
        /// Fires two shots rotated -12.5 and +12.5 degrees about Z from the direction to the
        /// player; the loop skips i = 0, so there is no centre shot. Each shot spawns 48 units
        /// above the centre plus 48 units along its own direction and moves at SHOT_SPEED.
        /// </summary>
        private void shootBullet()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("bug_shoot");

            // Facing track player
            Vector2 shotVelocity = this.NormalizedVectorFacingPlayer;

            // Shoot Bullet
            for (int i = -1; i <= 1; i++)
            {
                if (i == 0)
                    continue;

                shotVelocity = Vector2.Transform(this.NormalizedVectorFacingPlayer, Matrix.CreateRotationZ(MathHelper.ToRadians(i * 12.5f)));
                EntityFactory.getInstance().makeEB_RoboEnergyBall(this.Center - new Vector2(0, 48) + (shotVelocity * 48), shotVelocity, SHOT_SPEED);
            }
        }

        /// <summary>
        /// The body uses 28 by 52 cells at y 106. The 39-pixel head cell sits at x 84 plus 39 per
        /// frame, so frame 3 starts at x 201. The head is drawn 48 units above the body, rotated by
        /// headRotation and never mirrored.
        /// </summary>
        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(
                game.CurrentLevel.EntityTexture,
                drawCenter,
                new Rectangle(bodyFrameX * 28, 106, 28, 52),
                Color.White, 0,
                new Vector2(14, 26),
                4, spriteEffects, 0);

            spriteBatch.Draw(
                game.CurrentLevel.EntityTexture,
                drawCenter - new Vector2(0, 48),
                new Rectangle(84 + (headFrameX * 39), 120, 39, 39),
                Color.White, headRotation,
                new Vector2(20, 20),
                4, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }
    }
}
