/*
 * Shared base for enemies: it tracks health, applies hits with a short shake that can freeze
 * movement, runs stacking damage-over-time ticks, and on death pays money and reports the kill.
 * customUpdate clears the per-frame hit flags and ticks the damage-over-time and shake timers.
 * Only then does it hand over to the entity update, which it skips during the first part of a
 * shake. The aim helpers pick one of up to two players and return a unit vector, with or without
 * random spread. The tile collision overrides push the enemy out of solid tiles and lift it onto
 * slope tiles by reading the collision grid at its row and column bounds.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Enemy : Entity
    {
        #region instance variables

        /// <summary>
        /// 250 ms of shaking after a flinching hit; the first 50 ms of it also freeze the enemy.
        /// </summary>
        private const int SHAKE_TIME = 1000 / 4; //time spent in shake stun
        /// <summary>
        /// Pixel offset whose sign flips on each update while shaking.
        /// </summary>
        private const int OFFSET_AMOUNT = 4;

        /// <summary>
        /// While stacks remain, a tick happens every 400 ms and removes one stack.
        /// </summary>
        private const int DOT_TIME = 400; //time between each dot stack lost
        private const int DOT_MAX_STACKS = 10; //the stacking cap

        protected const int POINT_WORTH_ZERO = 0;
        protected const int POINT_WORTH_SMALL = 4;
        protected const int POINT_WORTH_MEDIUM = 10;
        protected const int POINT_WORTH_LARGE = 15;

        //stats
        protected Color debugColor = new Color(255, 100, 100, 192);

        //each enemy extending this class can change these attribute values
        public int MAX_HEALTH = 30;
        /// <summary>
        /// Reset refills Health from MAX_HEALTH; subclasses set both values.
        /// </summary>
        public int Health = 30;
        /// <summary>
        /// Raw melee damage; callers read it scaled through MeleeDamage.
        /// </summary>
        protected int DAMAGE = 10;
        public int Knockback = 10; //BULLET KNOCKBACK DEFAULT
        /// <summary>
        /// Invincible enemies ignore hits and damage-over-time stacks, though each hit still
        /// notifies the HUD.
        /// </summary>
        protected bool Invincible = false;
        /// <summary>
        /// Unflinching enemies skip the shake in TakeDamage and are never frozen by a running
        /// shake.
        /// </summary>
        protected bool Unflinching = false; //if enemy doesnt take knockback when shot

        /// <summary>
        /// Shake state: damageOffset is the signed draw offset and damageTimer the milliseconds
        /// left; both end at 0.
        /// </summary>
        protected int damageOffset = 0;
        private int damageTimer = 0;

        //dot fx stuff
        private int dotStack = 0;
        /// <summary>
        /// dotStack is capped at 0 to 10 by DOTStack and sets the damage of each tick; dotTimer
        /// counts down to the next tick.
        /// </summary>
        private int dotTimer = 0;

        //enemy shotgun-esque shot variance stuff
        private Vector2 shotVariance = Vector2.Zero;

        //for specific enemy AI use
        protected bool tookDamageThisFrame = false;
        /// <summary>
        /// tookDamageThisFrame makes a second TakeDamage in the same frame do nothing; it and
        /// playedFxThisFrame are cleared at the start of each customUpdate.
        /// </summary>
        protected bool playedFxThisFrame = false;

        /// <summary>
        /// Paid to the first player when the enemy dies.
        /// </summary>
        protected int moneyWorth = 0;

        #endregion

        #region public properties and methods

        public int MeleeDamage
        {
            get
            {
                // Truncated product; with a modifier of 1.25, a DAMAGE of 10 gives 12.
                return (int)(DAMAGE * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);
            }
        }

        public int DamageTimer
        {
            get { return damageTimer; }
            set { damageTimer = value; }
        }

        private int DOTStack //for use in the DOT alt fire method
        {
            get { return dotStack; }
            set
            {
                // Because of the clamp, stacks beyond ten are lost, and removing a stack at zero
                // leaves zero.
                dotStack = MathHelper.Clamp(value, 0, DOT_MAX_STACKS);
            }
        }

        public int DOTTimer  //for use in the DOT alt fire method
        {
            get { return dotTimer; }
            set { dotTimer = value; }
        }

        protected Vector2 NormalizedVectorFacingPlayer
        {
            get
            {
                Vector2 playerPosition = Game1.Player.Center;

                // With a second player present, each call picks either player at even odds, so
                // repeated calls can aim at different targets.
                if (GameState_Playing.GetInstance().PLAYER_TWO != null && Game1.RandomNumber.Next(0, 2) == 0)
                {
                    playerPosition = GameState_Playing.GetInstance().PLAYER_TWO.Center;
                }

                // Random spread on each axis runs from -V to V-1, where V is ENEMY_SHOT_VARIANCE,
                // because Next excludes its upper bound.
                shotVariance = new Vector2(Game1.RandomNumber.Next(-MIRIZODifficultyEngine.ENEMY_SHOT_VARIANCE, MIRIZODifficultyEngine.ENEMY_SHOT_VARIANCE), Game1.RandomNumber.Next(-MIRIZODifficultyEngine.ENEMY_SHOT_VARIANCE, MIRIZODifficultyEngine.ENEMY_SHOT_VARIANCE));

                Vector2 facingVector = playerPosition - this.Center;
                // Close targets get no spread: with a V of 50, anything within 90 px is aimed at
                // exactly; the distance is measured to the player, not to the spread point.
                if (facingVector.Length() <= MIRIZODifficultyEngine.ENEMY_SHOT_VARIANCE + 40)
                {
                    shotVariance = Vector2.Zero;
                }

                Vector2 returnVector = ((playerPosition + shotVariance) - this.Center);
                // A zero vector is returned unchanged when the enemy sits on the target, because
                // normalizing zero would give NaN.
                if (returnVector != Vector2.Zero)
                {
                    returnVector.Normalize();
                }
                return returnVector;
            }
        }

        protected Vector2 NormalizedVectorFacingPlayer_NoVariance
        {
            get
            {
                Vector2 playerPosition = Game1.Player.Center;

                if (GameState_Playing.GetInstance().PLAYER_TWO != null && Game1.RandomNumber.Next(0, 2) == 0)
                {
                    playerPosition = GameState_Playing.GetInstance().PLAYER_TWO.Center;
                }

                Vector2 returnVector = (playerPosition - this.Center);
                if (returnVector != Vector2.Zero)
                {
                    returnVector.Normalize();
                }
                return returnVector;
            }
        }

        protected Vector2 drawCenter
        {
            // The shake moves the sprite diagonally, since both axes shift by the same offset.
            get { return Center + new Vector2(damageOffset); }
        }

        #endregion

        #region constructor

        public Enemy()
            : base()
        {

        }

        #endregion

        #region Reset method

        public override void Reset()
        {
            // Restores full health, stops movement and accepts hits again before the entity reset.
            tookDamageThisFrame = false;
            this.Health = MAX_HEALTH;
            this.Velocity = Vector2.Zero;

            base.Reset();
        }

        #endregion

        #region update and draw methods

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            tookDamageThisFrame = false;
            playedFxThisFrame = false;

            // When the countdown crosses zero, the tick deals damage equal to the stacks and then
            // one stack is removed; the timer re-arms only while stacks remain. For example, three
            // stacks deal 3, 2 and 1 over 1200 ms.
            if (DOTTimer > 0)
            {
                DOTTimer -= elapsedTimeMilliseconds;
                if (DOTTimer <= 0)
                {
                    TakeDamageOverTime();
                    DOTStack -= 1;
                    if (DOTStack > 0)
                    {
                        DOTTimer = DOT_TIME;
                    }
                }
            }

            if (damageTimer > 0)
            {
                // Flipping on every update moves the drawing between +4 and -4 pixels.
                damageOffset = -damageOffset;
                damageTimer -= elapsedTimeMilliseconds;
                if (damageTimer <= 0)
                {
                    damageOffset = 0;
                    damageTimer = 0;
                }

                // While more than 200 ms of the shake remain, the entity update is skipped, so a
                // flinching enemy stands frozen; the damage-over-time ticking above still runs.
                if (damageTimer > 200 && !Unflinching)
                {
                    return;
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            if (Game1.DebugMode)
            {
                // The debug box is drawn at Position and shakes by the same offset.
                spriteBatch.Draw(game.Empty, new Rectangle((int)Position.X + damageOffset, (int)Position.Y + damageOffset, width, height), debugColor);
            }
        }

        #endregion

        #region actionhandling methods

        public virtual void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // Invincibility is checked before the per-frame guard, so every hit on an invincible
            // enemy reaches the HUD.
            if (Invincible)
            {
                IJCHUDEngine.GetInstance().HitInvincibleEnemy();
                return;
            }

            if (tookDamageThisFrame)
            {
                return;
            }

            Health -= damageAmount;
            // A killing hit calls Die instead of shaking; a hit the enemy survives shakes it only
            // when the hit can cause flinching and the enemy is not Unflinching.
            if (Health <= 0)
            {
                Die();
            }
            else if (causesFlinching && !Unflinching)
            {
                manualDamageShudder();
            }

            // Die sets Health to 0 only for a living enemy, so this clamp covers hits on one that
            // is already dead.
            if (Health < 0)
            {
                Health = 0;
            }

            // The HUD is told and the flag is set even for a killing hit.
            IJCHUDEngine.GetInstance().HitEnemy();
            tookDamageThisFrame = true;
        }

        /// <summary>
        /// Starts the shake. Subclasses can call it directly, and an Unflinching enemy then shakes
        /// without freezing.
        /// </summary>
        protected void manualDamageShudder()
        {
            damageOffset = OFFSET_AMOUNT;
            damageTimer = SHAKE_TIME;
        }

        public virtual void TakeDamage_RemainVulnerable(int damageAmount, bool causesFlinching)
        {
            // Clearing the flag after the hit lets further hits land in the same frame; if an
            // earlier hit already set it, this call deals nothing but still clears it.
            TakeDamage(damageAmount, causesFlinching);
            tookDamageThisFrame = false;
        }

        public virtual void AddDamageOverTime()
        {
            if (Invincible)
            {
                return;
            }

            DOTStack += 1;
            // New stacks do not delay a tick that is already counting down; the timer starts only
            // when it is idle.
            if (DOTTimer <= 0)
            {
                DOTTimer = DOT_TIME;
            }
        }

        protected virtual void TakeDamageOverTime()
        {
            // Tick damage equals the current stack count, and two flame particles spawn even on a
            // killing tick.
            Health -= 1 * DOTStack;
            if (Health <= 0)
            {
                Die();
            }

            ParticleFactory.getInstance().MakeP_FlameImpact(Center, null);
            ParticleFactory.getInstance().MakeP_FlameImpact(Center, null);
        }

        protected virtual void Die()
        {
            // Because of this guard, a second call pays and reports nothing.
            if (!this.Alive)
            {
                return;
            }

            // Clearing the stacks and the timer stops any further ticks.
            DOTStack = 0;
            DOTTimer = 0;
            Health = 0;

            awardMoneyToPlayer();

            IJCHUDEngine.GetInstance().KilledEnemy();
            this.Alive = false;
        }

        private void awardMoneyToPlayer()
        {
            // Money goes to Game1.Player only.
            Game1.Player.AddStat_Money(moneyWorth);
        }

        public virtual void OnHitPlayer() //overidable for special enemies that need something to effect when they damage the player
        {
        }

        #endregion

        #region tile collision based methods

        protected override void onTileCollision_Ceiling(int currentJ)
        {
            // Grid_Collision is indexed by row and then column; the top row minI is checked at
            // column currentJ. Tiles 1 and 9 are handled alike, and other codes do nothing here.
            switch (game.CurrentLevel.Grid_Collision[minI, currentJ])
            {
                case 1:
                    tileMoveVector.X = 0;
                    // Pushes the enemy down to one pixel past the tile's bottom edge. With tiles
                    // of 32, a MinY of 70 gives 32 - 6 + 1 = 27, so MinY becomes 97, while the
                    // next row starts at 96.
                    tileMoveVector.Y = Game1.TileSize - (this.MinY % Game1.TileSize) + 1;
                    Move(tileMoveVector, 1.0f);

                    // Only weighted enemies lose their vertical speed; weightless ones keep it.
                    if (this.Weight != 0)
                    {
                        this.Velocity = new Vector2(this.Velocity.X, 0);
                    }
                    break;

                case 9: //invincible tile
                    tileMoveVector.X = 0;
                    tileMoveVector.Y = Game1.TileSize - (this.MinY % Game1.TileSize) + 1;
                    Move(tileMoveVector, 1.0f);

                    if (this.Weight != 0)
                    {
                        this.Velocity = new Vector2(this.Velocity.X, 0);
                    }
                    break;
            }
        }

        protected override void onTileCollision_Floor(int currentJ)
        {
            // Reads the tile under the bottom row maxI. Codes 1 and 9 are flat, and 2 to 7 are
            // slopes, where the enemy is lifted only if its bottom lies below the slope surface at
            // its x position.
            int tileType = game.CurrentLevel.Grid_Collision[maxI, currentJ];

            switch (tileType)
            {
                case 1:
                    tileMoveVector.X = 0;
                    // Lifts the bottom to a quarter pixel above the tile: with tiles of 32, a MaxY
                    // of 100 moves up 4.25 to 95.75, while the tile starts at 96.
                    tileMoveVector.Y = -((this.MaxY % Game1.TileSize) + 0.25f);
                    Move(tileMoveVector, 1.0f);

                    if (this.Weight != 0)
                    {
                        // Weighted enemies keep a small downward speed of 2 instead of 0.
                        this.Velocity = new Vector2(this.Velocity.X, 2);
                    }

                    onGround = true;
                    break;

                case 9: //invincible tile
                    tileMoveVector.X = 0;
                    tileMoveVector.Y = -((this.MaxY % Game1.TileSize) + 0.25f);
                    Move(tileMoveVector, 1.0f);

                    if (this.Weight != 0)
                    {
                        this.Velocity = new Vector2(this.Velocity.X, 2);
                    }

                    onGround = true;
                    break;

                case 2:
                    // unitsBelowFloorLevel is how far the bottom sits above the bottom edge of row
                    // maxI, and unitsInsideCurrentJ is the slope height under the right edge,
                    // which grows with MaxX. With tiles of 32, a row ending at 127, a MaxY of 120
                    // and a MaxX 20 px into the column, 7 is less than 20, so the enemy moves by 7
                    // - 20 - 1 = -14.
                    int unitsBelowFloorLevel1 = (int)(((maxI + 1) * Game1.TileSize) - 1 - this.MaxY);
                    int unitsInsideCurrentJ1 = (int)(this.MaxX - currentJ * Game1.TileSize);
                    if (unitsBelowFloorLevel1 < unitsInsideCurrentJ1 && unitsInsideCurrentJ1 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel1 - unitsInsideCurrentJ1 - 1;
                        Move(tileMoveVector, 1.0f);

                        if (this.Weight != 0)
                        {
                            this.Velocity = new Vector2(this.Velocity.X, 3);
                        }

                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 3:
                    int unitsBelowFloorLevel2 = (int)(((maxI + 1) * Game1.TileSize) - 1 - this.MaxY);
                    // Mirror of case 2: the height is measured from the column's right edge back
                    // to MinX, so this slope rises toward the left.
                    int unitsInsideCurrentJ2 = (int)(((currentJ + 1) * Game1.TileSize) - 1 - this.MinX);
                    if (unitsBelowFloorLevel2 < unitsInsideCurrentJ2 && unitsInsideCurrentJ2 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel2 - unitsInsideCurrentJ2 - 1;
                        Move(tileMoveVector, 1.0f);

                        if (this.Weight != 0)
                        {
                            this.Velocity = new Vector2(this.Velocity.X, 3);
                        }

                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 4:
                    // Half-height slopes: the run into the column is halved and 2 px are taken off
                    // the gap. Cases 4 and 5 use MaxX, with 5 adding half a tile for the upper
                    // half; cases 6 and 7 mirror them using MinX.
                    int unitsBelowFloorLevel3 = (int)(((maxI + 1) * Game1.TileSize) - 1 - this.MaxY) - 2;
                    int unitsInsideCurrentJ3 = (int)((this.MaxX - (currentJ * Game1.TileSize)) / 2);
                    if (unitsBelowFloorLevel3 < unitsInsideCurrentJ3 && unitsInsideCurrentJ3 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel3 - unitsInsideCurrentJ3 - 1;
                        Move(tileMoveVector, 1.0f);

                        // Only a falling enemy has its vertical speed set to 20.
                        if (this.Weight != 0 && this.Velocity.Y > 0)
                        {
                            this.Velocity = new Vector2(this.Velocity.X, 20);
                        }

                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 5:
                    int unitsBelowFloorLevel4 = (int)(((maxI + 1) * Game1.TileSize) - 1 - this.MaxY) - 2;
                    int unitsInsideCurrentJ4 = (int)((this.MaxX - (currentJ * Game1.TileSize)) / 2 + Game1.TileSize / 2);
                    if (unitsBelowFloorLevel4 < unitsInsideCurrentJ4 && unitsInsideCurrentJ4 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel4 - unitsInsideCurrentJ4 - 1;
                        Move(tileMoveVector, 1.0f);

                        if (this.Weight != 0 && this.Velocity.Y > 0)
                        {
                            this.Velocity = new Vector2(this.Velocity.X, 20);
                        }

                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 6:
                    int unitsBelowFloorLevel5 = (int)(((maxI + 1) * Game1.TileSize) - 1 - this.MaxY) - 2;
                    int unitsInsideCurrentJ5 = (int)((((currentJ + 1) * Game1.TileSize) - 1 - this.MinX) / 2 + Game1.TileSize / 2);
                    if (unitsBelowFloorLevel5 < unitsInsideCurrentJ5 && unitsInsideCurrentJ5 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel5 - unitsInsideCurrentJ5 - 1;
                        Move(tileMoveVector, 1.0f);

                        if (this.Weight != 0 && this.Velocity.Y > 0)
                        {
                            this.Velocity = new Vector2(this.Velocity.X, 20);
                        }

                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 7:
                    int unitsBelowFloorLevel6 = (int)(((maxI + 1) * Game1.TileSize) - 1 - this.MaxY) - 2;
                    int unitsInsideCurrentJ6 = (int)((((currentJ + 1) * Game1.TileSize) - 1 - this.MinX) / 2);
                    if (unitsBelowFloorLevel6 < unitsInsideCurrentJ6 && unitsInsideCurrentJ6 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel6 - unitsInsideCurrentJ6 - 1;
                        Move(tileMoveVector, 1.0f);

                        if (this.Weight != 0 && this.Velocity.Y > 0)
                        {
                            this.Velocity = new Vector2(this.Velocity.X, 20);
                        }

                        onGround = true;
                        onSlope = true;
                    }
                    break;
            }
        }

        protected override void onTileCollision_LeftSide(int currentI)
        {
            // Reads column minJ at row currentI. Solid tiles push the enemy right to one pixel
            // past the tile's right edge, and only the left-rising slopes 3, 6 and 7 are handled
            // from this side.
            int tileType = game.CurrentLevel.Grid_Collision[currentI, minJ];
            switch (tileType)
            {
                case 1:
                    this.tileMoveVector.X = Game1.TileSize - (this.MinX % Game1.TileSize) + 1;
                    this.tileMoveVector.Y = 0;
                    Move(this.tileMoveVector, 1.0f);
                    break;

                case 9: //invincible tile
                    this.tileMoveVector.X = Game1.TileSize - (this.MinX % Game1.TileSize) + 1;
                    this.tileMoveVector.Y = 0;
                    Move(this.tileMoveVector, 1.0f);
                    break;

                case 3:
                    int unitsBelowFloorLevel1 = (int)(((maxI + 1) * Game1.TileSize) - 1 - this.MaxY);
                    int unitsInsideCurrentJ1 = (int)(((minJ + 1) * Game1.TileSize) - 1 - this.MinX);
                    if (unitsBelowFloorLevel1 < unitsInsideCurrentJ1 && unitsInsideCurrentJ1 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        // Unlike the floor version, this side lift has no extra -1 and leaves
                        // velocity alone.
                        tileMoveVector.Y = unitsBelowFloorLevel1 - unitsInsideCurrentJ1;
                        Move(tileMoveVector, 1.0f);

                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 6:
                    int unitsBelowFloorLevel3 = (int)(((maxI + 1) * Game1.TileSize) - 1 - this.MaxY) - 2;
                    int unitsInsideCurrentJ3 = (int)((((minJ + 1) * Game1.TileSize) - 1 - this.MinX) / 2 + Game1.TileSize / 2);
                    if (unitsBelowFloorLevel3 < unitsInsideCurrentJ3 && unitsInsideCurrentJ3 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel3 - unitsInsideCurrentJ3 - 1;
                        Move(tileMoveVector, 1.0f);

                        if (this.Weight != 0 && this.Velocity.Y > 0)
                        {
                            this.Velocity = new Vector2(this.Velocity.X, 20);
                        }

                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 7:
                    int unitsBelowFloorLevel4 = (int)(((maxI + 1) * Game1.TileSize) - 1 - this.MaxY) - 2;
                    int unitsInsideCurrentJ4 = (int)((((minJ + 1) * Game1.TileSize) - 1 - this.MinX) / 2);
                    if (unitsBelowFloorLevel4 < unitsInsideCurrentJ4 && unitsInsideCurrentJ4 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel4 - unitsInsideCurrentJ4 - 1;
                        Move(tileMoveVector, 1.0f);

                        if (this.Weight != 0 && this.Velocity.Y > 0)
                        {
                            this.Velocity = new Vector2(this.Velocity.X, 20);
                        }

                        onGround = true;
                        onSlope = true;
                    }
                    break;
            }
        }

        protected override void onTileCollision_RightSide(int currentI)
        {
            // Solid tiles push the enemy left by MaxX % TileSize + 1, to one pixel before the
            // tile; only the right-rising slopes 2, 4 and 5 are handled from this side.
            int tileType = game.CurrentLevel.Grid_Collision[currentI, maxJ];
            switch (tileType)
            {
                case 1:
                    this.tileMoveVector.X = -((this.MaxX % Game1.TileSize) + 1);
                    this.tileMoveVector.Y = 0;
                    Move(this.tileMoveVector, 1.0f);
                    break;

                case 9: //invincible tile
                    this.tileMoveVector.X = -((this.MaxX % Game1.TileSize) + 1);
                    this.tileMoveVector.Y = 0;
                    Move(this.tileMoveVector, 1.0f);
                    break;


                case 2:
                    int unitsBelowFloorLevel2 = (int)(((maxI + 1) * Game1.TileSize) - 1 - this.MaxY);
                    int unitsInsideCurrentJ2 = (int)(this.MaxX - maxJ * Game1.TileSize);
                    if (unitsBelowFloorLevel2 < unitsInsideCurrentJ2 && unitsInsideCurrentJ2 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel2 - unitsInsideCurrentJ2;
                        Move(tileMoveVector, 1.0f);

                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 4:
                    int unitsBelowFloorLevel4 = (int)(((maxI + 1) * Game1.TileSize) - 1 - this.MaxY) - 2;
                    int unitsInsideCurrentJ4 = (int)((this.MaxX - (maxJ * Game1.TileSize)) / 2);
                    if (unitsBelowFloorLevel4 < unitsInsideCurrentJ4 && unitsInsideCurrentJ4 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel4 - unitsInsideCurrentJ4 - 1;
                        Move(tileMoveVector, 1.0f);

                        if (this.Weight != 0 && this.Velocity.Y > 0)
                        {
                            this.Velocity = new Vector2(this.Velocity.X, 20);
                        }

                        onGround = true;
                        onSlope = true;
                    }
                    break;

                case 5:
                    int unitsBelowFloorLevel5 = (int)(((maxI + 1) * Game1.TileSize) - 1 - this.MaxY) - 2;
                    int unitsInsideCurrentJ5 = (int)((this.MaxX - (maxJ * Game1.TileSize)) / 2 + Game1.TileSize / 2);
                    if (unitsBelowFloorLevel5 < unitsInsideCurrentJ5 && unitsInsideCurrentJ5 <= Game1.TileSize)
                    {
                        tileMoveVector.X = 0;
                        tileMoveVector.Y = unitsBelowFloorLevel5 - unitsInsideCurrentJ5 - 1;
                        Move(tileMoveVector, 1.0f);

                        if (this.Weight != 0 && this.Velocity.Y > 0)
                        {
                            this.Velocity = new Vector2(this.Velocity.X, 20);
                        }

                        onGround = true;
                        onSlope = true;
                    }
                    break;
            }
        }

        #endregion
    }
}
