/*
 * Casts a straight ray from a point in a given direction and finds what it meets: entity bounding
 * boxes, solid cells of the current level's collision grid, or player hitboxes. Each cast does the
 * same steps. It resets the shared nearest-hit fields and stores the origin and a normalized
 * direction with its Y sign flipped. It then tests each box edge with horCheck or verCheck against
 * the ray's infinite line, dropping entity and hitbox hits that lie behind the origin with a dot
 * product, and keeps the closest one in minLength, finalResult and finalEntity. Solid cells are
 * found by stepping a sample point three quarters of a tile at a time, and the first solid cell is
 * wrapped in a TileEntity so its edges go through the same tests. EndPoint, Length and Rotation
 * then describe the latest cast, so calls on one Ray instance overwrite each other's results.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenneVel{
    /// <summary>
    /// Entity one grid cell square with empty update and draw; the ray casts create one for a solid
    /// cell and place it with Teleport so the cell's edges can be read through MinX, MaxX, MinY and
    /// MaxY like any other entity.
    /// </summary>
    public class TileEntity : Entity{

        public TileEntity()
            : base()
        {
            // Sized to exactly one cell so the box covers the solid cell it is placed on.
            width = Game1.TileSize;
            height = Game1.TileSize;
        }

        /// <summary>
        /// Left empty: the ray code only reads this object's bounds.
        /// </summary>
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
        }
    }

    /// <summary>
    /// Ray caster with three query styles: the nearest hit of any kind, every entity before the
    /// first wall, or whether a player is the first thing hit.
    /// </summary>
    public class Ray{

        /// <summary>
        /// Distance cap in the same units as positions. Entity and WorldEntity hits at 3000 or more
        /// are dropped, FindPlayerCollision treats a nearest hit at 3000 or more as a miss, and
        /// every miss reports Length = 3000.
        /// </summary>
        private const int MAX_RAY_LENGTH = 3000;
        /// <summary>
        /// Origin of the current cast, in the caller's coordinates.
        /// </summary>
        private Vector2 position = Vector2.Zero;
        /// <summary>
        /// Unit direction with Y negated relative to the argument; horCheck and verCheck negate the
        /// slope again so intersections come out in the caller's coordinates.
        /// </summary>
        private Vector2 direction = Vector2.Zero;
        /// <summary>
        /// Scratch output of the latest edge test.
        /// </summary>
        private Vector2 currentResult = Vector2.Zero;
        /// <summary>
        /// Intersection point of the nearest accepted hit so far.
        /// </summary>
        private Vector2 finalResult = Vector2.Zero;
        /// <summary>
        /// Scratch distance from the origin to currentResult.
        /// </summary>
        private float length = float.MaxValue;
        /// <summary>
        /// Distance of the nearest accepted hit; float.MaxValue means nothing has been accepted
        /// yet, and FindNearestCollision and FindAllCollisions use that value as their miss test.
        /// </summary>
        private float minLength = float.MaxValue;
        /// <summary>
        /// Sample point of the grid walk, moved by slopeIter each iteration.
        /// </summary>
        private Vector2 tilePos = Vector2.Zero;
        /// <summary>
        /// Per-step offset of the grid walk, 0.75 tile long, in the caller's coordinates.
        /// </summary>
        private Vector2 slopeIter = Vector2.Zero;

        /// <summary>
        /// Owner of the nearest hit: an active entity, a PlayerHitBox, or a TileEntity created
        /// during the walk.
        /// </summary>
        private Entity finalEntity = null;
        /// <summary>
        /// Outputs of the latest cast, overwritten on every result path: Length is the distance to
        /// EndPoint on a hit, or MAX_RAY_LENGTH on a miss.
        /// </summary>
        public float Length = 0f;
        /// <summary>
        /// Computed as atan2(-direction.X, -direction.Y) on the internal direction. Example: caller
        /// direction (0, 1) is stored as (0, -1), giving 0; caller direction (1, 0) gives atan2(-1,
        /// 0) = -π/2.
        /// </summary>
        public float Rotation = 0f;
        /// <summary>
        /// Nearest intersection point on a hit; set to (-200, -200) on a miss.
        /// </summary>
        public Vector2 EndPoint = Vector2.Zero;
        public Vector2 StartPoint { get { return position; } }
        /// <summary>
        /// Returns the internal direction, whose Y sign is opposite to the argument: passing (0, 1)
        /// reports (0, -1).
        /// </summary>
        public Vector2 Direction { get { return direction; } }

        public Ray()
        {
        }

        /// <summary>
        /// Returns the nearest active entity or solid grid cell crossed by the ray within
        /// MAX_RAY_LENGTH, or null on a miss. Entities are tested first and the grid walk then
        /// competes for the same minLength, so a wall in front of an entity wins. A grid hit
        /// returns a newly created TileEntity rather than any stored entity.
        /// </summary>
        public Entity FindNearestCollision(Vector2 z_position, Vector2 z_direction)
        {
            // Stays null unless some hit is accepted.
            Entity entityReturn = null;
            // The argument is a copy, so negating its Y here does not affect the caller; the edge
            // tests and the grid step negate Y back, so the direction is applied in the same
            // coordinates as positions.
            z_direction.Y *= -1f;
            // Without this reset, minLength from an earlier call would reject hits in this call
            // that are farther than that old distance.
            this.resetAll();
            position = z_position;
            direction = z_direction;
            // Unit length makes the grid step exactly 0.75 tile and turns the dot products below
            // into cosines.
            direction.Normalize();
            Vector2 check = Vector2.Zero;
            Vector2 checkDir = Vector2.Zero;

            // Every active entity is tested edge by edge, except those flagged IgnoreAllCollisions
            // and EnemyBullet, Money and Health objects.
            foreach (Entity e in EntityFactory.ActiveEntities)
            {
                if (e.IgnoreAllCollisions)
                {
                    continue;
                }
                if (e is EnemyBullet || e is Money || e is Health)
                {
                    continue;//optimization! don't want to include these
                }
                // Restores the caller's direction (internal direction with Y negated again) so it
                // is in the same coordinates as the intersection points it is compared with.
                check = new Vector2(this.direction.X, -this.direction.Y);
                check.Normalize();
                // Top edge, from (MinX, MinY) to (MaxX, MinY). The edge tests intersect the ray's
                // infinite line, so a hit can lie behind the origin.
                if (horCheck(new Vector2(e.MinX, e.MinY), new Vector2(e.MaxX, e.MinY), out currentResult))
                {
                    checkDir = currentResult - position;
                    checkDir.Normalize();
                    // A dot product of zero or less means the intersection is behind the origin or
                    // sideways. The continue then leaves this entity entirely, so its remaining
                    // edges are not tested, even one that lies ahead.
                    if (Vector2.Dot(check, checkDir) <= 0)
                    {
                        continue;
                    }
                    // A hit is kept only if it is under MAX_RAY_LENGTH and strictly closer than
                    // every earlier hit from any entity; on equal distances the first one found
                    // stays.
                    Vector2.Distance(ref position, ref currentResult, out length);
                    if (length < MAX_RAY_LENGTH)
                    {
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = e;
                        }
                    }
                }
                // Bottom edge at MaxY, with the same behind, cap and nearest checks.
                if (horCheck(new Vector2(e.MinX, e.MaxY), new Vector2(e.MaxX, e.MaxY), out currentResult))
                {
                    checkDir = currentResult - position;
                    checkDir.Normalize();
                    if (Vector2.Dot(check, checkDir) <= 0)
                    {
                        continue;
                    }
                    Vector2.Distance(ref position, ref currentResult, out length);
                    if (length < MAX_RAY_LENGTH)
                    {
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = e;
                        }
                    }
                }
                // Left edge at MinX, tested with verCheck; the range runs from MinY to MaxY.
                if (verCheck(new Vector2(e.MinX, e.MinY), new Vector2(e.MinX, e.MaxY), out currentResult))
                {
                    checkDir = currentResult - position;
                    checkDir.Normalize();
                    if (Vector2.Dot(check, checkDir) <= 0)
                    {
                        continue;
                    }
                    Vector2.Distance(ref position, ref currentResult, out length);
                    if (length < MAX_RAY_LENGTH)
                    {
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = e;
                        }
                    }
                }
                // Right edge at MaxX, last of the four.
                if (verCheck(new Vector2(e.MaxX, e.MinY), new Vector2(e.MaxX, e.MaxY), out currentResult))
                {
                    checkDir = currentResult - position;
                    checkDir.Normalize();
                    if (Vector2.Dot(check, checkDir) <= 0)
                    {
                        continue;
                    }
                    Vector2.Distance(ref position, ref currentResult, out length);
                    if (length < MAX_RAY_LENGTH)
                    {
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = e;
                        }
                    }
                }
            }

            // The walk starts at the origin itself, so an origin inside a solid cell stops the
            // walk on the first sample.
            tilePos = position;
            // Step of 0.75 tile; negating Y returns it to the caller's coordinates. With TileSize
            // 32 each sample is 24 units further along the ray.
            slopeIter = direction * (Game1.TileSize * 0.75f);
            slopeIter.Y *= -1f;
            int x = 0;
            int y = 0;
            int tileID;
            // Walks only while the sample is strictly inside the camera view area. A ray that
            // leaves the view without meeting a solid cell adds no grid hit, however close that
            // cell is.
            while (tilePos.X < Game1.Camera.ViewArea.Right && tilePos.X > Game1.Camera.ViewArea.Left
                && tilePos.Y < Game1.Camera.ViewArea.Bottom && tilePos.Y > Game1.Camera.ViewArea.Top)
            {
                // Sample to cell index, clamped into the grid. GetLength(1) is the column count
                // and GetLength(0) the row count, so the grid is indexed [row, column]. Example
                // with TileSize 32: sample (100, 50) gives column 3, row 1, and a negative
                // coordinate clamps to 0.
                x = (int)MathHelper.Clamp(tilePos.X / Game1.TileSize, 0, Game1.GetInstance().CurrentLevel.Grid_Collision.GetLength(1) - 1);
                y = (int)MathHelper.Clamp(tilePos.Y / Game1.TileSize, 0, Game1.GetInstance().CurrentLevel.Grid_Collision.GetLength(0) - 1);
                tileID = Game1.GetInstance().CurrentLevel.Grid_Collision[y, x];
                // Only cell value 1 is treated as solid here.
                if (tileID == 1)
                {
                    // Box placed at the cell's corner (column × TileSize, row × TileSize); this
                    // object is returned if the cell holds the nearest hit.
                    TileEntity tempEntity = new TileEntity();
                    tempEntity.Teleport(new Vector2(x * Game1.TileSize, y * Game1.TileSize));
                    // Unlike the entity loop, tile edges have no behind-the-origin test. All four
                    // edges are tested, and the closest crossing under the cap is kept.
                    if (horCheck(new Vector2(tempEntity.MinX, tempEntity.MinY), new Vector2(tempEntity.MaxX, tempEntity.MinY), out currentResult))
                    {
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < MAX_RAY_LENGTH)
                        {
                            if (length < minLength)
                            {
                                minLength = length;
                                this.finalResult = currentResult;
                                this.finalEntity = tempEntity;
                            }
                        }
                    }
                    // Bottom edge of the cell.
                    if (horCheck(new Vector2(tempEntity.MinX, tempEntity.MaxY), new Vector2(tempEntity.MaxX, tempEntity.MaxY), out currentResult))
                    {
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < MAX_RAY_LENGTH)
                        {
                            if (length < minLength)
                            {
                                minLength = length;
                                this.finalResult = currentResult;
                                this.finalEntity = tempEntity;
                            }
                        }
                    }
                    // Left edge of the cell.
                    if (verCheck(new Vector2(tempEntity.MinX, tempEntity.MinY), new Vector2(tempEntity.MinX, tempEntity.MaxY), out currentResult))
                    {
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < MAX_RAY_LENGTH)
                        {
                            if (length < minLength)
                            {
                                minLength = length;
                                this.finalResult = currentResult;
                                this.finalEntity = tempEntity;
                            }
                        }
                    }
                    // Right edge of the cell.
                    if (verCheck(new Vector2(tempEntity.MaxX, tempEntity.MinY), new Vector2(tempEntity.MaxX, tempEntity.MaxY), out currentResult))
                    {
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < MAX_RAY_LENGTH)
                        {
                            if (length < minLength)
                            {
                                minLength = length;
                                this.finalResult = currentResult;
                                this.finalEntity = tempEntity;
                            }
                        }
                    }

                    // Only the first solid cell met by the walk is examined; cells beyond it are
                    // never tested.
                    break;
                }
                tilePos += slopeIter;
            }


            // Any accepted hit here is already under MAX_RAY_LENGTH, so leaving float.MaxValue is
            // the miss test.
            if (minLength < float.MaxValue)
            {
                entityReturn = finalEntity;
                EndPoint = finalResult;
                // Recomputed from the stored point; it equals minLength.
                Length = (finalResult - position).Length();
                Rotation = (float)Math.Atan2(-direction.X, -direction.Y);
            }
            else
            {
                // Miss. Rotation is still set, in the same way as in the hit branch.
                EndPoint = new Vector2(-200f);
                Length = MAX_RAY_LENGTH;
                Rotation = (float)Math.Atan2(-direction.X, -direction.Y);
            }

            return entityReturn;
        }




        /// <summary>
        /// Returns every non-excluded entity crossed ahead of the origin and closer than the first
        /// solid grid cell. The grid walk runs first so its nearest crossing becomes the cutoff,
        /// and EndPoint and Length describe that wall hit only. The list follows ActiveEntities
        /// order, not distance.
        /// </summary>
        public List<Entity> FindAllCollisions(Vector2 z_position, Vector2 z_direction)
        {
            // Never null; empty when nothing qualifies.
            List<Entity> entityReturn = new List<Entity>();
            z_direction.Y *= -1f;
            this.resetAll();
            position = z_position;
            direction = z_direction;
            direction.Normalize();
            
            // The walk must come before the entity loop, because that loop uses the walk's
            // minLength as its cutoff.
            tilePos = position;
            slopeIter = direction * (Game1.TileSize * 0.75f);
            slopeIter.Y *= -1f;
            int x = 0;
            int y = 0;
            int tileID;
            while (tilePos.X < Game1.Camera.ViewArea.Right && tilePos.X > Game1.Camera.ViewArea.Left
                && tilePos.Y < Game1.Camera.ViewArea.Bottom && tilePos.Y > Game1.Camera.ViewArea.Top)
            {
                x = (int)MathHelper.Clamp(tilePos.X / Game1.TileSize, 0, Game1.GetInstance().CurrentLevel.Grid_Collision.GetLength(1) - 1);
                y = (int)MathHelper.Clamp(tilePos.Y / Game1.TileSize, 0, Game1.GetInstance().CurrentLevel.Grid_Collision.GetLength(0) - 1);
                tileID = Game1.GetInstance().CurrentLevel.Grid_Collision[y, x];
                if (tileID == 1)
                {
                    TileEntity tempEntity = new TileEntity();
                    tempEntity.Teleport(new Vector2(x * Game1.TileSize, y * Game1.TileSize));
                    if (horCheck(new Vector2(tempEntity.MinX, tempEntity.MinY), new Vector2(tempEntity.MaxX, tempEntity.MinY), out currentResult))
                    {
                        // Tile hits in this method have no MAX_RAY_LENGTH cap.
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = tempEntity;
                        }
                    }
                    if (horCheck(new Vector2(tempEntity.MinX, tempEntity.MaxY), new Vector2(tempEntity.MaxX, tempEntity.MaxY), out currentResult))
                    {
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = tempEntity;
                        }
                    }
                    if (verCheck(new Vector2(tempEntity.MinX, tempEntity.MinY), new Vector2(tempEntity.MinX, tempEntity.MaxY), out currentResult))
                    {
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = tempEntity;
                        }
                    }
                    if (verCheck(new Vector2(tempEntity.MaxX, tempEntity.MinY), new Vector2(tempEntity.MaxX, tempEntity.MaxY), out currentResult))
                    {
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = tempEntity;
                        }
                    }

                    // Only the first solid cell sets the cutoff.
                    break;
                }
                // Advance by one step.
                tilePos += slopeIter;
            }

            Vector2 check = Vector2.Zero;
            Vector2 checkDir = Vector2.Zero;
            // Entity hits never change minLength here, so several entities can pass the same
            // cutoff.
            foreach (Entity e in EntityFactory.ActiveEntities)
            {
                if (e.IgnoreAllCollisions)
                {
                    continue;
                }
                if (e is EnemyBullet || e is Money || e is Health)
                {
                    continue;//optimization! don't want to include these
                }
                // Caller's direction, used for the behind-the-origin test.
                check = new Vector2(this.direction.X, -this.direction.Y);
                check.Normalize();
                if (horCheck(new Vector2(e.MinX, e.MinY), new Vector2(e.MaxX, e.MinY), out currentResult))
                {
                    checkDir = currentResult - position;
                    checkDir.Normalize();
                    if (Vector2.Dot(check, checkDir) <= 0)
                    {
                        continue;
                    }
                    Vector2.Distance(ref position, ref currentResult, out length);
                    // Closer than the wall, or at any distance if no solid cell was found, because
                    // minLength is then float.MaxValue. The continue moves to the next entity, so
                    // each entity is added at most once.
                    if (length < minLength)
                    {
                        entityReturn.Add(e);
                        continue;
                    }
                }
                // An edge at or beyond the wall falls through to the next edge, which may still be
                // closer.
                if (horCheck(new Vector2(e.MinX, e.MaxY), new Vector2(e.MaxX, e.MaxY), out currentResult))
                {
                    checkDir = currentResult - position;
                    checkDir.Normalize();
                    if (Vector2.Dot(check, checkDir) <= 0)
                    {
                        continue;
                    }
                    Vector2.Distance(ref position, ref currentResult, out length);
                    if (length < minLength)
                    {
                        entityReturn.Add(e);
                        continue;
                    }
                }
                if (verCheck(new Vector2(e.MinX, e.MinY), new Vector2(e.MinX, e.MaxY), out currentResult))
                {
                    checkDir = currentResult - position;
                    checkDir.Normalize();
                    if (Vector2.Dot(check, checkDir) <= 0)
                    {
                        continue;
                    }
                    Vector2.Distance(ref position, ref currentResult, out length);
                    if (length < minLength)
                    {
                        entityReturn.Add(e);
                        continue;
                    }
                }
                if (verCheck(new Vector2(e.MaxX, e.MinY), new Vector2(e.MaxX, e.MaxY), out currentResult))
                {
                    checkDir = currentResult - position;
                    checkDir.Normalize();
                    if (Vector2.Dot(check, checkDir) <= 0)
                    {
                        continue;
                    }
                    Vector2.Distance(ref position, ref currentResult, out length);
                    // Last edge, so no continue is needed after adding.
                    if (length < minLength)
                    {
                        entityReturn.Add(e);
                    }
                }
            }

            // Only grid hits set finalResult in this method, so a hit here is the wall cutoff;
            // listed entities do not move EndPoint.
            if (minLength < float.MaxValue)
            {
                EndPoint = finalResult;
                Length = (finalResult - position).Length();
                Rotation = (float)Math.Atan2(-direction.X, -direction.Y);
            }
            else
            {
                EndPoint = new Vector2(-200f);
                Length = MAX_RAY_LENGTH;
                Rotation = (float)Math.Atan2(-direction.X, -direction.Y);
            }
            return entityReturn;
        }






        /// <summary>
        /// Returns true when the nearest thing within MAX_RAY_LENGTH is a hitbox of the player or
        /// of PLAYER_TWO, and hitPlayerTwo tells which. Closer WorldEntity boxes (when WEBlockable)
        /// and the first solid grid cell block the ray and give false. With ignorePlayer no hitbox
        /// is tested, so the result is false, but EndPoint and Length still describe the blocking
        /// hit.
        /// </summary>
        public bool FindPlayerCollision(Vector2 z_position, Vector2 z_direction, bool WEBlockable, bool ignorePlayer, out bool hitPlayerTwo)
        {
            Entity entityReturn = null;
            z_direction.Y *= -1f;
            this.resetAll();
            position = z_position;
            direction = z_direction;
            direction.Normalize();
            Vector2 check = Vector2.Zero;
            Vector2 checkDir = Vector2.Zero;

            // Hitboxes of both players enter the same nearest-hit competition as walls and
            // WorldEntity boxes.
            if (!ignorePlayer)
            {
                foreach (PlayerHitBox hb in Game1.Player.GetHitboxes)
                {
                    check = new Vector2(this.direction.X, -this.direction.Y);
                    check.Normalize();
                    // No MAX_RAY_LENGTH test on hitbox edges. A hitbox hit at 3000 or more is
                    // still recorded but then fails the final minLength < MAX_RAY_LENGTH check.
                    if (horCheck(new Vector2(hb.MinX, hb.MinY), new Vector2(hb.MaxX, hb.MinY), out currentResult))
                    {
                        checkDir = currentResult - position;
                        checkDir.Normalize();
                        // A hit behind the origin on any edge skips the rest of this hitbox and
                        // moves to the next one.
                        if (Vector2.Dot(check, checkDir) <= 0)
                        {
                            continue;
                        }
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = hb;
                        }
                    }
                    if (horCheck(new Vector2(hb.MinX, hb.MaxY), new Vector2(hb.MaxX, hb.MaxY), out currentResult))
                    {
                        checkDir = currentResult - position;
                        checkDir.Normalize();
                        if (Vector2.Dot(check, checkDir) <= 0)
                        {
                            continue;
                        }
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = hb;
                        }
                    }
                    if (verCheck(new Vector2(hb.MinX, hb.MinY), new Vector2(hb.MinX, hb.MaxY), out currentResult))
                    {
                        checkDir = currentResult - position;
                        checkDir.Normalize();
                        if (Vector2.Dot(check, checkDir) <= 0)
                        {
                            continue;
                        }
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = hb;
                        }
                    }
                    if (verCheck(new Vector2(hb.MaxX, hb.MinY), new Vector2(hb.MaxX, hb.MaxY), out currentResult))
                    {
                        checkDir = currentResult - position;
                        checkDir.Normalize();
                        if (Vector2.Dot(check, checkDir) <= 0)
                        {
                            continue;
                        }
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = hb;
                        }
                    }
                }
                // Player two's hitboxes are tested only when PLAYER_TWO exists.
                if (GameState_Playing.GetInstance().PLAYER_TWO != null)
                {
                    foreach (PlayerHitBox hb in GameState_Playing.GetInstance().PLAYER_TWO.GetHitboxes)
                    {
                        check = new Vector2(this.direction.X, -this.direction.Y);
                        check.Normalize();
                        if (horCheck(new Vector2(hb.MinX, hb.MinY), new Vector2(hb.MaxX, hb.MinY), out currentResult))
                        {
                            checkDir = currentResult - position;
                            checkDir.Normalize();
                            if (Vector2.Dot(check, checkDir) <= 0)
                            {
                                continue;
                            }
                            Vector2.Distance(ref position, ref currentResult, out length);
                            if (length < minLength)
                            {
                                minLength = length;
                                this.finalResult = currentResult;
                                this.finalEntity = hb;
                            }
                        }
                        if (horCheck(new Vector2(hb.MinX, hb.MaxY), new Vector2(hb.MaxX, hb.MaxY), out currentResult))
                        {
                            checkDir = currentResult - position;
                            checkDir.Normalize();
                            if (Vector2.Dot(check, checkDir) <= 0)
                            {
                                continue;
                            }
                            Vector2.Distance(ref position, ref currentResult, out length);
                            if (length < minLength)
                            {
                                minLength = length;
                                this.finalResult = currentResult;
                                this.finalEntity = hb;
                            }
                        }
                        if (verCheck(new Vector2(hb.MinX, hb.MinY), new Vector2(hb.MinX, hb.MaxY), out currentResult))
                        {
                            checkDir = currentResult - position;
                            checkDir.Normalize();
                            if (Vector2.Dot(check, checkDir) <= 0)
                            {
                                continue;
                            }
                            Vector2.Distance(ref position, ref currentResult, out length);
                            if (length < minLength)
                            {
                                minLength = length;
                                this.finalResult = currentResult;
                                this.finalEntity = hb;
                            }
                        }
                        if (verCheck(new Vector2(hb.MaxX, hb.MinY), new Vector2(hb.MaxX, hb.MaxY), out currentResult))
                        {
                            checkDir = currentResult - position;
                            checkDir.Normalize();
                            if (Vector2.Dot(check, checkDir) <= 0)
                            {
                                continue;
                            }
                            Vector2.Distance(ref position, ref currentResult, out length);
                            if (length < minLength)
                            {
                                minLength = length;
                                this.finalResult = currentResult;
                                this.finalEntity = hb;
                            }
                        }
                    }
                }
            }

            // WEBlockable lets WorldEntity boxes block the ray. No other entity type is tested in
            // this method, whatever the flag.
            if (WEBlockable)
            {
                foreach (Entity e in EntityFactory.ActiveEntities)
                {
                    if (e.IgnoreAllCollisions)
                    {
                        continue;
                    }
                    if (!(e is WorldEntity))
                    {
                        continue;//just for optimization
                    }
                    check = new Vector2(this.direction.X, -this.direction.Y);
                    check.Normalize();
                    if (horCheck(new Vector2(e.MinX, e.MinY), new Vector2(e.MaxX, e.MinY), out currentResult))
                    {
                        checkDir = currentResult - position;
                        checkDir.Normalize();
                        if (Vector2.Dot(check, checkDir) <= 0)
                        {
                            continue;
                        }
                        Vector2.Distance(ref position, ref currentResult, out length);
                        // WorldEntity hits keep the per-hit MAX_RAY_LENGTH cap.
                        if (length < MAX_RAY_LENGTH)
                        {
                            if (length < minLength)
                            {
                                minLength = length;
                                this.finalResult = currentResult;
                                this.finalEntity = e;
                            }
                        }
                    }
                    if (horCheck(new Vector2(e.MinX, e.MaxY), new Vector2(e.MaxX, e.MaxY), out currentResult))
                    {
                        checkDir = currentResult - position;
                        checkDir.Normalize();
                        if (Vector2.Dot(check, checkDir) <= 0)
                        {
                            continue;
                        }
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < MAX_RAY_LENGTH)
                        {
                            if (length < minLength)
                            {
                                minLength = length;
                                this.finalResult = currentResult;
                                this.finalEntity = e;
                            }
                        }
                    }
                    if (verCheck(new Vector2(e.MinX, e.MinY), new Vector2(e.MinX, e.MaxY), out currentResult))
                    {
                        checkDir = currentResult - position;
                        checkDir.Normalize();
                        if (Vector2.Dot(check, checkDir) <= 0)
                        {
                            continue;
                        }
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < MAX_RAY_LENGTH)
                        {
                            if (length < minLength)
                            {
                                minLength = length;
                                this.finalResult = currentResult;
                                this.finalEntity = e;
                            }
                        }
                    }
                    if (verCheck(new Vector2(e.MaxX, e.MinY), new Vector2(e.MaxX, e.MaxY), out currentResult))
                    {
                        checkDir = currentResult - position;
                        checkDir.Normalize();
                        if (Vector2.Dot(check, checkDir) <= 0)
                        {
                            continue;
                        }
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < MAX_RAY_LENGTH)
                        {
                            if (length < minLength)
                            {
                                minLength = length;
                                this.finalResult = currentResult;
                                this.finalEntity = e;
                            }
                        }
                    }
                }
            }

            // Same grid walk as the other casts, but with a minimum sample count.
            tilePos = position;
            slopeIter = direction * (Game1.TileSize * 0.75f);
            slopeIter.Y *= -1f;
            int x = 0;
            int y = 0;
            int tileID;
            // numTrys counts samples, and didExit turns true once it passes 24.
            int numTrys = 0;
            bool didExit = false;
            // && binds tighter than ||, so the loop runs while the sample is inside the view or
            // didExit is still false. The first 25 samples are taken even outside the camera view,
            // which reaches 24 steps, 18 tiles from the origin, and after that the walk continues
            // only while inside the view.
            while (tilePos.X < Game1.Camera.ViewArea.Right && tilePos.X > Game1.Camera.ViewArea.Left
                && tilePos.Y < Game1.Camera.ViewArea.Bottom && tilePos.Y > Game1.Camera.ViewArea.Top || !didExit)
            {
                numTrys++;
                if (numTrys > 24)
                {
                    didExit = true;
                }
                // Samples past the grid edge read the clamped border cell.
                x = (int)MathHelper.Clamp(tilePos.X / Game1.TileSize, 0, Game1.GetInstance().CurrentLevel.Grid_Collision.GetLength(1)-1);
                y = (int)MathHelper.Clamp(tilePos.Y / Game1.TileSize, 0, Game1.GetInstance().CurrentLevel.Grid_Collision.GetLength(0)-1);
                tileID = Game1.GetInstance().CurrentLevel.Grid_Collision[y, x];
                // The first solid cell is examined, then the walk ends.
                if (tileID == 1)
                {
                    TileEntity tempEntity = new TileEntity();
                    tempEntity.Teleport(new Vector2(x * Game1.TileSize, y * Game1.TileSize));
                    if (horCheck(new Vector2(tempEntity.MinX, tempEntity.MinY), new Vector2(tempEntity.MaxX, tempEntity.MinY), out currentResult))
                    {
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = tempEntity;
                        }
                    }
                    if (horCheck(new Vector2(tempEntity.MinX, tempEntity.MaxY), new Vector2(tempEntity.MaxX, tempEntity.MaxY), out currentResult))
                    {
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = tempEntity;
                        }
                    }
                    if (verCheck(new Vector2(tempEntity.MinX, tempEntity.MinY), new Vector2(tempEntity.MinX, tempEntity.MaxY), out currentResult))
                    {
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = tempEntity;
                        }
                    }
                    if (verCheck(new Vector2(tempEntity.MaxX, tempEntity.MinY), new Vector2(tempEntity.MaxX, tempEntity.MaxY), out currentResult))
                    {
                        Vector2.Distance(ref position, ref currentResult, out length);
                        if (length < minLength)
                        {
                            minLength = length;
                            this.finalResult = currentResult;
                            this.finalEntity = tempEntity;
                        }
                    }

                    break;
                }
                tilePos += slopeIter;       
            }

            // Unlike the other casts, the hit test is against MAX_RAY_LENGTH, which also drops
            // hitbox and tile hits at 3000 or more that had no cap of their own.
            if (minLength < MAX_RAY_LENGTH)
            {
                entityReturn = finalEntity;
                EndPoint = finalResult;
                Length = (finalResult - position).Length();
                Rotation = (float)Math.Atan2(-direction.X, -direction.Y);
                // Only a PlayerHitBox as the nearest hit counts as success; a wall or WorldEntity
                // in front of the player takes its place.
                if (finalEntity is PlayerHitBox)
                {
                    // hitPlayerTwo compares the hitbox's Owner with PLAYER_TWO, so any other owner
                    // reports player one.
                    if (GameState_Playing.GetInstance().PLAYER_TWO != null && ((PlayerHitBox)finalEntity).Owner == GameState_Playing.GetInstance().PLAYER_TWO)
                    {
                        hitPlayerTwo = true;
                    }
                    else
                    {
                        hitPlayerTwo = false;
                    }
                    return true;
                }
                else
                {
                    hitPlayerTwo = false;
                    return false;//it hit something not noteworthy
                }
            }
            else
            {
                // Miss: EndPoint is set to (-200, -200) and Length to the full cap.
                EndPoint = new Vector2(-200f);
                Length = MAX_RAY_LENGTH;
                Rotation = (float)Math.Atan2(-direction.X, -direction.Y);
            }
            // The out parameter must be assigned before returning; only the miss path reaches
            // here.
            hitPlayerTwo = false;
            return false;
        }

        /// <summary>
        /// Restores the nearest-hit state so each cast starts empty. position, direction, tilePos
        /// and slopeIter are reassigned by every caller right after, and EndPoint, Length and
        /// Rotation are overwritten on every result path.
        /// </summary>
        private void resetAll()
        {
            finalEntity = null;
            currentResult = Vector2.Zero;
            finalResult = Vector2.Zero;
            length = float.MaxValue;
            minLength = float.MaxValue;
        }

        /// <summary>
        /// line_point1 and line_point2 are THE COORDINATES OF THE LINE! (not difference vectors!)
        /// </summary>
        private bool horCheck(Vector2 line_point1, Vector2 line_point2, out Vector2 intersectionPoint)
        {
            // Intersects the ray's infinite line with the line y = line_point1.Y and accepts the
            // point if its X lies in [line_point1.X, line_point2.X]. Callers pass the MinX corner
            // first, so the range is ordered; the point may still lie behind the origin.
            Vector2 vecReturn = Vector2.Zero;

            // see how parallel the intersecting line is that we are cast from
            float dy1 = this.direction.Y;
            // dx1 can be replaced below, but the stored direction keeps its value.
            float dx1 = this.direction.X;

            // dy2 is zero for every horizontal edge the callers pass, so the next test rejects
            // exactly the rays whose internal direction.Y is zero, which run parallel to the edge.
            float dy2 = line_point1.Y - line_point2.Y;

            if (dy1 == 0 && dy2 == 0)
            {
                intersectionPoint = Vector2.Zero;
                return false;
            }
            // A vertical ray gets a tiny X so the slope division stays finite; the huge slope then
            // puts the computed X almost exactly at the origin's X.
            if (dx1 == 0)
            {
                dx1 = 0.0000001f;
            }
            // Negating the ratio undoes the Y flip of the stored direction, giving dy/dx in the
            // caller's coordinates. Example: caller direction (1, 1) is stored as (0.707, -0.707),
            // so ray_slope = 1, and from origin (0, 0) the edge y = 10 is met at x = 10.
            float ray_slope = -(dy1 / dx1);

            //line points are the first 2 parameters

            vecReturn.Y = line_point1.Y;
            // Solves the ray's line y − y0 = slope × (x − x0) for x at the edge's y.
            vecReturn.X = ((vecReturn.Y - this.position.Y) / (ray_slope)) + this.position.X;

            // Inclusive bounds, so a crossing exactly at a corner counts for this edge and also
            // for the vertical edge that meets it there.
            if (vecReturn.X >= line_point1.X && vecReturn.X <= line_point2.X)
            { // if line is a Segment
                intersectionPoint = vecReturn;
                return true;
            }

            // Callers read intersectionPoint only after a true result.
            intersectionPoint = Vector2.Zero;
            return false;
        }
        /// <summary>
        /// Intersects the ray's infinite line with the vertical line x = line_point1.X and accepts
        /// the point if its Y lies in [line_point1.Y, line_point2.Y]. The local names swap X and Y
        /// compared with horCheck.
        /// </summary>
        private bool verCheck(Vector2 line_point1, Vector2 line_point2, out Vector2 intersectionPoint)
        {
            Vector2 vecReturn = Vector2.Zero;

            // see how parallel the intersecting line is that we are cast from
            float dy1 = this.direction.X;
            float dx1 = this.direction.Y;

            float dy2 = line_point1.X - line_point2.X;

            // A vertical ray gets a tiny X so the slope stays finite. The very steep slope then
            // puts the computed Y far outside the edge, unless the edge's X is essentially the
            // origin's X.
            if (dy1 == 0)
            {
                dy1 = 0.0000001f;
            }
            // Same slope as in horCheck, -direction.Y / direction.X, which equals the caller's
            // dy/dx. With the (1, 1) example and origin (0, 0), the edge x = 5 is met at y = 5.
            float ray_slope = -dx1 / dy1;

            if (dy1 == 0 && dy2 == 0)
            {
                intersectionPoint = Vector2.Zero;
                return false;
            }

            //line points are the first 2 parameters

            vecReturn.X = line_point1.X;
            // Point-slope form evaluated at the edge's x.
            vecReturn.Y = this.position.Y + (ray_slope * (vecReturn.X - this.position.X));

            // Inclusive range; callers pass the MinY end first.
            if (vecReturn.Y >= line_point1.Y && vecReturn.Y <= line_point2.Y)
            { // if line is a Segment
                intersectionPoint = vecReturn;
                return true;
            }

            // Callers read intersectionPoint only after a true result.
            intersectionPoint = Vector2.Zero;
            return false;
        }
    }
}
