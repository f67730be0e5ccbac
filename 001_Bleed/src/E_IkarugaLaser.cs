/*
 * A fixed, invincible turret that projects a constant beam in the direction given to
 * SetParameters. Each update it damages whichever player the beam reaches. The Ray is recast every
 * customUpdate from a point 96 units ahead of the centre. customDraw reads the ray's Length and
 * EndPoint to stretch the beam sprite and place the impact flare. IsBlack selects between two
 * sprite colour sets through blackOffset, which shifts texture rows down by 160. A sound plays
 * when the beam grows past 640 while the turret's centre is inside the camera view.
 */
using System;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Design;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using System.CodeDom.Compiler;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_IkarugaLaser : Enemy
    {

        #region Fields
        /// <summary>
        /// Reused each update; Length and EndPoint read in customDraw come from the latest cast in
        /// customUpdate.
        /// </summary>
        private Ray ray = new Ray();
        /// <summary>
        /// Points down until SetParameters replaces it.
        /// </summary>
        private Vector2 rayDirection = new Vector2(0f, 1f);

        /// <summary>
        /// Angle for the barrel sprite, derived from rayDirection in SetParameters.
        /// </summary>
        private float rotation = 0f;

        private int animTimer = 0;
        private int animFrame = 0;
        /// <summary>
        /// Pulse scale for the flares: reset to 3 every 62 ms and grown a little each update in
        /// between. It stays 0 until the first reset, because growth is proportional.
        /// </summary>
        private float fxScale = 0f;

        private int fxTimer = 0;
        private float fxRotation = 0f;

        public bool IsBlack = false;

        /// <summary>
        /// Current and previous beam lengths are compared to catch the update where the beam first
        /// extends past 640.
        /// </summary>
        private int currentLaserLength = 0;
        private int lastLaserLength = 0;

        #endregion


        #region Init

        /// <summary>
        /// Constructor.
        /// </summary>
        public E_IkarugaLaser()
        {
            width = 64;
            height = 64;

            collidesWithEntities = false;
            collidesWithTiles = false;

            // Updates even when it would otherwise be skipped, so the beam keeps casting and
            // dealing damage.
            alwaysUpdate = true;
            Invincible = true;
        }


        /// <summary>
        /// Makes the turret blank.
        /// </summary>
        public override void Reset()
        {
            animFrame = 0;
            animTimer = 0;

            fxTimer = 0;
            lastLaserLength = 0;
            currentLaserLength = 0;

            base.Reset();
        }

        #endregion

        #region Methods

        public void SetParameters(int direction_inDegrees, bool isBlack)
        {
            // Rotates the up vector (0,-1) by the given degrees about Z; for example 90 gives
            // (1,0), pointing right.
            rayDirection = Vector2.Transform(new Vector2(0f, -1f), Matrix.CreateRotationZ(MathHelper.ToRadians(direction_inDegrees)));
            // Renormalises the rotated vector, guarding against normalising a zero vector.
            if (rayDirection != Vector2.Zero)
            {
                rayDirection.Normalize();
            }

            rotation = Vector2ToRadians(rayDirection);

            IsBlack = isBlack;
        }

        #endregion


        #region Update Method

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // Animate
            animTimer += elapsedTimeMilliseconds;

            // Cycles five beam frames, 0 to 4; with update times of 5 ms or more it advances once
            // per update.
            if (animTimer >= 5)
            {
                animTimer = 0;

                animFrame++;
                if(animFrame > 4)
                {
                    animFrame = 0;
                }
            }

            // Fx Pulse
            fxScale += ((fxScale * 1.075f) - fxScale) * Game1.TimeSpeed;

            fxTimer += elapsedTimeMilliseconds;
            if(fxTimer >= 62)
            {
                fxRotation = Vector2ToRadians(GetRandom360Vector2());
                fxScale = 3f;
                fxTimer = 0;
            }

            // Base update
            base.customUpdate(elapsedTimeMilliseconds);

            // Determine laser length
            bool playerIsLocked = false;
            // The first cast reports a hit and, through playerIsLocked, which player. The same
            // cast is then repeated with the fourth argument true, and its out value is discarded.
            if(ray.FindPlayerCollision(actualRayPos, rayDirection, true, false, out playerIsLocked))
            {
                bool isDummyBool = false;
                ray.FindPlayerCollision(actualRayPos, rayDirection, true, true, out isDummyBool);
                // PLAYER INTERSECTED
                if (GameState_Playing.GetInstance().PLAYER_TWO == null)
                {
                    // With no second player, any hit damages player one. With two players,
                    // playerIsLocked false means player one and true means player two. Damage is
                    // applied on every update the beam connects.
                    Game1.Player.TakeDamage(10, 40);
                }
                else
                {
                    if (playerIsLocked == false)
                    {
                        Game1.Player.TakeDamage(10, 40);
                    }
                    else
                    {
                        GameState_Playing.GetInstance().PLAYER_TWO.TakeDamage(10, 40);
                    }
                }
            }
            // Truncated to int; the 640 comparison below works on this value.
            currentLaserLength = (int) ray.Length;

            // The sound check runs only while the turret's centre lies strictly inside the camera
            // view; points on the edges count as outside.
            if (!((this.Center.X <= Game1.Camera.ViewArea.Left) || (this.Center.X >= Game1.Camera.ViewArea.Right) || (this.Center.Y <= Game1.Camera.ViewArea.Top) || (this.Center.Y >= Game1.Camera.ViewArea.Bottom)))
            {
                // Fires only on the rising crossing: 600 then 700 plays the sound, while 640 then
                // 700, or 700 then 800, does not.
                if (currentLaserLength > 640 && lastLaserLength < 640)
                {
                    // Play sound
                    MIRIZOAudioEngine.GetInstance().PlaySound("mirrorLaser4");
                }
            }

            // Saved for the crossing test on the next update.
            lastLaserLength = currentLaserLength;
                
        }

        #endregion

        #region Draw Method

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // internal
            if (IsBlack == false)
            {
                // Translucent base sprite, white or black set.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(286, 136, 78, 78), new Color(255, 255, 255, 160), 0.0F, new Vector2(39, 39), 3f, SpriteEffects.None, 0.0F);
            }
            else
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(364, 136, 78, 78), new Color(255, 255, 255, 160), 0.0F, new Vector2(39, 39), 3f, SpriteEffects.None, 0.0F);

            }
            if (IsBlack == false)
            {
                // Barrel sprite rotated to the firing direction.
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(226, 0, 68, 68), new Color(255, 255, 255, 255), rotation, new Vector2(34, 34), 3f, SpriteEffects.None, 0.0F);
            }
            else
            {
                spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(226, 68, 68, 68), new Color(255, 255, 255, 255), rotation, new Vector2(34, 34), 3f, SpriteEffects.None, 0.0F);
            }


            // laser
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, actualRayPos, new Rectangle(146, blackOffset, 80, 80), new Color(255, 255, 255, 224), Vector2ToRadians(-rayDirection), new Vector2(40, 40), fxScale, SpriteEffects.None, 0.0F);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, ray.EndPoint, new Rectangle(146, 80 + blackOffset, 80, 80), new Color(255, 255, 255, 224), fxRotation, new Vector2(40, 40), fxScale, SpriteEffects.None, 0.0F);

            // Beam strip: a 26x150 animated frame pivoted at its top centre, 6x wide and stretched
            // by ray.Length/150. A 600-unit beam uses a vertical scale of 4.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, actualRayPos, new Rectangle(animFrame * 26, 1 + blackOffset, 26, 150), new Color(255, 255, 255, 255), Vector2ToRadians(-rayDirection), new Vector2(13, 1), new Vector2(6, ray.Length / 150), SpriteEffects.None, 0.0F);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, actualRayPos, new Rectangle(146, blackOffset, 80, 80), new Color(255, 255, 255, 255), Vector2ToRadians(-rayDirection), new Vector2(40, 40), fxScale * 0.8f, SpriteEffects.None, 0.0F);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, ray.EndPoint, new Rectangle(146, 80 + blackOffset, 80, 80), new Color(255, 255, 255, 255), fxRotation, new Vector2(40, 40), fxScale, SpriteEffects.None, 0.0F);

            base.customDraw(spriteBatch);
        }
        #endregion

        /// <summary>
        /// Row offset that moves every beam and flare source rectangle to the black set.
        /// </summary>
        private int blackOffset
        {
            get
            {
                if (IsBlack == true)
                {
                    return 160;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// The beam starts 96 units from the centre along rayDirection; both the cast and the
        /// drawing use this point.
        /// </summary>
        private Vector2 actualRayPos
        {
            get
            {
                return Center + (rayDirection * 96);
            }
        }
    }
}
