/*
 * Collectible cash drops. Reset throws each coin upward and sideways at random with a random
 * angle. Every update caps its vertical speed, spins it, flashes a second frame now and then, and
 * blinks and then kills it as its five-second life ends. Floor hits bounce it and lift it onto
 * flat or sloped tiles, and wall hits reverse it. Die is the pickup path. MoneyS, MoneyM and
 * MoneyL set the size, weight, cash value and sprite frames; the base class is invisible.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Money : Entity
    {
        /// <summary>
        /// One atlas holds both the coin frames the subclasses draw and the particle frames used by
        /// Die.
        /// </summary>
        protected Texture2D texture;

        private const int MAX_VEL_Y = 20;
        private const int MAX_BOUNCE_VEL_Y = -8;
        private const int LIFE_TIME = 5000;
        private const float ROTATION_SPEED = 3f;
        private int lifeTimer = 0;
        /// <summary>
        /// Flipped on every update in the final 1500 ms to make the coin blink; the subclasses draw
        /// only while it is true.
        /// </summary>
        protected bool draw = true;
        protected int cashWorth = 10;
        protected float rotation = 0f;

        /// <summary>
        /// Milliseconds until frame 1 next shows. frameX selects the left or right of two adjacent
        /// atlas frames.
        /// </summary>
        protected int animTimer = 0;
        protected int frameX = 0;


        public Money() : base()
        {
            width = 64;
            height = 64;
            Weight = 1f;
            collidesWithEntities = false;
            collidesWithTiles = true;
            alwaysUpdate = true;
            texture = game.Content.Load<Texture2D>("Sprites/Enemies/enemies");
        }

        public int CashWorth { get { return cashWorth; } }

        public override void Reset()
        {
            lifeTimer = LIFE_TIME;
            draw = true;
            // Because Next's upper bound is exclusive, X lands in -7..7 and Y in -10..-1, so the
            // coin always starts moving up.
            Velocity = new Vector2(Game1.RandomNumber.Next(-7, 8), Game1.RandomNumber.Next(-10, 0));
            // Zero sideways speed is replaced by 6, so no coin is thrown straight up.
            if (Velocity.X == 0)
            {
                Velocity.X = 6;
            }
            rotation = MathHelper.ToRadians(Game1.RandomNumber.Next(0, 360));
            animTimer = Game1.RandomNumber.Next(500, 2000);
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Caps the speed to ±20 in both vertical directions before the base update.
            if (Velocity.Y > MAX_VEL_Y)
            {
                Velocity.Y = MAX_VEL_Y;
            }
            if (Velocity.Y < -MAX_VEL_Y)
            {
                Velocity.Y = -MAX_VEL_Y;
            }

            lifeTimer -= elapsedTimeMilliseconds;
            // At zero or below the coin dies and the timer stays at 0. Under 1500 ms, draw toggles
            // each update, so the blink speed depends on the frame rate.
            if (lifeTimer <= 0)
            {
                Alive = false;
                lifeTimer = 0;
            }
            else if (lifeTimer <= 1500)
            {
                draw = !draw;
            }
            // The coin turns 3 degrees per update. Moving right increases the angle; moving left
            // or standing still decreases it.
            if (Velocity.X > 0)
            {
                rotation += MathHelper.ToRadians(ROTATION_SPEED);
            }
            else
            {
                rotation -= MathHelper.ToRadians(ROTATION_SPEED);
            }

            // UPDATE ANIM
            animTimer -= elapsedTimeMilliseconds;
            // Frame 1 holds from when the countdown dips below 0 until it hits -100 or lower, then
            // a fresh 500..1999 ms wait is drawn. E.g. with 20 ms steps from 5: -15, -35, -55,
            // -75, -95, -115, then reset.
            if (animTimer < 0)
            {
                frameX = 1;
                if (animTimer <= -100)
                {
                    animTimer = Game1.RandomNumber.Next(500, 2000);
                }
            }
            else
            {
                frameX = 0;
            }
            base.customUpdate(elapsedTimeMilliseconds);
        }

        /// <summary>
        /// The guard makes a repeat call do nothing, so one coin gives only one sound and one
        /// burst.
        /// </summary>
        public void Die()
        {
            if (!Alive) { return; }
            MIRIZOAudioEngine.GetInstance().PlaySound("generic_pickup10");

            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(402, 203, 26, 26), 4f,
            1.0150f, 192, 12, 0f, 0f, new Vector2(13f, 13f), 10, 1, true, 0, Color.White);

            // Three sparks are placed 32 times a random direction out from the center and thrown
            // along it at 3..9 times its length.
            for (int i = 0; i < 3; i++)
            {
                Vector2 randomVel = GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + randomVel * 32, randomVel * Game1.RandomNumber.Next(3, 10), texture,
                new Rectangle(410, 187, 10, 10), 4f, 1f, 192, 12, 0f, 0f, new Vector2(5f, 5f), 1, 0, false, 0, Color.White);
            }

            Alive = false;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
        }

        /// <summary>
        /// A bounce sound plays, then the coin is pushed up and settled on the tile at row maxI,
        /// column currentJ, according to that tile's shape, without the base floor handler.
        /// </summary>
        protected override void onTileCollision_Floor(int currentJ)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("generic_pickup8");

            // -20 clears the -5 check, then is raised to MAX_BOUNCE_VEL_Y, so the coin always
            // leaves a floor at -8.
            Velocity.Y = -MAX_VEL_Y;
            if (Velocity.Y > -5)
            {
                Velocity.Y = -5;
            }
            if (Velocity.Y < MAX_BOUNCE_VEL_Y)
            {
                Velocity.Y = MAX_BOUNCE_VEL_Y;
            }
            
            int gridValue = game.CurrentLevel.Grid_Collision[maxI, currentJ];
            switch (gridValue)
            {
                case 1: //NORMAL TERRAIN
                    // Lifts the coin by its depth into the tile plus 0.25: 12 units deep moves up
                    // 12.25, just clear of the tile's top.
                    Move(new Vector2(0, -(MaxY % Game1.TileSize + 0.25f)), 1f);
                    onGround = true;
                    break;

                case 2: //SLOPED
                    // The surface height equals how far MaxX reaches into the column, so the
                    // surface climbs to the right. A bottom 5 units above the row's bottom, under
                    // a surface at 20, moves by 5 - 20 - 1 = -16, to 1 unit above it.
                    int unitsBelowFloorLevel1 = (int)((maxI + 1) * Game1.TileSize - 1 - MaxY);
                    int unitsInsideCurrentJ1 = (int)(MaxX - currentJ * Game1.TileSize);
                    if (unitsBelowFloorLevel1 < unitsInsideCurrentJ1 && unitsInsideCurrentJ1 <= Game1.TileSize)
                    {
                        Move(new Vector2(0, unitsBelowFloorLevel1 - unitsInsideCurrentJ1 - 1), 1f);
                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 3: //SLOPED
                    int unitsBelowFloorLevel2 = (int)((maxI + 1) * Game1.TileSize - 1 - MaxY);
                    // Measured back from the column's right edge to MinX, so this surface climbs
                    // to the left.
                    int unitsInsideCurrentJ2 = (int)((currentJ + 1) * Game1.TileSize - 1 - MinX);
                    if (unitsBelowFloorLevel2 < unitsInsideCurrentJ2 && unitsInsideCurrentJ2 <= Game1.TileSize)
                    {
                        Move(new Vector2(0, unitsBelowFloorLevel2 - unitsInsideCurrentJ2 - 1), 1f);
                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 4: //LIGHT SLOPED
                    // Gentle slopes halve the rise across a tile; cases 5 and 6 start half a tile
                    // up. Subtracting 2 makes the coin rest 3 units above the surface rather than
                    // 1.
                    int unitsBelowFloorLevel3 = (int)((maxI + 1) * Game1.TileSize - 1 - MaxY) - 2;
                    int unitsInsideCurrentJ3 = (int)((MaxX - currentJ * Game1.TileSize) / 2f);
                    if (unitsBelowFloorLevel3 < unitsInsideCurrentJ3 && unitsInsideCurrentJ3 <= Game1.TileSize)
                    {
                        Move(new Vector2(0, unitsBelowFloorLevel3 - unitsInsideCurrentJ3 - 1), 1f);
                        onGround = true;
                        onSlope = true;
                    }
                    break;
                case 5: //LIGHT SLOPED
                    int unitsBelowFloorLevel4 = (int)((maxI + 1) * Game1.TileSize - 1 - MaxY) - 2;
                    int unitsInsideCurrentJ4 = (int)((MaxX - currentJ * Game1.TileSize) / 2f + Game1.TileSize / 2);
                    if (unitsBelowFloorLevel4 < unitsInsideCurrentJ4 && unitsInsideCurrentJ4 <= Game1.TileSize)
                    {
                        Move(new Vector2(0, unitsBelowFloorLevel4 - unitsInsideCurrentJ4 - 1), 1f);
                        onGround = true;
                        onSlope = true;
                    }
                    break;
                case 6: //LIGHT SLOPED
                    int unitsBelowFloorLevel5 = (int)((maxI + 1) * Game1.TileSize - 1 - MaxY) - 2;
                    int unitsInsideCurrentJ5 = (int)(((currentJ + 1) * Game1.TileSize - 1 - MinX) / 2f + Game1.TileSize / 2);
                    if (unitsBelowFloorLevel5 < unitsInsideCurrentJ5 && unitsInsideCurrentJ5 <= Game1.TileSize)
                    {
                        Move(new Vector2(0, unitsBelowFloorLevel5 - unitsInsideCurrentJ5 - 1), 1f);
                        onGround = true;
                        onSlope = true;
                    }
                    break;
                case 7: //LIGHT SLOPED
                    int unitsBelowFloorLevel6 = (int)((maxI + 1) * Game1.TileSize - 1 - MaxY) - 2;
                    int unitsInsideCurrentJ6 = (int)(((currentJ + 1) * Game1.TileSize - 1 - MinX) / 2f);
                    if (unitsBelowFloorLevel6 < unitsInsideCurrentJ6 && unitsInsideCurrentJ6 <= Game1.TileSize)
                    {
                        Move(new Vector2(0, unitsBelowFloorLevel6 - unitsInsideCurrentJ6 - 1), 1f);
                        onGround = true;
                        onSlope = true;
                    }
                    break;
            }
        }

        protected override void onTileCollision_LeftSide(int currentI)
        {
            // Only a solid tile bounces the coin back horizontally; slopes do not. The base side
            // handler still runs afterwards.
            int gridValue = game.CurrentLevel.Grid_Collision[currentI, minJ];
            switch (gridValue)
            {
                case 1: //NORMAL TERRAIN
                    Velocity.X *= -1;
                    break;
            }
            base.onTileCollision_LeftSide(currentI);
        }

        protected override void onTileCollision_RightSide(int currentI)
        {
            int gridValue = game.CurrentLevel.Grid_Collision[currentI, maxJ];
            switch (gridValue)
            {
                case 1: //NORMAL TERRAIN
                    Velocity.X *= -1;
                    break;
            }
            base.onTileCollision_RightSide(currentI);
        }
    }

    public class MoneyM : Money
    {
        public MoneyM() : base()
        {
            width = 48;
            height = 48;
            Weight = 1.25f;
            cashWorth = 20;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (draw)
            {
                // frameX 1 shifts the source one 18-pixel frame right. The centered origin spins
                // the coin about Center, and 4x scale gives 72 units over the 48-unit box.
                spriteBatch.Draw(texture, Center, new Rectangle(420 + frameX * 18, 170, 18, 18), Color.White, rotation, new Vector2(9, 9), 4f, SpriteEffects.None, 0f);
            }
        }
    }

    public class MoneyL : Money
    {
        public MoneyL() : base()
        {
            width = 64;
            height = 64;
            Weight = 1.5f;
            cashWorth = 30;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (draw)
            {
                // 24-pixel frames at 4x scale cover 96 units over the 64-unit box, turning about
                // the frame's center (12, 12).
                spriteBatch.Draw(texture, Center, new Rectangle(420 + frameX * 24, 146, 24, 24), Color.White, rotation, new Vector2(12, 12), 4f, SpriteEffects.None, 0f);
            }
        }
    }

    public class MoneyS : Money
    {
        public MoneyS() : base()
        {
            width = 32;
            height = 32;
            Weight = 1f;
            cashWorth = 10;
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (draw)
            {
                // 14-pixel frames at 4x scale cover 56 units over the 32-unit box.
                spriteBatch.Draw(texture, Center, new Rectangle(420 + frameX * 14, 188, 14, 14), Color.White, rotation, new Vector2(7, 7), 4f, SpriteEffects.None, 0f);
            }
        }
    }
}
