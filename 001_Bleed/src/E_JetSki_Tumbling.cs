/*
 * Drives a spinning enemy that speeds up, trails smoke and explodes on contact. Reset sets the
 * starting angle, speed and spin and creates two hit boxes. Each customUpdate then raises speed
 * and spin, emits smoke on a timer, runs the base update, and moves both hit boxes to points 64
 * pixels either side of the center along the current rotation. Touching a tile on any side, or any
 * collision passed to onCollision, calls Die, which spawns an explosion, smoke and debris before
 * the base Die runs; passing the camera's left edge removes it silently.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_JetSki_Tumbling : Enemy
    {
        /// <summary>
        /// Angle in radians shared by both hit box positions and customDraw; customUpdate subtracts
        /// the spin from it each update.
        /// </summary>
        private float rotation;
        private float moveSpeed;

        /// <summary>
        /// Created by Reset and repositioned at the end of every customUpdate, so Reset must run
        /// before the first update.
        /// </summary>
        private E_HitBox hitBox1;
        private E_HitBox hitBox2;

        /// <summary>
        /// Spin rate in degrees per update, scaled by TimeSpeed when applied.
        /// </summary>
        private float rotSpeed = 0f;
        /// <summary>
        /// Milliseconds since the last smoke puff; it can be negative after an emission.
        /// </summary>
        private int smokeTimer = 0;

        public E_JetSki_Tumbling() : base()
        {
            this.width = 64;
            this.height = 64;
            this.collidesWithEntities = true;
            this.collidesWithTiles = true;
            this.drawOnTop = false;

            this.Health = 25;
            this.MAX_HEALTH = 25;
            this.DAMAGE = 10;
            this.Knockback = 20;
            this.moneyWorth = 4;
        }

        #region Helper Methods

        private Vector2 hitBox1Pos
        {
            get
            {
                return this.Center + Vector2.Transform(new Vector2(0, -16 * 4), Matrix.CreateRotationZ(this.rotation));
            }
        }

        private Vector2 hitBox2Pos
        {
            get
            {
                return this.Center + Vector2.Transform(new Vector2(0, 16 * 4), Matrix.CreateRotationZ(this.rotation));
            }
        }

        #endregion

        public override void Reset()
        {
            // At 90 degrees, rotating (0, -64) gives (64, 0), so hitBox1 starts 64 pixels right of
            // the center and hitBox2 64 pixels left.
            this.rotation = MathHelper.ToRadians(90);
            this.Velocity = Vector2.Zero;
            this.moveSpeed = 1;

            //Hit boxes
            this.rotSpeed = 0.5f;
            // Both hit boxes are 56 by 56 (14 * 4) and take this enemy as owner.
            this.hitBox1 = EntityFactory.getInstance().makeE_HitBox(this, 14 * 4, 14 * 4);
            this.hitBox2 = EntityFactory.getInstance().makeE_HitBox(this, 14 * 4, 14 * 4);

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Growth is per update and not scaled by TimeSpeed: from 1, the speed is about 19.4
            // after 41 updates and is capped at 20 on the 42nd.
            this.moveSpeed *= 1.075f;
            if (this.moveSpeed >= 20)
                this.moveSpeed = 20;
            // Only the direction of the current velocity is kept; its length is replaced by
            // moveSpeed.
            this.Velocity.Normalize();
            this.Velocity *= this.moveSpeed;

            // From the 0.5 set in Reset, adding 0.2 per update at TimeSpeed 1 reaches the
            // 12-degree cap after 58 updates.
            this.rotSpeed += 0.2f * Game1.TimeSpeed;
            if (this.rotSpeed >= 12)
                this.rotSpeed = 12;
            this.rotation -= MathHelper.ToRadians(rotSpeed) * Game1.TimeSpeed;

            this.smokeTimer += elapsedTimeMilliseconds;
            // A puff spawns within 40 pixels of the center on each axis, with horizontal velocity
            // -16 and a small random vertical drift.
            if(this.smokeTimer > 125)
            {
                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + new Vector2(Game1.RandomNumber.Next(-40,40), Game1.RandomNumber.Next(-40, 40)),
                    new Vector2(-4 * 4, Game1.RandomNumber.Next(-3, 4)),
                    this.game.CurrentLevel.EntityTexture,
                    new Rectangle(9 * 2, 55, (16 * 2), 32),
                    4f,
                    1f,
                    255,
                    1,
                    0f,
                    0f,
                    new Vector2(16, 16),
                    32,
                    5,
                    true,
                    0f,
                    Color.White
                );

                MIRIZOAudioEngine.GetInstance().PlaySound("geyser_spit");
                // Restarting between -100 and -1 jitters the interval, so the next puff needs 127
                // to 226 more milliseconds.
                this.smokeTimer = Game1.RandomNumber.Next(-100, 0);
            }

            base.customUpdate(elapsedTimeMilliseconds);

            base.customUpdate(elapsedTimeMilliseconds);

            // Setting Alive directly skips Die, so leaving the view causes no explosion, particles
            // or sound.
            if(this.Center.X < Game1.Camera.ViewArea.Left)
            {
                this.Alive = false;
            }

            // The hit boxes are placed after the base update, so they match this update's position
            // and rotation.
            this.hitBox1.Center = this.hitBox1Pos;
            this.hitBox2.Center = this.hitBox2Pos;
        }

        /// <summary>
        /// Tile contact on the floor, the ceiling or either side destroys the enemy.
        /// </summary>
        protected override void onTileCollision_Floor(int currentJ)
        {
            Die();
        }

        protected override void onTileCollision_Ceiling(int currentJ)
        {
            Die();
        }

        protected override void onTileCollision_LeftSide(int currentI)
        {
            Die();
        }

        protected override void onTileCollision_RightSide(int currentI)
        {
            Die();
        }

        protected override bool isRelevant(Entity entity)
        {
            // Only E_TunnelRoof entities are reported as relevant.
            if (entity is E_TunnelRoof)
                return true;
            return false;
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            // Every collision passed here destroys the enemy, whatever the other entity is.
            this.Die();
        }

        protected override void Die()
        {
            // Once Alive is false, Die returns before spawning any effects.
            if (!this.Alive) return;

            Vector2 randomVector = Vector2.Zero;

            ParticleFactory.getInstance().MakeP_BasicExplosion(this.Center);
            // Four smoke puffs start 32 pixels out in random directions and move outward at speed
            // 7.
            for(int i = 0; i < 4; i++)
            {
                randomVector = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + randomVector * (8 * 4),
                    randomVector * 7,
                    this.game.CurrentLevel.EntityTexture,
                    new Rectangle(9 * 2, 55, (16 * 2), 32),
                    4f,
                    1f,
                    255,
                    1,
                    0f,
                    0f,
                    new Vector2(16, 16),
                    16,
                    5,
                    true,
                    0f,
                    Color.White
                );
            }

            // Four debris pieces fly at speed 16 to 24 in directions from GetRandomVector2(-80,
            // 0). Each piece uses one of five 16-pixel frames: k from 0 to 4 gives source x of
            // 206, 222, 238, 254 or 270.
            for (int i = 0; i < 4; i++)
            {
                randomVector = Entity.GetRandomVector2(-80, 0);
                ParticleFactory.getInstance().MakeGenericParticle(
                    this.Center + randomVector * (8 * 4),
                    randomVector * Game1.RandomNumber.Next(16, 25),
                    this.game.CurrentLevel.EntityTexture,
                    new Rectangle(103 * 2 + (8 * 2) * Game1.RandomNumber.Next(0, 5), 113, (8 * 2), (8 * 2)),
                    Game1.RandomNumber.Next(4, 8),
                    1f,
                    255,
                    2,
                    Entity.Vector2ToRadians(randomVector),
                    Game1.RandomNumber.Next(-8, 8),
                    new Vector2(8, 8),
                    1,
                    0,
                    false,
                    3.25f,
                    Color.White
                );
            }

            MIRIZOAudioEngine.GetInstance().PlaySound("destructible_3");

            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The sprite is drawn at 4x scale and rotated by rotation about origin (23, 25), so it
            // turns together with the hit boxes.
            spriteBatch.Draw(
                this.game.CurrentLevel.EntityTexture,
                this.Center,
                new Rectangle(105 * 2, 55, (17 * 2), 52),
                Color.White,
                rotation,
                new Vector2(23, 25),
                4,
                SpriteEffects.None,
                0f
            );

            base.customDraw(spriteBatch);
        }
    }
}
