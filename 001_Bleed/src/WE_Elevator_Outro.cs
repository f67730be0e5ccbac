/*
 * A non-colliding death animation for a legged boss body. Each update lifts the body by a growing
 * spazAmount and snaps it back down, so the shaking speeds up until spazAmount passes 18. Die then
 * scatters debris, spawns a boss explosion, plays a sound and selects a dialogue message. The
 * body, core, minigun and thigh positions are all computed on read from Center,
 * BodyOffsetFromFloor and BodyRotation, so every part moves together. SetParameters sets the
 * facing and the starting angle that customDraw uses to order and place the parts.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class WE_Elevator_Outro : WorldEntity
    {
        private Texture2D texture;
        private bool facingRight = false;
        /// <summary>
        /// Body height relative to Center, where negative is up; the property keeps it between -320
        /// and -96.
        /// </summary>
        private float bodyOffsetFromFloor = -200;
        private float bodyRotation = MathHelper.ToRadians(270);
        private float coreRotation = 0;
        private float minigunRotation = 0;
        private float legDistanceFromBody = 320;
        /// <summary>
        /// How far the body lifts per update; it grows each update, and the sequence ends once it
        /// passes 18.
        /// </summary>
        private float spazAmount = 3;
        private float smokeTimer = 0;
        private Vector2 smokeVector = Vector2.Zero;

        public WE_Elevator_Outro()
        {
            this.width = 128;
            this.height = 128;

            Weight = 0;
            collidesWithEntities = false;
            collidesWithTiles = false;
            alwaysUpdate = true;
            ignoreAllCollisions = true;
            drawOnTop = false;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Elevator");
        }

        private float BodyOffsetFromFloor
        {
            get { return bodyOffsetFromFloor; }
            // -640/2 is -320, so the body never rises more than 320 above Center or sits closer
            // than 96.
            set { bodyOffsetFromFloor = MathHelper.Clamp(value, -640/2, -96); }
        }
        private Vector2 bodyCenter
        {
            get { return this.Center + new Vector2(0, BodyOffsetFromFloor); }
        }

        private float BodyRotation
        {
            get { return bodyRotation; }
            // The allowed range depends on facingRight: 50 to 180 degrees when facing right, -180
            // to -50 when facing left. A value outside the range snaps to the nearest end.
            set {
                if (facingRight)
                    bodyRotation = MathHelper.Clamp(value, MathHelper.ToRadians(50), MathHelper.ToRadians(180));
                else
                    bodyRotation = MathHelper.Clamp(value, MathHelper.ToRadians(-180), MathHelper.ToRadians(-50));
            }
        }

        private Vector2 coreCenter
        {
            // The sprite-pixel offset (1,13) times the draw scale of 4 gives (4,52). It is rotated
            // with the body, so the core stays fixed on the body as it turns.
            get { return bodyCenter + Vector2.Transform(new Vector2(1, 13) * 4, Matrix.CreateRotationZ(BodyRotation)); }
        }

        public float MinigunRotation
        {
            get { return minigunRotation; }
            // Gun angle relative to the body, limited to 25 degrees either way.
            set { minigunRotation = MathHelper.Clamp(value, MathHelper.ToRadians(-25), MathHelper.ToRadians(25)); }
        }
        private Vector2 minigunCenter
        {
            // The offset (12,-136) is turned by the body angle plus the gun angle, so the gun
            // swings about the body center.
            get { return bodyCenter + Vector2.Transform(new Vector2(3, -34) * 4, Matrix.CreateRotationZ(BodyRotation + MinigunRotation)); }
        }
        private Vector2 minigunForwardVector
        {
            // Rotating (0,-1) by the same combined angle gives the gun's facing direction as a
            // unit vector.
            get { return Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(BodyRotation + MinigunRotation)); }
        }

        private Vector2 frontLegCenter
        {
            // The feet stay fixed 320 to either side and 248 above Center while the body moves, so
            // only the thighs react to the shaking.
            get { return this.Center + new Vector2(-legDistanceFromBody, -248); }
        }
        private Vector2 backLegCenter
        {
            get { return this.Center + new Vector2(legDistanceFromBody, -248); }
        }

        private Vector2 frontThighPivot
        {
            // Hip pivots are sprite-pixel offsets times 4, carried along with the body center but
            // not rotated with it.
            get { return bodyCenter + new Vector2(-23, -18) * 4; }
        }
        private Vector2 backThighPivot
        {
            get { return bodyCenter + new Vector2(28, -18) * 4; }
        }

        private float frontThighRotation
        {
            // This is the angle from the fixed foot to the moving hip, recomputed on each read so
            // the thigh sprite follows the body.
            get { return Vector2ToRadians(frontThighPivot - frontLegCenter); }
        }
        private float backThighRotation
        {
            get { return Vector2ToRadians(backThighPivot - backLegCenter); }
        }

        public void SetParameters(bool facingRight, float bodyRotation)
        {
            // facingRight is set first because the BodyRotation setter reads it to choose its
            // clamp range.
            this.facingRight = facingRight;
            this.BodyRotation = bodyRotation;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The body lifts by spazAmount times TimeSpeed; with spazAmount 3 at TimeSpeed 1, the
            // climb from -125 reaches -200 on the 25th update.
            this.BodyOffsetFromFloor -= spazAmount * Game1.TimeSpeed;
            // Once the offset reaches -200 or less, it snaps back to -125, which makes the jolt;
            // the very first update, starting from -200, snaps at once.
            if (BodyOffsetFromFloor <= -200)
            {
                BodyOffsetFromFloor = -125;
            }

            // Growing by 0.12 per update at normal speed takes about 125 updates to get from 3 to
            // 18, and each bigger lift shortens the jolt cycle.
            spazAmount += 0.12f * Game1.TimeSpeed;
            if (spazAmount > 18f)
            {
                spazAmount = 18f;

                Die();
            }

            //particle effects
            smokeTimer += elapsedTimeMilliseconds;
            // 1000 / 20f is 50, so a puff spawns on each frame that pushes the timer past 50 ms.
            if (smokeTimer > 1000 / 20f)
            {
                // Next excludes its upper bound, so the offset spans x -440 to 436 and y -280 to
                // 156 around Center.
                smokeVector = new Vector2(Game1.RandomNumber.Next(-110, 110) * 4, Game1.RandomNumber.Next(-70, 40) * 4);
                 // Next(0,3) yields 0, 1 or 2, so the fire sound plays on about a third of the
                 // puffs.
                 if (Game1.RandomNumber.Next(0,3) == 0)
                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotFire");
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + smokeVector, GetRandom360Vector2() * 1 * 4, texture, new Rectangle(0 * 20, 178, 32, 32), 5, 1, byte.MaxValue, 1, 0, 0, new Vector2(16f, 16f), 16, 5, true, 0.0f, Color.White);
            
                smokeTimer = 0;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        private void Die()
        {
            this.Alive = false;

            //particle effects
            for (int i = 0; i < 20; i++)
            {
                // Twenty debris pieces, each one of four 20x20 cells along row 158, are flung at
                // 15 to 29 times a random vector across the same area as the smoke.
                Vector2 randVect = GetRandomVector2(-40, 40);

                //bits of bot
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + new Vector2(Game1.RandomNumber.Next(-110, 110) * 4, Game1.RandomNumber.Next(-70, 40) * 4), randVect * Game1.RandomNumber.Next(15, 30), texture, new Rectangle(108 + 20 * Game1.RandomNumber.Next(0, 4), 158, 20, 20), Game1.RandomNumber.Next(4, 8), 1, byte.MaxValue, 2, Vector2ToRadians(randVect), Game1.RandomNumber.Next(-5, 6), new Vector2(10f, 10f), 1, 0, false, 2.75f, new Color(128, 128, 128));
            }

            //real explosion

            EntityFactory.getInstance().makeWE_BossExplosion(this.bodyCenter);

            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");

            // Dialogue selection comes last, after the explosion and the death sound.
            MIRIZODialogueEngine.GetInstance().SelectMessage_BeatSpider();
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The far leg is drawn first and tinted DarkGray so the body covers it; which leg is
            // far depends on facingRight.
            if (facingRight)
            {
                // Origin (47,12) sets the pivot near the top middle of the 94x98 leg frame, where
                // 98/8 is integer 12. The back leg is always flipped horizontally.
                spriteBatch.Draw(texture, backLegCenter, new Rectangle(0 * 94, 0, 94, 98),
                    Color.DarkGray, 0f, new Vector2(94 / 2, 98 / 8), 4 * 1, SpriteEffects.FlipHorizontally, 0);
                // Thighs are 40x80 frames that pivot at (20,19) on the hip and turn by the
                // foot-to-hip angle.
                spriteBatch.Draw(texture, backThighPivot, new Rectangle(0 * 40, 98, 40, 80),
                Color.DarkGray, backThighRotation, new Vector2(40 / 2, 19), 4 * 1, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(texture, frontLegCenter, new Rectangle(0 * 94, 0, 94, 98),
                    Color.DarkGray, 0f, new Vector2(94 / 2, 98 / 8), 4 * 1, SpriteEffects.None, 0);
                spriteBatch.Draw(texture, frontThighPivot, new Rectangle(0 * 40, 98, 40, 80),
                    Color.DarkGray, frontThighRotation, new Vector2(40 / 2, 19), 4 * 1, SpriteEffects.None, 0);
            }

            // The body, core and minigun sit in the middle of the draw order, all at scale 4.
            spriteBatch.Draw(texture, bodyCenter, new Rectangle(94, 0, 96, 96),
                Color.White, BodyRotation, new Vector2(96 / 2, 96 / 2), 4 * 1, SpriteEffects.None, 0);

            spriteBatch.Draw(texture, coreCenter, new Rectangle(64, 142, 24, 24),
            Color.White, coreRotation, new Vector2(24 / 2, 24 / 2), 4 * 1, SpriteEffects.None, 0);

            // The gun pivots at (10,23) in its 20x28 frame, so it turns near its base.
            spriteBatch.Draw(texture, minigunCenter, new Rectangle(88, 142, 20, 28),
                Color.White, BodyRotation + MinigunRotation, new Vector2(10, 28 - 5), 4 * 1, SpriteEffects.None, 0);

            // The near leg is drawn last at full brightness, in front of the body.
            if (facingRight)
            {
                spriteBatch.Draw(texture, frontLegCenter, new Rectangle(0 * 94, 0, 94, 98),
                    Color.White, 0f, new Vector2(94 / 2, 98 / 8), 4 * 1, SpriteEffects.None, 0);
                spriteBatch.Draw(texture, frontThighPivot, new Rectangle(0 * 40, 98, 40, 80),
                Color.White, frontThighRotation, new Vector2(40 / 2, 19), 4 * 1, SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(texture, backLegCenter, new Rectangle(0 * 94, 0, 94, 98),
                    Color.White, 0f, new Vector2(94 / 2, 98 / 8), 4 * 1, SpriteEffects.FlipHorizontally, 0);
                spriteBatch.Draw(texture, backThighPivot, new Rectangle(0 * 40, 98, 40, 80),
                Color.White, backThighRotation, new Vector2(40 / 2, 19), 4 * 1, SpriteEffects.None, 0);
            }

            base.customDraw(spriteBatch);
        }
    }
}
