/*
 * A flying enemy that drifts around its start point and shoots lava bullets at the player. In idle
 * mode it picks random target speeds and reverses each axis once it strays past ±128 horizontally
 * or ±48 vertically from startPos. Velocity eases toward the target by 2.5% per update, so turns
 * are gradual. On difficulty levels above 2, once health falls below 70%, it steers straight at
 * the player instead. A difficulty-scaled shot timer fires bullets from the head. Wings, body and
 * head are drawn as separate layers: the wings and body cycle their own frames, and the head turns
 * toward the player.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_LavaFlier : Enemy
    {
        private const int IDLE_BOUNDARY_X = 128;
        private const int IDLE_BOUNDARY_Y = 48;
        private const int IDLE_MOVE_SPEED_MIN = 6;
        private const int IDLE_MOVE_SPEED_MAX = 12;
        private const float MOVE_LERP = 0.025f;
        /// <summary>
        /// Centre of the idle box. Only SetParameters sets it and Reset leaves it alone, so until
        /// SetParameters runs it stays Vector2.Zero.
        /// </summary>
        private Vector2 startPos;

        private Vector2 targetVelocity = Vector2.Zero;

        private const int TIME_BETWEEN_SHOTS = 1500;
        private const int SHOT_TIME_VARIANCE = 600;
        private int shotTimer = 0;

        private const float CHARGE_HEALTH_PERCENT = 0.7f;
        /// <summary>
        /// Not constant: Reset overwrites it according to the difficulty level.
        /// </summary>
        private int CHARGE_MOVE_SPEED = 16;

        private int wingTimer = 0;
        private int wingFrameX = 0;

        private int bodyTimer = 0;
        private int bodyFrameX = 0;

        private int headFrameX = 0;
        private SpriteEffects spriteEffects = SpriteEffects.None;
        private float headRotation = 0.0f;

        /// <summary>
        /// Passed as the speed argument when creating each lava bullet.
        /// </summary>
        private int SHOT_SPEED = 15;

        public E_LavaFlier() : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;

            width = 48;
            height = 120;
            Weight = 0;

            Health = 15;
            MAX_HEALTH = 15;

            DAMAGE = 10;

            Knockback = 20;
            Invincible = false;
            Unflinching = false;

            moneyWorth = 10;
        }

        public void SetParameters(Vector2 position)
        {
            Teleport(position);
            startPos = position;
        }

        public override void Reset()
        {
            base.Reset();

            // Next(6, 12) gives 6 to 11 on each axis. The following coin flips pick the signs.
            targetVelocity.X = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
            targetVelocity.Y = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);

            if (Game1.RandomNumber.Next(0, 2) == 0) targetVelocity.X *= -1; // determine if it's left or idk
            if (Game1.RandomNumber.Next(0, 2) == 0) targetVelocity.Y *= -1;

            // Levels 0 and 1 give 14, level 2 gives 16 and level 3 gives 18. Any other value keeps
            // the current value, which starts at 16.
            switch ((int)Game1.DifficultyLevel)
            {
                case 0:
                    CHARGE_MOVE_SPEED = 14;
                    break;
                case 1:
                    CHARGE_MOVE_SPEED = 14;
                    break;
                case 2:
                    CHARGE_MOVE_SPEED = 16;
                    break;
                case 3:
                    CHARGE_MOVE_SPEED = 18;
                    break;
            }
            // The first shot is staggered. At level 3 the timer starts between 320 and 659, so the
            // first shot comes after another 841 to 1180 scaled ms. At level 0 the start is 320 to
            // 959.
            shotTimer = Game1.RandomNumber.Next(320, 960 - (int)Game1.DifficultyLevel * 100);
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            
            // Charging needs both a difficulty above 2 and health below MAX_HEALTH * 0.7. With 15
            // max health the threshold is 10.5, so health 11 and above keeps idling.
            if ((int)Game1.DifficultyLevel <= 2 || Health >= MAX_HEALTH * CHARGE_HEALTH_PERCENT)
            {
                // Each bound reverses the target only while it still points outward. A flier
                // already heading back is not flipped again, which stops it jittering at the edge.
                if (Center.X > startPos.X + IDLE_BOUNDARY_X && targetVelocity.X > 0) targetVelocity.X = -Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX); // chevron left
                if (Center.X < startPos.X - IDLE_BOUNDARY_X && targetVelocity.X < 0) targetVelocity.X = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);

                if (Center.Y > startPos.Y + IDLE_BOUNDARY_Y && targetVelocity.Y > 0) targetVelocity.Y = -Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
                if (Center.Y < startPos.Y - IDLE_BOUNDARY_Y && targetVelocity.Y < 0) targetVelocity.Y = Game1.RandomNumber.Next(IDLE_MOVE_SPEED_MIN, IDLE_MOVE_SPEED_MAX);
            }
            else
            {
                Vector2 direction = Game1.Player.Center - Center;
                // If the flier sits exactly on the player's centre, the zero vector is left as is,
                // so the charge target becomes zero.
                if (direction != Vector2.Zero) direction.Normalize();
                targetVelocity = direction * CHARGE_MOVE_SPEED;
            }

            // Each update closes 2.5% of the gap to the target. For example, going from 0 toward
            // 10 gives 0.25 after one update. The rate is per update, not per millisecond.
            Velocity = Vector2.Lerp(Velocity, targetVelocity, MOVE_LERP);

            shotTimer += (int)(elapsedTimeMilliseconds * MIRIZODifficultyEngine.GetInstance().Enemy_ElapsedTimeModifier);
            if (shotTimer >= TIME_BETWEEN_SHOTS)
            {
                shootBullet();
                // The timer restarts between -600 and -1, so the next shot comes after 1501 to
                // 2100 scaled ms.
                shotTimer = Game1.RandomNumber.Next(-SHOT_TIME_VARIANCE, 0);
            }

            base.customUpdate(elapsedTimeMilliseconds);


            wingTimer += elapsedTimeMilliseconds;
            // Wings step through three frames whenever more than 25 ms have passed, and the body
            // does the same at more than 62 ms.
            if (wingTimer > 25)
            {
                wingFrameX += 1;
                if (wingFrameX > 2) wingFrameX = 0;
                wingTimer = 0;
            }

            bodyTimer += elapsedTimeMilliseconds;
            if (bodyTimer > 62)
            {
                bodyFrameX += 1;
                if (bodyFrameX > 2) bodyFrameX = 0;
                bodyTimer = 0;
            }

            // The head frame is chosen by angle: frame 1 within 0.15 rad of ±π, frame 2 within
            // 0.15 rad of 0, otherwise frame 0 for negative and frame 3 for positive angles.
            headRotation = Vector2ToRadians(Game1.Player.Center - Center);
            if (Math.Abs(headRotation) >= 2.85f) headFrameX = 1;
            else if (Math.Abs(headRotation) <= 0.15f) headFrameX = 2;
            else if (headRotation < 0) headFrameX = 0;
            else headFrameX = 3;

            // The body sprite is flipped when the player is to the right.
            if (Game1.Player.Center.X > Center.X) spriteEffects = SpriteEffects.FlipHorizontally;
            else spriteEffects = SpriteEffects.None;
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("burrower_hurt");
            if (causesFlinching == true)
            {
                makeBloodGib();
                makeBloodGib();
            }

            base.TakeDamage(damageAmount, causesFlinching);
        }

        private void makeBloodGib()
        {
            float scale = Game1.RandomNumber.Next(40, 51) / 10.0f;
            Vector2 direction = GetRandom360Vector2();
            ParticleFactory.getInstance().MakeGenericParticle(Center + direction * 48.0f, direction * Game1.RandomNumber.Next(5, 10), game.CurrentLevel.EntityTexture,
                new Rectangle(0, 332, 12, 12), scale, 0.975f, 224, 6, 0.0f, 0.0f, new Vector2(6.0f, 6.0f), 1, 0, false, 1.0f, Color.White);
        }

        private void makeBloodSplat(float initScale)
        {
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, game.CurrentLevel.EntityTexture,
                new Rectangle(12, 332, 60, 60), initScale,
                1.025f, 224, 12, Vector2ToRadians(GetRandom360Vector2()), 0.0f, new Vector2(30, 30), 1, 0, false, 0.0f, Color.White);
        }

        protected override void Die()
        {
            // Returning early when already dead stops the death sound and particles from
            // repeating.
            if (Alive == false) return;

            MIRIZOAudioEngine.GetInstance().PlaySound("burrower_die");

            // Two particles reuse the first wing frame's source rectangle. Their speed is -5 to 5
            // along a random direction and may be zero.
            for (int i = 0; i < 2; ++i)
            {
                Vector2 thing = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(0, -32), thing * Game1.RandomNumber.Next(-5, 6),
                    game.CurrentLevel.EntityTexture,
                    new Rectangle(394, 288, 32, 32), 5.0f,
                    1.0f, 160, 4, MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360)), (Game1.RandomNumber.Next(-10, 10) / 10.0f), new Vector2(16, 16), 1, 0, false, 0.25f, Color.White);
            }
            makeBloodSplat(4.0f);
            makeBloodGib();
            makeBloodGib();
            makeBloodGib();

            // Three 20x20 chunks are spread down the body at offsets +48, 0 and -60, at scales 8,
            // 9 and 10.
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(0, 48), GetRandom360Vector2() * Game1.RandomNumber.Next(3, 7),
                    game.CurrentLevel.EntityTexture, new Rectangle(182, 204, 20, 20), 8.0f, 1.0f, 255, 6, 0, 0, new Vector2(10, 10), 1, 0, false, 1.5f, Color.White);
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(0, 00), GetRandom360Vector2() * Game1.RandomNumber.Next(3, 7),
                    game.CurrentLevel.EntityTexture, new Rectangle(182, 204, 20, 20), 9.0f, 1.0f, 255, 6, 0, 0, new Vector2(10, 10), 1, 0, false, 1.5f, Color.White);
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(0, -60), GetRandom360Vector2() * Game1.RandomNumber.Next(3, 7),
                    game.CurrentLevel.EntityTexture, new Rectangle(182, 204, 20, 20), 10.0f, 1.0f, 255, 6, 0, 0, new Vector2(10, 10), 1, 0, false, 1.5f, Color.White);

            // Two more particles start either side of the head area at x ±16, y -50, and are
            // thrown upward with vertical speed -12 to -3.
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(-16, -50), new Vector2(Game1.RandomNumber.Next(-7, 8), Game1.RandomNumber.Next(-12, -2)),
                    game.CurrentLevel.EntityTexture, new Rectangle(202, 204, 20, 20), 4.0f, 1.0f, 255, 2, 0, 2, new Vector2(10, 10), 1, 0, false, 2.0f, Color.White);
            ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(16, -50), new Vector2(Game1.RandomNumber.Next(-7, 8), Game1.RandomNumber.Next(-12, -2)),
                        game.CurrentLevel.EntityTexture, new Rectangle(202, 204, 20, 20), 4.0f, 1.0f, 255, 2, 0, 2, new Vector2(10, 10), 1, 0, false, 2.0f, Color.White);

            base.Die();
        }

        private void shootBullet()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("bug_shoot");
            Vector2 direction = NormalizedVectorFacingPlayer;
            // The bullet spawns at the head position, 48 above centre as in customDraw, then a
            // further 48 along the aim, so it starts clear of the head.
            EntityFactory.getInstance().makeEB_LavaBullet(Center - new Vector2(0.0f, 48.0f) + direction * 48.0f, direction, SHOT_SPEED);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The wing layer always uses a horizontal flip and a fixed 20 degree tilt, whatever
            // spriteEffects says.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, drawCenter + new Vector2(-32.0f, -72.0f), new Rectangle(394 + wingFrameX * 32, 288, 32, 32), Color.White, MathHelper.ToRadians(20),
                new Vector2(10, 26), 3.0f, SpriteEffects.FlipHorizontally, 0f);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, drawCenter, new Rectangle(150 + bodyFrameX * 28, 254, 28, 52), Color.White, 0.0f,
                new Vector2(14, 26), 4f, spriteEffects, 0f);
            // The head is drawn 48 above the body, unflipped and rotated by headRotation toward
            // the player.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, drawCenter - new Vector2(0.0f, 48.0f), new Rectangle(234 + headFrameX * 39, 267, 39, 39), Color.White, headRotation, 
                new Vector2(20, 20), 4.0f, SpriteEffects.None, 0f);
            

            base.customDraw(spriteBatch);
        }
    }
}
