/*
 * Renders the boss each frame in two layers: the shuttle and its two animated rocket flames are
 * always drawn first, then one body pose chosen by drawType, unless the body is hidden mid-zoom.
 * The pose, frames, facing inputs and shake all come from fields that customUpdate advances, such
 * as drawType, rocketFlameY, animFrameX, headFrameX and damageOffset. Apart from updating
 * spriteEffects, this method only reads state. Every sprite comes from one sheet and is drawn at
 * 4x scale.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public partial class B_BunnyRockette : Boss
    {

        public override void customDraw(SpriteBatch spriteBatch)
        {

            // Both flames use the same 100x56 cell in the row at y 116, with x stepped by
            // rocketFlameY (0, 100 or 200). The offsets are sprite pixels times the 4x scale,
            // mirrored by flipVector, so (-122, -27) lands 488 px left of and 108 px above the
            // shuttle centre, or 488 px right when shuttleSE is flipped.
            spriteBatch.Draw(texture, hb_shuttle.Center + new Vector2(-122, -27) * 4 * flipVector, new Rectangle(rocketFlameY * 100, 116, 100, 56), Color.White, 0, new Vector2(50, 28), 4, shuttleSE, 0);
            spriteBatch.Draw(texture, hb_shuttle.Center + new Vector2(-136, 09) * 4 * flipVector, new Rectangle(rocketFlameY * 100, 116, 100, 56), Color.White, 0, new Vector2(50, 28), 4, shuttleSE, 0);
            // shuttleOffset carries the random jitter applied during the Shuttle attack and is
            // zero in Idle.
            spriteBatch.Draw(texture, hb_shuttle.Center + shuttleOffset, new Rectangle(0, 0, 216, 116), Color.White, 0, new Vector2(110, 58), 4, shuttleSE, 0);

            // ignoreAllCollisions is set while zooming at a time speed above 0.8, so the body is
            // skipped entirely and only its trail particles show. With time slowed to 0.8 or
            // below, the body stays visible.
            if (ignoreAllCollisions)
            {
                return;
            }
            switch (drawType)
            {
                case RacerDrawType.Bazooka:
                    // Facing changes only once the player is fully past one side of the body.
                    // While the player's X lies between MinX and MaxX the previous spriteEffects
                    // is kept, so the sprite does not flip back and forth when the player is
                    // straight above or below.
                    if (Game1.Player.Center.X < MinX)
                    {
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    }
                    else if (Game1.Player.Center.X > MaxX)
                    {
                        spriteEffects = SpriteEffects.None;
                    }
                    // Source x steps through three 66-pixel frames by animFrameX (300, 366, 432).
                    // damageOffset changes sign on each non-zoom update, so adding it as (d, d)
                    // shakes the sprite diagonally while it is non-zero.
                    spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(300 + animFrameX * 66, 326, 66, 70), Color.White, 0, new Vector2(33, 39), 4, spriteEffects, 0);
                    break;
                case RacerDrawType.Static:

                    if (Game1.Player.Center.X < MinX)
                    {
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    }
                    else if (Game1.Player.Center.X > MaxX)
                    {
                        spriteEffects = SpriteEffects.None;
                    }
                    // When DamageTimer is above zero, the hurt row at y 256 is drawn with the
                    // shake added. Otherwise the calm row at y 186 is drawn with no offset.
                    if (DamageTimer > 0)
                    {
                        spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(300 + animFrameX * 66, 256, 66, 70), Color.White, 0, new Vector2(33, 39), 4, spriteEffects, 0);
                    }
                    else
                    {
                        spriteBatch.Draw(texture, Center + new Vector2(0, 0), new Rectangle(300 + animFrameX * 66, 186, 66, 70), Color.White, 0, new Vector2(33, 39), 4, spriteEffects, 0);
                    }

                    break;
                case RacerDrawType.StaticWGun:

                    if (Game1.Player.Center.X < MinX)
                    {
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    }
                    else if (Game1.Player.Center.X > MaxX)
                    {
                        spriteEffects = SpriteEffects.None;
                    }

                    // The gun pose is layered body, then head, then arm. Head and arm both rotate
                    // by armRot_FacingPlayer around the pivots that armPivotPos and headPivotPos
                    // compute for this drawType.
                    spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(300 + animFrameX * 66, 116, 66, 70), Color.White, 0, new Vector2(33, 39), 4, spriteEffects, 0);

                    if (DamageTimer > 0)
                    {
                        // headFrameX runs from -2 to 2, so the 32-pixel head cell starts anywhere
                        // from x 32 to x 160. The head is always mirrored, and the rotation alone
                        // sets its direction.
                        spriteBatch.Draw(texture, headPivotPos + new Vector2(damageOffset), new Rectangle(96 + headFrameX * 32, 236, 32, 32), Color.White, armRot_FacingPlayer, new Vector2(16), 4, SpriteEffects.FlipHorizontally, 0);
                    }
                    else
                    {
                        spriteBatch.Draw(texture, headPivotPos + new Vector2(damageOffset), new Rectangle(96 + headFrameX * 32, 204, 32, 32), Color.White, armRot_FacingPlayer, new Vector2(16), 4, SpriteEffects.FlipHorizontally, 0);
                    }
                    // The arm's origin (8, 28) sits near the bottom of its 16x32 cell, so it
                    // swings about the shoulder. gunTipPos uses the same angle to place bullets.
                    spriteBatch.Draw(texture, armPivotPos + new Vector2(damageOffset), new Rectangle(218, 84, 16, 32), Color.White, armRot_FacingPlayer, new Vector2(8, 28), 4, spriteEffects, 0);

                    break;
                case RacerDrawType.Zoom:
                    // While zooming, the body faces its direction of travel instead of the player
                    // and is rotated to the velocity angle.
                    if (Velocity.X < 0)
                    {
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    }
                    else
                    {
                        spriteEffects = SpriteEffects.None;
                    }
                    if (DamageTimer > 0)
                    {
                        // The hurt frame is the cell directly below the normal one, at y 268 + 66.
                        // The undamaged frame ignores damageOffset.
                        spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(134, 268 + 66, 46, 66), Color.White, Vector2ToRadians(Velocity), new Vector2(23, 33), 4, spriteEffects, 0);
                    }
                    else
                    {
                        spriteBatch.Draw(texture, Center, new Rectangle(134, 268, 46, 66), Color.White, Vector2ToRadians(Velocity), new Vector2(23, 33), 4, spriteEffects, 0);
                    }
                    break;
                case RacerDrawType.ZoomWGun:
                    if (Velocity.X < 0)
                    {
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    }
                    else
                    {
                        spriteEffects = SpriteEffects.None;
                    }

                    // ZoomWGun is set only during the Rush attack's firing passes. There the body
                    // is rotated to its flight angle, and the head and arm pivots are rotated to
                    // match.
                    spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(32, 268, 28, 62), Color.White, Vector2ToRadians(Velocity), new Vector2(14, 31), 4, spriteEffects, 0);

                    if (DamageTimer > 0)
                    {
                        spriteBatch.Draw(texture, headPivotPos + new Vector2(damageOffset), new Rectangle(96 + headFrameX * 32, 236, 32, 32), Color.White, armRot_FacingPlayer, new Vector2(16), 4, SpriteEffects.FlipHorizontally, 0);
                    }
                    else
                    {
                        spriteBatch.Draw(texture, headPivotPos + new Vector2(damageOffset), new Rectangle(96 + headFrameX * 32, 204, 32, 32), Color.White, armRot_FacingPlayer, new Vector2(16), 4, SpriteEffects.FlipHorizontally, 0);
                    }
                    spriteBatch.Draw(texture, armPivotPos + new Vector2(damageOffset), new Rectangle(218, 84, 16, 32), Color.White, armRot_FacingPlayer, new Vector2(8, 28), 4, spriteEffects, 0);

                    break;
                case RacerDrawType.WindUp:

                    // WindUp uses the same sticky facing rule as Static but never rotates, even
                    // while the boss is moving.
                    if (Game1.Player.Center.X < MinX)
                    {
                        spriteEffects = SpriteEffects.FlipHorizontally;
                    }
                    else if (Game1.Player.Center.X > MaxX)
                    {
                        spriteEffects = SpriteEffects.None;
                    }
                    if (DamageTimer > 0)
                    {
                        spriteBatch.Draw(texture, Center + new Vector2(damageOffset), new Rectangle(88, 268 + 66, 44, 66), Color.White, 0, new Vector2(23, 33), 4, spriteEffects, 0);
                    }
                    else
                    {
                        spriteBatch.Draw(texture, Center, new Rectangle(88, 268, 44, 66), Color.White, 0, new Vector2(23, 33), 4, spriteEffects, 0);
                    }
                    break;
            }
        }
    }
}
