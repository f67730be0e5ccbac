/*
 * Implements a bouncing spore enemy with its own physics. Each frame it clamps its velocity, adds
 * gravity turned against the camera's rotation, moves through the tile grid, and pushes itself
 * apart from every other spore it overlaps. The tile-collision overrides push it out of blocks and
 * floor slopes and bounce it with damping. The spore-to-spore pass counts overlaps and kills a
 * spore caught in eight or more in one frame. Spin and a velocity-based stretch are stored for
 * drawing, a spore dies after lingering well left of the view, and an exploding one fires a ring
 * of organic bullets on death.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_PhysSpore : Enemy
    {
        /// <summary>
        /// Milliseconds a spore may spend more than eight tiles left of the view before it is
        /// killed.
        /// </summary>
        private const int LIFE_TIME = 4000;

        /// <summary>
        /// The number of spore overlaps in a single frame at which the spore is killed.
        /// </summary>
        protected const int MAX_SIMULTANEOUS_COLLISIONS = 8;

        private const int MAX_VELOCITY = 20;
        /// <summary>
        /// Bounces reverse the velocity only above this speed; slower hits stop or settle the spore
        /// instead.
        /// </summary>
        private const int MIN_BOUNCE_VELOCITY = 10;
        private const float BOUNCE_FACTOR_X = 0.4f;
        private const float BOUNCE_FACTOR_Y = 0.6f;

        int lifeTimer = 0;

        float rotation = 0;

        /// <summary>
        /// These hold the current and the target additions to the draw scale; the current value
        /// eases toward the target each frame.
        /// </summary>
        Vector2 distortionV = Vector2.Zero;
        Vector2 targetDistortionV = Vector2.Zero;

        public bool Exploding = false;

        protected int collisionCounter = 0;

        Vector2 sporeMoveVector = Vector2.Zero;
        Vector2 collisionResult = Vector2.Zero;

        public E_PhysSpore()
        {
            collidesWithEntities = true;
            collidesWithTiles = true;

            // Random.Next excludes its upper bound, so the size is 150 to 169 pixels, and the
            // spore is square.
            this.width = Game1.RandomNumber.Next(150, 110 + 60);
            height = width;
            Weight = 1.5f;

            this.Health = 5;
            MAX_HEALTH = 5;

            this.DAMAGE = 10;

            Knockback = 20;

            Unflinching = true;
        }

        public override void Reset()
        {
            lifeTimer = 0;
            base.Reset();

            width = Game1.RandomNumber.Next(150, 110 + 60);
            height = width;

            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    this.DAMAGE = 10;
                    break;
                case DifficultyLevel.Normal:
                    this.DAMAGE = 10;
                    break;
                case DifficultyLevel.Hard:
                    this.DAMAGE = 10 + 2;
                    break;
                case DifficultyLevel.VeryHard:
                    this.DAMAGE = 10 + 4;
                    break;
            }

            rotation = Vector2ToRadians(GetRandom360Vector2());

            // Starts with a random sideways speed of -7 to 7 and a downward speed of 4.
            Velocity = new Vector2(Game1.RandomNumber.Next(-7, 8), 4);
        }

        private int explodingOffset
        {
            get
            {
                if (Exploding)
                {
                    return 64;
                }
                return 0;
            }
        }
        public override void customUpdate(int elapsedTimeMilliseconds)
        {

            if (Alive == false)
            {
                return;
            }

            tookDamageThisFrame = false;

            if (Exploding)
            {
                moneyWorth = 2;
            }
            else
            {
                moneyWorth = 0;
            }

            // Reset every frame so that the kill threshold counts only this frame's overlaps.
            collisionCounter = 0;

            #region velocity cap

            // Each axis is clamped to plus or minus 20 before gravity is added, so the stored
            // velocity can exceed the cap slightly until the next frame.
            if (this.Velocity.X > MAX_VELOCITY)
            {
                Velocity.X = MAX_VELOCITY;
            }
            if (this.Velocity.X < -MAX_VELOCITY)
            {
                Velocity.X = -MAX_VELOCITY;
            }
            if (this.Velocity.Y > MAX_VELOCITY)
            {
                Velocity.Y = MAX_VELOCITY;
            }
            if (this.Velocity.Y < -MAX_VELOCITY)
            {
                Velocity.Y = -MAX_VELOCITY;
            }

            #endregion

            // Gravity is turned by -3.5 times the camera rotation, so tilting the camera changes
            // which way spores fall; it is scaled by Weight (1.5) and the entity's time speed.
            Velocity += Vector2.Transform(Game1.Gravity, Matrix.CreateRotationZ(-Game1.Camera.Rotation * 3.5f)) * this.Weight * EntityTimeSpeed;

            moveAndRespondToTiles(elapsedTimeMilliseconds);

            if (collidesWithEntities)
            {
                collideWithEntities_Special();
            }

            // Eight or more pushes from other spores in this frame marks the spore dead.
            if(collisionCounter >= MAX_SIMULTANEOUS_COLLISIONS)
            {
                Alive = false;
            }

            // The timer advances only while the right edge is more than eight tiles left of the
            // view. It is not cleared when the spore comes back, so time spent offscreen adds up
            // until Reset.
            if(MaxX < Game1.Camera.ViewArea.Left - Game1.TileSize * 8)
            {
                lifeTimer += elapsedTimeMilliseconds;

                if(lifeTimer > LIFE_TIME)
                {
                    Alive = false;
                }
            }

            if (Velocity.X != 0)
            {
                // Rolls Velocity.X/4 degrees per frame, doubled on the ground; at an X speed of 20
                // that is 5 degrees in the air and 10 on the ground.
                rotation += MathHelper.ToRadians(Velocity.X * 0.25f);

                if (onGround)
                {
                    rotation += MathHelper.ToRadians(Velocity.X * 0.25f);
                }
            }

            // The velocity is turned 90 degrees, normalized and made positive on both axes to give
            // the stretch. For example, moving right at (20,0) gives (0,1), so the height grows by
            // up to 1 in the draw scale.
            targetDistortionV = Vector2.Transform(Velocity, Matrix.CreateRotationZ(MathHelper.ToRadians(90)));

            if (targetDistortionV != Vector2.Zero)
            {
                targetDistortionV.Normalize();
            }

            if (targetDistortionV.X < 0)
            {
                targetDistortionV.X *= -1;
            }
            if (targetDistortionV.Y < 0)
            {
                targetDistortionV.Y *= -1;
            }
            
            // Eases 5% of the way toward the target per frame, scaled by time speed, so the
            // stretch changes gradually.
            distortionV = Vector2.Lerp(distortionV, targetDistortionV, 0.05f * Game1.TimeSpeed);

        }
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The base scale is width/170 times 4; a width of 150 gives about 3.53, to which the
            // stretch is added per axis.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(explodingOffset, 0, 64, 64),
                             Color.White, rotation,
                             new Vector2(64 * 0.5f, 64 * 0.5f),
                             new Vector2(((float)width / 170) * 4) + distortionV, SpriteEffects.None, 0f);

            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {

            // A spore already marked dead, for instance by the overlap or lifetime checks, gets no
            // effects, and base.Die is not reached.
            if (Alive == false)
            {
                return;
            }

            Vector2 randomVector = Vector2.Zero;

            for (int i = 0; i < 3; i++)
            {
                randomVector = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + randomVector * Game1.RandomNumber.Next(16, 64),
                                                                  randomVector * Game1.RandomNumber.Next(6, 12),
                                                                  game.CurrentLevel.EntityTexture,
                                                                  new Rectangle(192, 0, 32, 32),
                                                                  (float)Game1.RandomNumber.Next(50, 80) * 0.1f, 0.925f, 255, 4,
                                                                  0f, 0f, new Vector2(32 * 0.5f, 32 * 0.5f), 1, 0, false, 1f);
            }


            MIRIZOAudioEngine.GetInstance().PlaySound("sploot_3");

            Vector2 randDirection = GetRandom360Vector2();

            if (Exploding)
            {

                MIRIZOAudioEngine.GetInstance().PlaySound("sploot_9");
                MIRIZOAudioEngine.GetInstance().PlaySound("grunge_4");

                // The bullet count rises with the difficulty's underlying value. Each bullet turns
                // the random start direction by 360/count degrees, so 4 bullets leave 90 degrees
                // apart in a ring at a random angle, spawned 32 pixels out.
                int projNum = 3 + (int)Game1.DifficultyLevel;
                for (int i = 0; i < projNum; i++)
                {
                    randDirection = Vector2.Transform(randDirection, Matrix.CreateRotationZ(MathHelper.ToRadians(360 / (float)projNum)));
                    EntityFactory.getInstance().makeEB_OrganicBullet(Center + randDirection * 32, randDirection, 8, true);
                }

            }

            base.Die();

        }

        protected override bool isRelevant(Entity entity)
        {
            // Limits the special collision pass to other spores; a spore never tests against
            // itself.
            if (entity is E_PhysSpore && entity != this)
            {
                return true;
            }
            return false;
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            // adjVector points from the other spore toward this one, so a negative Y means this
            // spore sits on top; its vertical speed is then scaled by 0.75.
            if (adjVector.Y < 0)
            {
                Velocity.Y *= BOUNCE_FACTOR_Y + 0.15f;
            }

            // The push is damped to 7.5% horizontally and 15% vertically; an overlap of 40 pixels
            // straight up moves the spore 6 pixels.
            adjVector.X *= BOUNCE_FACTOR_X * 0.25f * 0.75f;
            adjVector.Y *= BOUNCE_FACTOR_Y * 0.25f;

            Move(adjVector);

            collisionCounter++;
        }

        protected override void onTileCollision_Ceiling(int currentJ)
        {
            // Only plain blocks (ID 1) stop a spore from above; any other tile ID leaves it
            // unmoved.
            int tileID = game.CurrentLevel.Grid_Collision[minI, currentJ];

            switch (tileID)
            {
                case 1:
                    //just a block
                    sporeMoveVector.X = 0;
                    // Pushes the top edge one pixel past the bottom of the tile row. With 64-pixel
                    // tiles and MinY at 130, 130 mod 64 is 2, so the move is 63 and MinY becomes
                    // 193.
                    sporeMoveVector.Y = Game1.TileSize - MinY % Game1.TileSize + 1;

                    Move(sporeMoveVector);
                    break;
            }

        }

        protected override void onTileCollision_Floor(int currentJ)
        {
            int tileID = game.CurrentLevel.Grid_Collision[maxI, currentJ];

            switch (tileID)
            {
                case 1:
                    //just a basic block
                    sporeMoveVector.X = 0;
                    // Lifts the bottom edge just above the row boundary. With 64-pixel tiles and
                    // MaxY at 200, 200 mod 64 is 8, so it rises 8.25 to 191.75.
                    sporeMoveVector.Y = -(MaxY % Game1.TileSize + 0.25f);

                    Move(sporeMoveVector);

                    // Fast landings bounce back at 60% reversed, so 15 becomes -9; slow ones keep
                    // a small downward speed of 2.
                    if (Velocity.Y > MIN_BOUNCE_VELOCITY)
                    {
                        Velocity.Y *= -BOUNCE_FACTOR_Y;
                    }
                    else
                    {
                        Velocity.Y = 2;

                    }

                    break;
                case 4:
                    //negatively sloped walls (high left, low right)
                    int slope1Height = (int)((maxI + 1) * Game1.TileSize - 1 - MaxY) - 2;
                    int slope1PositiveDist = (int)(((MaxX - currentJ * Game1.TileSize)) / 2);

                    if (slope1Height < slope1PositiveDist && slope1PositiveDist <= Game1.TileSize)
                    {
                        sporeMoveVector.X = 0;
                        sporeMoveVector.Y = slope1Height - slope1PositiveDist - 1;

                        Move(sporeMoveVector);

                        if (Velocity.Y > MIN_BOUNCE_VELOCITY)
                        {
                            Velocity.Y *= -BOUNCE_FACTOR_Y;
                        }
                        else
                        {
                            Velocity.Y = 0;
                        }

                    }

                    break;
                case 5:
                    //negatively sloped walls (high left, low right)
                    int slope2Height = (int)((maxI + 1) * Game1.TileSize - 1 - MaxY) - 2;
                    // Case 5 raises the same surface by half a tile, so it climbs from half height
                    // to full height across its tile.
                    int slope2PositiveDist = (int)(((MaxX - currentJ * Game1.TileSize)) / 2 + Game1.TileSize / 2);

                    if (slope2Height < slope2PositiveDist && slope2PositiveDist <= Game1.TileSize)
                    {

                        sporeMoveVector.X = 0;
                        sporeMoveVector.Y = slope2Height - slope2PositiveDist - 1;

                        Move(sporeMoveVector);

                        if (Velocity.Y > MIN_BOUNCE_VELOCITY)
                        {
                            Velocity.Y *= -BOUNCE_FACTOR_Y;
                        }
                        else
                        {
                            Velocity.Y = 0;
                        }

                    }

                    break;
                case 6:
                    //positively sloped walls (high right, low left)
                    int slope3Height = (int)((maxI + 1) * Game1.TileSize - 1 - MaxY) - 2;
                    // Cases 6 and 7 measure from the tile's right edge using MinX, so their
                    // surface rises toward the left; case 6 adds half a tile as case 5 does.
                    int slope3PositiveDist = (int)(((currentJ + 1) * Game1.TileSize - 1 - MinX) / 2 + Game1.TileSize / 2);

                    if (slope3Height < slope3PositiveDist && slope3PositiveDist <= Game1.TileSize)
                    {
                        sporeMoveVector.X = 0;
                        sporeMoveVector.Y = slope3Height - slope3PositiveDist - 1;

                        Move(sporeMoveVector);

                        if (Velocity.Y > MIN_BOUNCE_VELOCITY)
                        {
                            Velocity.Y *= -BOUNCE_FACTOR_Y;
                        }
                        else
                        {
                            Velocity.Y = 0;
                        }

                    }

                    break;
                case 7:
                    //positively sloped walls (high right, low left)
                    int slope4Height = (int)((maxI + 1) * Game1.TileSize - 1 - MaxY) - 2;
                    int slope4PositiveDist = (int)(((currentJ + 1) * Game1.TileSize - 1 - MinX) / 2);

                    if (slope4Height < slope4PositiveDist && slope4PositiveDist <= Game1.TileSize)
                    {

                        sporeMoveVector.X = 0;
                        sporeMoveVector.Y = slope4Height - slope4PositiveDist - 1;

                        Move(sporeMoveVector);

                        if (Velocity.Y > MIN_BOUNCE_VELOCITY)
                        {
                            Velocity.Y *= -BOUNCE_FACTOR_Y;
                        }
                        else
                        {
                            Velocity.Y = 0;
                        }

                    }

                    break;
            }
        }

        protected override void onTileCollision_LeftSide(int currentI)
        {
            int tileID = game.CurrentLevel.Grid_Collision[currentI, minJ];

            switch (tileID)
            {
                case 1:
                    //just a basic block
                    sporeMoveVector.X = Game1.TileSize - MinX % Game1.TileSize + 1;
                    sporeMoveVector.Y = 0;

                    Move(sporeMoveVector);

                    if (Velocity.X < -MIN_BOUNCE_VELOCITY)
                    {
                        Velocity.X *= -BOUNCE_FACTOR_X;
                    }
                    else
                    {
                        Velocity.X = 0;
                    }

                    break;
            }

        }

        protected override void onTileCollision_RightSide(int currentI)
        {
            int tileID = game.CurrentLevel.Grid_Collision[currentI, maxJ];

            switch (tileID)
            {
                case 1:
                    //just a basic block
                    sporeMoveVector.X = -(MaxX % Game1.TileSize + 1);
                    sporeMoveVector.Y = 0;

                    Move(sporeMoveVector);

                    if (Velocity.X > MIN_BOUNCE_VELOCITY)
                    {
                        Velocity.X *= -BOUNCE_FACTOR_X;
                    }
                    else
                    {
                        Velocity.X = 0;
                    }

                    break;
            }

        }

        private void collideWithEntities_Special()
        {

            // Tests this spore against every active entity that isRelevant accepts; each overlap
            // found calls onCollision, which moves this spore only.
            foreach (Entity entity in EntityFactory.ActiveEntities)
            {

                if (isRelevant(entity) == false)
                {
                    continue;
                }

                Vector2 adjVector = checkForCollisions_Special(entity);
                if (adjVector != Vector2.Zero)
                {
                    this.onCollision(entity, adjVector);
                }

            }
        }

        private Vector2 checkForCollisions_Special(Entity other)
        {
            Vector2 distVector = Center - other.Center;

            // Each spore counts with a contact distance of its width minus 64. Widths 150 and 160
            // give 86+96=182, so centers 170 apart yield a 12-pixel push away from the other
            // spore.
            if (distVector.Length() >= Width - 64 + (other.Width - 64))
            {
                return Vector2.Zero;
            }

            collisionResult = Center - other.Center;

            // Coincident centers give a zero push, so two spores at exactly the same point are not
            // separated.
            if (collisionResult != Vector2.Zero)
            {
                collisionResult.Normalize();
            }

            return collisionResult * (Width - 64 + (other.Width - 64) - (Center - other.Center).Length());

        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            base.TakeDamage(damageAmount, causesFlinching);
        }

        public override void TakeDamage_RemainVulnerable(int damageAmount, bool causesFlinching)
        {
            base.TakeDamage_RemainVulnerable(damageAmount, causesFlinching);
        }

        /// <summary>
        /// Damage over time is ignored; neither adding it nor ticking it does anything for spores.
        /// </summary>
        public override void AddDamageOverTime()
        {
            //nothing
        }

        protected override void TakeDamageOverTime()
        {
            //nothing
        }
    }
}
