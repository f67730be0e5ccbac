/*
 * A rolling barrel hazard that spins in the direction of its horizontal velocity, bounces on hard
 * floor landings and breaks against walls. Its health depends on difficulty: 8 on Easy, 16 on
 * Normal and 24 otherwise. It is removed without breaking once it has fully passed the camera edge
 * it is heading toward. When it breaks, it plays a sound near the player and scatters shards only
 * if it is on screen.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

using RenneVel;

namespace RenneVel
{
    public class E_Barrel : Enemy
    {
        /// <summary>
        /// Spin angle that builds up over updates; used only for drawing.
        /// </summary>
        float rotation_Rad = 0.0f;

        public E_Barrel()
            : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;
            width = 88;
            height = 88;
            Weight = 2;
            Health = 24;
            MAX_HEALTH = 24;

            if (Game1.DifficultyLevel == DifficultyLevel.Easy)
            {
                Health = 8;
                MAX_HEALTH = 8;
            }
            else if (Game1.DifficultyLevel == DifficultyLevel.Normal)
            {
                Health = 16;
                MAX_HEALTH = 16;
            }

            DAMAGE = 10;
            Knockback = 20;
            Invincible = false;
            Unflinching = true;
            alwaysUpdate = true;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The angle changes by 0.35 rad per update, scaled by TimeSpeed; zero horizontal
            // velocity counts as leftward, so the spin is negative.
            if (Velocity.X > 0.0f) { rotation_Rad += 0.35f * Game1.TimeSpeed; }
            else { rotation_Rad -= 0.35f * Game1.TimeSpeed; }

            base.customUpdate(elapsedTimeMilliseconds);

            // Setting Alive directly instead of calling Die skips the break sound and shards for
            // barrels that leave the view.
            if ((Velocity.X < 0.0f && MaxX < Game1.Camera.ViewArea.Left) || (Velocity.X > 0.0f && MinX > Game1.Camera.ViewArea.Right))
            {
                Alive = false;
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(420, 126, 32, 32), Color.White, rotation_Rad, new Vector2(16.0f), 3.5f, SpriteEffects.None, 0.0f);

            base.customDraw(spriteBatch);
        }

        protected override void onTileCollision_Floor(int currentJ)
        {
            // A landing faster than 16 bounces the barrel up at 14 and plays a sound near the
            // player. A softer landing sets Velocity.Y to 10, which is under the threshold, so
            // later contacts stay soft until it falls faster than 16 again.
            if (Velocity.Y > 16.0f)
            {
                base.onTileCollision_Floor(currentJ);
                // Assigned after the base handler, so the bounce is the value left when the
                // handler returns.
                Velocity.Y = -14.0f;

                if ((this.Center - Game1.Player.Center).Length() <= 1200.0f)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("barrel_bounce2");
                }
            }
            else
            {
                base.onTileCollision_Floor(currentJ);
                Velocity.Y = 10.0f;
            }
        }

        protected override void onTileCollision_LeftSide(int currentI)
        {
            // Reads the collision tile at column currentI on row minJ.
            int currentTile = game.CurrentLevel.Grid_Collision[currentI, minJ];

            // Tile 1 always breaks the barrel; tiles 4 and 5 break it only while it moves right.
            // Any other case goes to the base handler.
            if (currentTile == 1 || ((currentTile == 4 || currentTile == 5) && Velocity.X > 0))
            {
                ParticleFactory.getInstance().MakeP_GrappleImpact(this.Center, -this.Velocity);
                this.Die();
            }
            else
            {
                base.onTileCollision_LeftSide(currentI);
            }
        }

        protected override void onTileCollision_RightSide(int currentI)
        {
            int currentTile = game.CurrentLevel.Grid_Collision[currentI, maxJ];

            // The mirror of the left side: tile 1 always breaks it, and tiles 6 and 7 break it
            // only while it moves left.
            if (currentTile == 1 || ((currentTile == 6 || currentTile == 7) && Velocity.X < 0))
            {
                ParticleFactory.getInstance().MakeP_GrappleImpact(this.Center, -this.Velocity);
                this.Die();
            }
            else
            {
                base.onTileCollision_RightSide(currentI);
            }
        }

        protected override void Die()
        {
            if (!Alive) { return; }

            // The break sound plays only within 1200 pixels of the player.
            Vector2 lenCalc = Center - Game1.Player.Center;
            if (lenCalc.Length() <= 1200.0f)
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("barrel_break");
            }

            // Shards spawn only when the center lies inside the camera's view area.
            if (Game1.Camera.ViewArea.Contains((int)Center.X, (int)Center.Y))
            {
                for (int i = 0; i < 3; i++)
                {
                    Vector2 dir = Entity.GetRandom360Vector2();
                    // Flipping a positive Y keeps each of the three shards moving upward or
                    // sideways, since Y grows downward on screen; the source x of 452 plus 0, 16
                    // or 32 picks one of three shard frames.
                    if (dir.Y > 0.0f) { dir.Y = dir.Y * -1.0f; }
                    ParticleFactory.getInstance().MakeGenericParticle(
                        Center + dir * 10.0f,
                        dir * (float)Game1.RandomNumber.Next(6, 12),
                        game.CurrentLevel.EntityTexture,
                        new Rectangle(452 + (Game1.RandomNumber.Next(0, 3) * 16), 126, 16, 16),
                        (float)Game1.RandomNumber.Next(40, 60) * 0.1f,
                        1.0f,
                        255,
                        1,
                        Entity.Vector2ToRadians(dir),
                        1.25f,
                        new Vector2(8.0f),
                        1, 0,
                        false, 3,
                        Color.White);
                }
            }

            base.Die();
        }
    }
}
