/*
 * Provides the shared base for game objects that move by a per-update velocity with gravity, get
 * pushed out of the level's collision grid, and can resolve overlaps with other active entities.
 * Each call to customUpdate clamps velocity and adds gravity scaled by Weight and time speed.
 * moveAndRespondToTiles then moves along X and Y separately, recomputing the straddled grid cells
 * and dispatching to the side, ceiling and floor handlers by tile value. If entity collisions are
 * enabled, checkForCollisions runs against each relevant active entity, and any non-zero push goes
 * to onCollision. Position changes go through Move, which scales by the effective time speed
 * unless an explicit factor is passed.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RenneVel
{
    public abstract class Entity
    {
        protected Game1 game;
        /// <summary>
        /// Multiplier on Game1.Gravity in customUpdate. At 0 no gravity is added, and the tile
        /// handlers do not overwrite the vertical velocity.
        /// </summary>
        public float Weight;
        protected int width, height;

        // Min grid indexes that the entity is straddling
        protected int minJ;
        protected int minI;

        // Max grid indexes that the entity is straddling
        protected int maxJ;
        protected int maxI;

        /// <summary>
        /// Displacement per update, not per millisecond: moveAndRespondToTiles hands it to Move,
        /// which scales it only by EntityTimeSpeed.
        /// </summary>
        public Vector2 Velocity;
        /// <summary>
        /// The clamps run at the start of customUpdate, before gravity is added, so the velocity
        /// actually moved with can exceed them by one gravity step.
        /// </summary>
        private const int MAX_VELOCITY_X = 30;
        private const int MAX_VELOCITY_Y = 30;
        /// <summary>
        /// Downward speed left on a weighted entity resting on a solid tile. The next update moves
        /// it back into the floor, where it is pushed out again and onGround is set anew, since
        /// onGround is cleared at the start of every tile pass.
        /// </summary>
        private const int Y_VELOCITY_ON_FLAT_TILES = 8;
        /// <summary>
        /// Used at full strength on the half-height slopes 4 to 7 when the entity was moving down,
        /// and divided by 8 (giving 3) on the full slopes 2 and 3.
        /// </summary>
        private const int Y_VELOCITY_ON_SLOPED_TILES = 24;
        public const int SPRITE_SCALE_DEFAULT = 4;
        public const int SPRITE_SIZE = 32;

        protected bool alwaysUpdate = false;
        protected bool drawOnTop = false;
        /// <summary>
        /// When true, other entities' isRelevant skips this one, so they never push against it.
        /// </summary>
        protected bool ignoreAllCollisions = false;

        public bool Alive = true;


        protected bool collidesWithTiles = true;
        protected bool collidesWithEntities = false;

        /// <summary>
        /// Starts at (-200,-200). updateMinMaxIJ clamps negative coordinates to cell 0, so grid
        /// lookups stay in range before the entity is placed.
        /// </summary>
        protected Vector2 position = new Vector2(-200);
        /// <summary>
        /// Cleared at the start of each moveAndRespondToTiles and set by the floor and slope
        /// handlers, or by onCollision when landing on another entity, so both flags describe only
        /// the latest update.
        /// </summary>
        public bool onGround = false;
        public bool onSlope = false;

        protected bool ignoresGlobalTimeSpeed = false;
        /// <summary>
        /// Lower bound applied by the EntityTimeSpeed setter, and only when the entity ignores
        /// global time.
        /// </summary>
        protected float minTimeSpeed = Game1.MIN_TIME_SPEED;
        private float entityTimeSpeed = 1.0f;
        /// <summary>
        /// Scratch vector reused by the tile handlers to hold each push before Move applies it with
        /// factor 1.
        /// </summary>
        protected Vector2 tileMoveVector = Vector2.Zero;

        private Vector2 moveVector = Vector2.Zero;
        private Vector2 adjVector = Vector2.Zero;

        /// <summary>
        /// Takes the Game1 singleton for level and texture access and sizes the entity to one tile.
        /// Weight 0 means no gravity until it is set.
        /// </summary>
        public Entity()
        {
            game = Game1.GetInstance();
            width = Game1.TileSize;
            height = Game1.TileSize;
            Weight = 0.0f;
        }

        /// <summary>
        /// Only revives the entity; position, velocity and flags keep their current values.
        /// </summary>
        public virtual void Reset()
        {
            Alive = true;
        }

        #region Bool Getters
        public bool AlwaysUpdate
        {
            get { return alwaysUpdate; }
        }
        public bool DrawOnTop
        {
            get { return drawOnTop; }
        }
        public bool IgnoreAllCollisions
        {
            get { return ignoreAllCollisions; }
        }

        public bool CollidesWithTiles
        {
            get { return collidesWithTiles; }
        }
        public bool CollidesWithEntities
        {
            get { return collidesWithEntities; }
        }
        #endregion

        #region Speed Getters/Setters
        public float EntityTimeSpeed
        {
            // Returns the global Game1.TimeSpeed unless this entity opts out, in which case its
            // own clamped value is used.
            get
            {
                if (!ignoresGlobalTimeSpeed)
                {
                    return Game1.TimeSpeed;
                }
                return entityTimeSpeed;
            }
            // When following global time, the assigned value is discarded and the global speed is
            // cached instead. Otherwise the value is clamped to the range minTimeSpeed to 1, so
            // 1.5 becomes 1.
            set
            {
                if (!ignoresGlobalTimeSpeed)
                {
                    entityTimeSpeed = Game1.TimeSpeed;
                    return;
                }
                else
                {
                    if (value < minTimeSpeed)
                    {
                        value = minTimeSpeed;
                    }
                    if (value > 1.0f)
                    {
                        value = 1.0f;
                    }
                    entityTimeSpeed = value;
                }
            }
        }
        #endregion

        #region Property Getters/Setters
        public Vector2 Position
        {
            get { return position; }
        }
        public int Width
        {
            get { return width; }
        }
        public int Height
        {
            get { return height; }
        }
        public float MinX
        {
            get { return position.X; }
        }
        public float MaxX
        {
            get { return position.X + width; }
        }
        public float MinY
        {
            get { return position.Y; }
        }
        public float MaxY
        {
            get { return position.Y + height; }
        }
        public Vector2 Center
        {
            get
            {
                // Uses integer halves of width and height, so for a width of 33 the center lies 16
                // units in from MinX.
                return new Vector2(position.X + (width / 2), position.Y + (height / 2));
            }
            set
            {
                // Places the top-left corner so that the getter returns the given point, up to the
                // same integer halving. Velocity is untouched.
                Teleport(new Vector2(value.X - (width / 2), value.Y - (height / 2)));
            }
        }
        public int Radius
        {
            // The larger side length, not half of it; a 32x64 entity gives 64.
            get { return Math.Max(Width, Height); }
        }
        #endregion

        /// <summary>
        /// The order matters: velocity is clamped, gravity is added, the entity is moved and pushed
        /// out of tiles, and only then is it checked against other entities. Entity pushes
        /// therefore act on the tile-corrected position. Dead entities skip all of it.
        /// </summary>
        public virtual void customUpdate(int elapsedTimeMilliseconds)
        {
            if (!Alive)
            {
                return;
            }

            // Prevent velocity from building up to ridiculous speeds
            if (Velocity.X > MAX_VELOCITY_X)
            {
                Velocity.X = MAX_VELOCITY_X;
            }
            else if (Velocity.X < -MAX_VELOCITY_X)
            {
                Velocity.X = -MAX_VELOCITY_X;
            }
            if (Velocity.Y > MAX_VELOCITY_Y)
            {
                Velocity.Y = MAX_VELOCITY_Y;
            }
            else if (Velocity.Y < -MAX_VELOCITY_Y)
            {
                Velocity.Y = -MAX_VELOCITY_Y;
            }

            // Gravity scales with both Weight and time speed, so at half time speed a weight-1
            // entity gains half the gravity per update.
            Velocity += Game1.Gravity * Weight * (EntityTimeSpeed); 

            moveAndRespondToTiles(elapsedTimeMilliseconds);

            if (collidesWithEntities)
            {
                collideWithEntities();
            }
        }

        public virtual void customDraw(SpriteBatch spriteBatch)
        {
            if (!Alive)
            {
                return;
            }

            // Draws the bounds as a half-transparent green rectangle, using game.Empty as the
            // texture and truncating the position to whole pixels.
            spriteBatch.Draw(game.Empty, new Rectangle((int)Position.X, (int)Position.Y, width, height), new Color(0,128,0,128));
        }

        public void Teleport(Vector2 position)
        {
            // Sets the top-left corner directly, with no time scaling and no tile checks. Grid
            // cells are recomputed on the next tile pass.
            this.position = position;
        }

        public void Move(Vector2 adjustment)
        {
            // Scales the step by EntityTimeSpeed, so velocity-driven motion slows along with time
            // speed.
            position += adjustment * (EntityTimeSpeed);
        }

        public void Move(Vector2 adjustment, float overrideTimeSpeed)
        {
            // Collision handlers pass 1 here, so a push-out fully clears the overlap even when
            // time is slowed.
            position += adjustment * overrideTimeSpeed;
        }

        /// <summary>
        /// Turns currentAngle toward the direction of faceThis by at most turnSpeed, going the
        /// short way around. For example, current 3.0 and desired -3.0 give a raw difference of
        /// -6.0, which wraps to about +0.28; with turnSpeed 0.1 the result is 3.1, crossing π
        /// rather than turning back through 0.
        /// </summary>
        protected static float TurnToFace(Vector2 position, Vector2 faceThis, float currentAngle, float turnSpeed)
        {
            var x = faceThis.X - position.X;
            var y = faceThis.Y - position.Y;

            var desiredAngle = (float)Math.Atan2(y, x);
            var difference = WrapAngle(desiredAngle - currentAngle);

            difference = MathHelper.Clamp(difference, -turnSpeed, turnSpeed);

            return WrapAngle(currentAngle + difference);
        }

        private static float WrapAngle(float radians)
        {
            // Adds or subtracts whole turns until the angle lies between -π and π; 4 radians
            // becomes about -2.28.
            while (radians < -MathHelper.Pi)
            {
                radians += MathHelper.TwoPi;
            }
            while (radians > MathHelper.Pi)
            {
                radians -= MathHelper.TwoPi;
            }

            return radians;
        }

        /// <summary>
        /// The magic. Converts a Vector2 into radians.
        /// </summary>
        /// <returns>Float representation of a vector in radians.</returns>
        public static float Vector2ToRadians(Vector2 input)
        {
            // Measures clockwise from straight up in screen coordinates, where Y grows downward:
            // (0,-1) gives 0, (1,0) gives π/2, (0,1) gives π and (-1,0) gives -π/2.
            return (float)Math.Atan2(input.X, -input.Y);
        }

        public static float Vector2ToDegrees_Special(Vector2 input)
        {
            // Shifts that angle by 180 degrees into the range 0 to 360: up gives 180, right 270,
            // down 360 and left 90.
            return Math.Abs(MathHelper.ToDegrees(Vector2ToRadians(input)) + 180f);
        }

        /// <summary>
        /// Rotates the up vector (0,-1) by a whole number of degrees from 0 to 359, since
        /// Random.Next excludes its upper bound. Normalize keeps the result at unit length after
        /// the float rotation.
        /// </summary>
        public static Vector2 GetRandom360Vector2()
        {
            Vector2 result = Vector2.Zero;

            result =
                Vector2.Transform(new Vector2(0f, -1f),
                Matrix.CreateRotationZ(MathHelper.ToRadians(
                Game1.RandomNumber.Next(0, 360))));
            result.Normalize();
            return result;
        }

        /// <summary>
        /// maxDegrees is exclusive, as in Random.Next, which throws if minDegrees exceeds
        /// maxDegrees. A range of (0, 90) yields angles from 0 to 89 degrees clockwise from
        /// straight up.
        /// </summary>
        public static Vector2 GetRandomVector2(int minDegrees, int maxDegrees)
        {
            Vector2 result = Vector2.Zero;

            result =
                Vector2.Transform(new Vector2(0f, -1f),
                Matrix.CreateRotationZ(MathHelper.ToRadians(
                Game1.RandomNumber.Next(minDegrees, maxDegrees))));

            result.Normalize();
            return result;
        }

        /// <summary>
        /// Converts the box edges to grid cells, clamped to the grid so lookups never go out of
        /// range. MaxX and MaxY lie one past the last covered unit, so a tile-aligned one-tile
        /// entity also counts the next cell: with 32-unit tiles, X 64 and width 32 give minJ 2 and
        /// maxJ 3.
        /// </summary>
        protected void updateMinMaxIJ()
        {
            minJ = (int)MathHelper.Clamp(MinX / Game1.TileSize, 0, game.CurrentLevel.Grid_Collision.GetLength(1) - 1);
            minI = (int)MathHelper.Clamp(MinY / Game1.TileSize, 0, game.CurrentLevel.Grid_Collision.GetLength(0) - 1);
            maxJ = (int)MathHelper.Clamp(MaxX / Game1.TileSize, 0, game.CurrentLevel.Grid_Collision.GetLength(1) - 1);
            maxI = (int)MathHelper.Clamp(MaxY / Game1.TileSize, 0, game.CurrentLevel.Grid_Collision.GetLength(0) - 1);
        }

        // Check if the entity is relevant to us. Entities that we ignore or that we are do not need to be 
        // collided with.
        protected virtual bool isRelevant(Entity entity)
        {
            if (entity.IgnoreAllCollisions)
            {
                return false;
            }
            // Skipping itself keeps an entity from being pushed by its own box.
            if (entity == this)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Tests against every active entity in list order and applies each push at once, so later
        /// tests see the already moved position. Subclasses can narrow the set through isRelevant.
        /// </summary>
        protected virtual void collideWithEntities()
        {
            foreach (Entity entity in EntityFactory.ActiveEntities)
            {
                if (isRelevant(entity))
                {
                    Vector2 adjustment = checkForCollisions(entity);
                    if (adjustment != Vector2.Zero)
                    {
                        onCollision(entity, adjustment);
                    }                    
                }
            }
        }

        /// <summary>
        /// Only solid tiles (1) block upward motion; slope values in the top row are ignored. The
        /// push puts MinY one unit below the tile: with 32-unit tiles and MinY 70, 70 % 32 = 6
        /// gives a push of 27, leaving MinY at 97, just under the row spanning 64 to 96.
        /// </summary>
        protected virtual void onTileCollision_Ceiling(int currentJ)
        {
            int currentTile = game.CurrentLevel.Grid_Collision[minI, currentJ];
            if (currentTile != 1)
            {
                return;
            }
            tileMoveVector.X = 0f;
            tileMoveVector.Y = Game1.TileSize - (MinY % Game1.TileSize) + 1f;
            Move(tileMoveVector, 1f);

            // Upward speed is cancelled only for weighted entities.
            if (Weight != 0)
            {
                Velocity = new Vector2(Velocity.X, 0);
            }
        }

        /// <summary>
        /// Resolves the bottom row of cells. A solid tile lifts the entity above the tile row.
        /// Values 2 to 7 are slopes whose surface height comes from how far the entity's edge
        /// reaches into the column; the entity is lifted only when its bottom lies below that
        /// surface.
        /// </summary>
        protected virtual void onTileCollision_Floor(int currentJ)
        {
            int currentTile = game.CurrentLevel.Grid_Collision[maxI, currentJ];

            switch (currentTile)
            {
                case 1:
                    tileMoveVector.X = 0f;
                    // With 32-unit tiles, MaxY 100 gives 100 % 32 = 4 and a push of 4.25, leaving
                    // MaxY at 95.75, back in the row above.
                    tileMoveVector.Y = -((MaxY % Game1.TileSize) + 0.25f);
                    Move(tileMoveVector, 1f);

                    if (Weight != 0)
                    {
                        Velocity = new Vector2(Velocity.X, Y_VELOCITY_ON_FLAT_TILES);
                    }
                    onGround = true;
                    break;

                case 2:
                    // Full slope rising to the right. With 32-unit tiles, maxI 3 (row 96 to 127),
                    // MaxY 120 and MaxX 80 in column 2: below is 7 and inside is 16. The push is 7
                    // - 16 - 1 = -10, so MaxY becomes 110, one unit above the surface at 111.
                    int unitsBelowFloorLevel1 = (int)(((maxI + 1) * Game1.TileSize - 1) - MaxY);
                    int unitsInsideCurrentJ1 = (int)(MaxX - currentJ * Game1.TileSize);

                    // The check on unitsInsideCurrentJ1 caps the surface height at one tile, which
                    // holds while the right edge lies within this column.
                    if (unitsBelowFloorLevel1 < unitsInsideCurrentJ1 && unitsInsideCurrentJ1 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel1 - unitsInsideCurrentJ1 - 1;
                        Move(tileMoveVector, 1f);

                        if (Weight != 0)
                        {
                            // A weighted entity keeps a small downward speed of 24 / 8 = 3, so the
                            // next update brings it back into contact with the slope.
                            Velocity = new Vector2(Velocity.X, Y_VELOCITY_ON_SLOPED_TILES / 8);
                        }
                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 3:
                    // Mirror of tile 2, rising to the left. The height comes from the distance
                    // between the left edge and the column's last unit, so the surface is highest
                    // at the tile's left side.
                    int unitsBelowFloorLevel2 = (int)(((maxI + 1) * Game1.TileSize - 1) - MaxY);
                    int unitsInsideCurrentJ2 = (int)(((currentJ + 1) * Game1.TileSize - 1) - MinX);

                    if (unitsBelowFloorLevel2 < unitsInsideCurrentJ2 && unitsInsideCurrentJ2 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel2 - unitsInsideCurrentJ2 - 1;
                        Move(tileMoveVector, 1f);

                        if (Weight != 0)
                        {
                            Velocity = new Vector2(Velocity.X, Y_VELOCITY_ON_SLOPED_TILES / 8);
                        }
                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 4:
                    // Tiles 4 to 7 are half-height slopes: the horizontal reach is halved, so the
                    // surface rises one unit per two across, and both measures start two units
                    // lower. Tile 4 is the low half rising to the right; reaching 16 units into
                    // the column puts the surface about 8 units up.
                    int unitsBelowFloorLevel3 = (int)(((maxI + 1) * Game1.TileSize - 1) - MaxY) - 2;
                    int unitsInsideCurrentJ3 = (int)((MaxX - currentJ * Game1.TileSize) / 2f);

                    if (unitsBelowFloorLevel3 < unitsInsideCurrentJ3 && unitsInsideCurrentJ3 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel3 - unitsInsideCurrentJ3 - 1;
                        Move(tileMoveVector, 1f);

                        // Stop movement if it was downwards
                        if (Velocity.Y > 0 && Weight != 0)
                        {
                            Velocity = new Vector2(Velocity.X, Y_VELOCITY_ON_SLOPED_TILES);
                        }
                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 5:
                    int unitsBelowFloorLevel4 = (int)(((maxI + 1) * Game1.TileSize - 1) - MaxY) - 2;
                    // Tile 5 continues tile 4: the added half tile makes the surface climb from
                    // half to full height across the column.
                    int unitsInsideCurrentJ4 = (int)((MaxX - currentJ * Game1.TileSize) / 2f + Game1.TileSize / 2);

                    if (unitsBelowFloorLevel4 < unitsInsideCurrentJ4 && unitsInsideCurrentJ4 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel4 - unitsInsideCurrentJ4 - 1;
                        Move(tileMoveVector, 1f);

                        // Stop movement if it was downwards
                        if (Velocity.Y > 0 && Weight != 0)
                        {
                            Velocity = new Vector2(Velocity.X, Y_VELOCITY_ON_SLOPED_TILES);
                        }
                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 6:
                    // Tile 6 mirrors tile 5: the high half, rising toward the left, measured from
                    // the left edge.
                    int unitsBelowFloorLevel5 = (int)(((maxI + 1) * Game1.TileSize - 1) - MaxY) - 2;
                    int unitsInsideCurrentJ5 = (int)((((currentJ + 1) * Game1.TileSize - 1) - MinX) / 2f + Game1.TileSize / 2);

                    if (unitsBelowFloorLevel5 < unitsInsideCurrentJ5 && unitsInsideCurrentJ5 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel5 - unitsInsideCurrentJ5 - 1;
                        Move(tileMoveVector, 1f);

                        // Stop movement if it was downwards
                        if (Velocity.Y > 0 && Weight != 0)
                        {
                            Velocity = new Vector2(Velocity.X, Y_VELOCITY_ON_SLOPED_TILES);
                        }
                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 7:
                    // Tile 7 mirrors tile 4: the low half, rising toward the left.
                    int unitsBelowFloorLevel6 = (int)(((maxI + 1) * Game1.TileSize - 1) - MaxY) - 2;
                    int unitsInsideCurrentJ6 = (int)((((currentJ + 1) * Game1.TileSize - 1) - MinX) / 2f);

                    if (unitsBelowFloorLevel6 < unitsInsideCurrentJ6 && unitsInsideCurrentJ6 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel6 - unitsInsideCurrentJ6 - 1;
                        Move(tileMoveVector, 1f);

                        // Stop movement if it was downwards
                        if (Velocity.Y > 0 && Weight != 0)
                        {
                            Velocity = new Vector2(Velocity.X, Y_VELOCITY_ON_SLOPED_TILES);
                        }
                        onGround = true;
                        onSlope = true;
                    }
                    break;
            }
        }
        /// <summary>
        /// Handles the cell under the left edge in row currentI. A solid tile pushes the entity
        /// right, out of the column. Tiles 3, 6 and 7, which rise toward the left, lift it onto the
        /// slope instead of pushing it sideways. Other values do nothing here.
        /// </summary>
        protected virtual void onTileCollision_LeftSide(int currentI)
        {
            int currentTile = game.CurrentLevel.Grid_Collision[currentI, minJ];

            switch (currentTile)
            {
                case 1:
                    // With 32-unit tiles, MinX 70 gives 70 % 32 = 6 and a push of 27, leaving MinX
                    // at 97, just right of the column spanning 64 to 96.
                    tileMoveVector.X = Game1.TileSize - (MinX % Game1.TileSize) + 1f;
                    tileMoveVector.Y = 0;
                    Move(tileMoveVector, 1f);
                    break;

                case 3:
                    int unitsBelowFloorLevel1 = (int)(((maxI + 1) * Game1.TileSize - 1) - MaxY);
                    int unitsInsideCurrentJ1 = (int)(((minJ + 1) * Game1.TileSize - 1) - MinX);

                    if (unitsBelowFloorLevel1 < unitsInsideCurrentJ1 && unitsInsideCurrentJ1 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        // Unlike the floor pass, this lift subtracts no extra unit and leaves
                        // velocity unchanged.
                        tileMoveVector.Y = unitsBelowFloorLevel1 - unitsInsideCurrentJ1;
                        Move(tileMoveVector, 1f);

                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 6:
                    int unitsBelowFloorLevel3 = (int)(((maxI + 1) * Game1.TileSize - 1) - MaxY) - 2;
                    int unitsInsideCurrentJ3 = (int)((((minJ + 1) * Game1.TileSize - 1) - MinX) / 2f + Game1.TileSize / 2);

                    if (unitsBelowFloorLevel3 < unitsInsideCurrentJ3 && unitsInsideCurrentJ3 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel3 - unitsInsideCurrentJ3 - 1;
                        Move(tileMoveVector, 1f);

                        // Stop movement if it was downwards
                        if (Velocity.Y > 0 && Weight != 0)
                        {
                            Velocity = new Vector2(Velocity.X, Y_VELOCITY_ON_SLOPED_TILES);
                        }
                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 7:
                    int unitsBelowFloorLevel4 = (int)(((maxI + 1) * Game1.TileSize - 1) - MaxY) - 2;
                    int unitsInsideCurrentJ4 = (int)((((minJ + 1) * Game1.TileSize - 1) - MinX) / 2f);

                    if (unitsBelowFloorLevel4 < unitsInsideCurrentJ4 && unitsInsideCurrentJ4 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel4 - unitsInsideCurrentJ4 - 1;
                        Move(tileMoveVector, 1f);

                        // Stop movement if it was downwards
                        if (Velocity.Y > 0 && Weight != 0)
                        {
                            Velocity = new Vector2(Velocity.X, Y_VELOCITY_ON_SLOPED_TILES);
                        }
                        onGround = true;
                        onSlope = true;
                    }
                    break;

            }
        }

        /// <summary>
        /// Mirror of the left-side handler for the cell under the right edge. A solid tile pushes
        /// the entity left. Tiles 2, 4 and 5, which rise toward the right, lift it onto the slope.
        /// </summary>
        protected virtual void onTileCollision_RightSide(int currentI)
        {
            int currentTile = game.CurrentLevel.Grid_Collision[currentI, maxJ];

            switch (currentTile)
            {
                case 1:
                    // With 32-unit tiles, MaxX 100 gives a push of 4 + 1 = 5, leaving MaxX at 95,
                    // inside the previous column.
                    tileMoveVector.X = -((MaxX % Game1.TileSize) + 1f);
                    tileMoveVector.Y = 0;
                    Move(tileMoveVector, 1f);
                    break;

                case 2:
                    int unitsBelowFloorLevel2 = (int)(((maxI + 1) * Game1.TileSize - 1) - MaxY);
                    int unitsInsideCurrentJ2 = (int)(MaxX - maxJ * Game1.TileSize);

                    if (unitsBelowFloorLevel2 < unitsInsideCurrentJ2 && unitsInsideCurrentJ2 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel2 - unitsInsideCurrentJ2;
                        Move(tileMoveVector, 1f);

                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 4:
                    int unitsBelowFloorLevel4 = (int)(((maxI + 1) * Game1.TileSize - 1) - MaxY) - 2;
                    int unitsInsideCurrentJ4 = (int)((MaxX - maxJ * Game1.TileSize) / 2f);

                    if (unitsBelowFloorLevel4 < unitsInsideCurrentJ4 && unitsInsideCurrentJ4 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel4 - unitsInsideCurrentJ4 - 1;
                        Move(tileMoveVector, 1f);

                        // Stop movement if it was downwards
                        if (Velocity.Y > 0 && Weight != 0)
                        {
                            Velocity = new Vector2(Velocity.X, Y_VELOCITY_ON_SLOPED_TILES);
                        }
                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 5:
                    int unitsBelowFloorLevel5 = (int)(((maxI + 1) * Game1.TileSize - 1) - MaxY) - 2;
                    int unitsInsideCurrentJ5 = (int)((MaxX - maxJ * Game1.TileSize) / 2f + Game1.TileSize / 2);

                    if (unitsBelowFloorLevel5 < unitsInsideCurrentJ5 && unitsInsideCurrentJ5 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel5 - unitsInsideCurrentJ5 - 1;
                        Move(tileMoveVector, 1f);

                        // Stop movement if it was downwards
                        if (Velocity.Y > 0 && Weight != 0)
                        {
                            Velocity = new Vector2(Velocity.X, Y_VELOCITY_ON_SLOPED_TILES);
                        }
                        onGround = true;
                        onSlope = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Moves one axis at a time, so each push-out only has to correct that axis. The horizontal
        /// move comes first, checking the left and right edge columns for every straddled row. The
        /// vertical move follows, checking the top and bottom rows for every straddled column. Grid
        /// values 1 to 10 reach the handlers, and values with no case there have no effect.
        /// </summary>
        protected virtual void moveAndRespondToTiles(float elapsedTimeMilliseconds)
        {
            // Left/Right movement only ---------------------

            moveVector = Vector2.Zero;
            // Cleared here so the flags reflect only contacts found in this pass and in the entity
            // collisions after it.
            onGround = false;
            onSlope = false;

            moveVector.X = Velocity.X;
            moveVector.Y = 0;
            Move(moveVector);

            updateMinMaxIJ();

            if (collidesWithTiles)
            {
                // Check Left/Right Movement
                for (int i = minI; i <= maxI; i++)
                {
                    // Recomputed inside the loop because a push from the previous row moves the
                    // edges. The bound maxI is re-read on each iteration too, so the set of rows
                    // checked can change mid-loop.
                    updateMinMaxIJ();
                    if ((game.CurrentLevel.Grid_Collision[i, minJ] >= 1 && game.CurrentLevel.Grid_Collision[i, minJ] <= 10))
                    {
                        onTileCollision_LeftSide(i);
                    }
                    if ((game.CurrentLevel.Grid_Collision[i, maxJ] >= 1 && game.CurrentLevel.Grid_Collision[i, maxJ] <= 10))
                    {
                        onTileCollision_RightSide(i);
                    }
                }
            }


            // Up/Down Movement -----------------------------

            moveVector.X = 0;
            // The vertical step uses Velocity.Y as left by gravity, before this update's floor and
            // ceiling handlers change it.
            moveVector.Y = Velocity.Y;
            Move(moveVector);

            updateMinMaxIJ();

            if (collidesWithTiles)
            {
                // Check Up/Down Movement
                for (int j = minJ; j <= maxJ; j++)
                {
                    // Recomputed for the same reason as in the horizontal loop: each ceiling or
                    // floor push shifts the box before the next column is checked.
                    updateMinMaxIJ();
                    if ((game.CurrentLevel.Grid_Collision[minI, j] >= 1 && game.CurrentLevel.Grid_Collision[minI, j] <= 10))
                    {
                        onTileCollision_Ceiling(j);
                    }
                    if ((game.CurrentLevel.Grid_Collision[maxI, j] >= 1 && game.CurrentLevel.Grid_Collision[maxI, j] <= 10))
                    {
                        onTileCollision_Floor(j);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the push that moves this entity out of other, or zero when the boxes do not
        /// overlap; edges that only touch count as no overlap. The X push goes toward the side this
        /// center lies on. The Y push replaces it when its size is under the X size plus 4, which
        /// favors vertical resolution. For example, an X push of -6 and a Y push of -8 give 8 &lt;
        /// 10, so (0,-8) is returned.
        /// </summary>
        protected Vector2 checkForCollisions(Entity other)
        {
            adjVector = Vector2.Zero;
            if (this.MinX < other.MaxX &&
                this.MaxX > other.MinX &&
                this.MinY < other.MaxY &&
                this.MaxY > other.MinY)
            {
                float adjust = 0f;
                float shortestDistance = 0f;

                // A center to the left of the other's center gives a negative push, moving this
                // entity left out of the overlap.
                if (this.Center.X < other.Center.X)
                {
                    adjust = other.MinX - this.MaxX;
                }
                else
                {
                    adjust = other.MaxX - this.MinX;
                }
                shortestDistance = adjust;
                adjVector.X = 1f;
                adjVector.Y = 0f;

                if (this.Center.Y < other.Center.Y)
                {
                    adjust = other.MinY - this.MaxY;
                }
                else
                {
                    adjust = other.MaxY - this.MinY;
                }
                if (Math.Abs(adjust) < Math.Abs(shortestDistance) + 4f)
                {
                    shortestDistance = adjust;
                    adjVector.X = 0f;
                    adjVector.Y = 1f;
                }

                adjVector *= shortestDistance;
                return adjVector;
            }
            return adjVector;
        }

        /// <summary>
        /// Reacts to a push from checkForCollisions, then applies it. Falling onto something
        /// (pushed up) sets a downward speed of 2 for weighted entities and marks onGround. Rising
        /// into something (pushed down) stops upward speed. A horizontal push against the direction
        /// of travel stops X speed.
        /// </summary>
        protected virtual void onCollision(Entity other, Vector2 adjVector)
        {
            if (Velocity.Y > 0 && adjVector.Y < 0)
            {
                if (Weight > 0f)
                {
                    Velocity.Y = 2f;
                }
                onGround = true;
            }

            if (Velocity.Y < 0 && adjVector.Y > 0)
            {
                Velocity.Y = 0;
            }
            // float left vs right velocity
            if ((Velocity.X < 0 && adjVector.X > 0) || (Velocity.X > 0 && adjVector.X < 0))
            {
                Velocity.X = 0;
            }
            // Factor 1 removes the full overlap whatever the time speed.
            Move(adjVector, 1f);
        }

    }
}
