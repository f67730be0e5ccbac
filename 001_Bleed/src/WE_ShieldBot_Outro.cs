/*
 * A non-colliding death animation for a shielded bot. Its shield spins up while smoke puffs and
 * fire sounds spawn. When the spin reaches top speed, the bot starts moving diagonally and bounces
 * inside a fixed rectangle, with a camera shake and a sound on each hit. After the eighth bounce,
 * Die scatters debris, spawns a boss explosion and plays a death sound. SetParameters sets the
 * body and shield angles it starts from.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class WE_ShieldBot_Outro : WorldEntity
    {
        private Texture2D texture;

        //screen bounds
        private const int minX = 420;
        /// <summary>
        /// These are fixed world coordinates compared against Center; the camera is not consulted.
        /// </summary>
        private const int maxX = 2460;
        private const int minY = 350;
        private const int maxY = 1280;


        private float rotation = 0;
        private float shieldRotation = 0;
        /// <summary>
        /// Radians added to shieldRotation per update at TimeSpeed 1; it starts slow and ramps up.
        /// </summary>
        private float shieldRotSpeed = 0.5f;

        private int smokeTimer = 0;
        private Vector2 smokeVector = Vector2.Zero;

        /// <summary>
        /// The number of wall hits so far; the bot dies once this exceeds 7.
        /// </summary>
        private int bounces = 0;

        public WE_ShieldBot_Outro()
        {
            this.width = 128;
            this.height = 128;

            Weight = 0;
            collidesWithEntities = false;
            collidesWithTiles = false;
            alwaysUpdate = true;
            ignoreAllCollisions = true;
            drawOnTop = false;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/ShieldBot");
        }

        public void SetParameters(float rotation, float shieldRotation)
        {
            this.rotation = rotation;
            this.shieldRotation = shieldRotation;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //particle effects
            smokeTimer += elapsedTimeMilliseconds;
            // 1000 / 16f is 62.5, so a puff spawns on the frame the timer passes that.
            if (smokeTimer > 1000 / 16f)
            {
                // Offsets span -144 to 140 on each axis, since Next excludes its upper bound.
                smokeVector = new Vector2(Game1.RandomNumber.Next(-36, 36) * 4, Game1.RandomNumber.Next(-36, 36) * 4);
                if (Game1.RandomNumber.Next(0, 3) == 0)
                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotFire");
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + smokeVector, GetRandom360Vector2() * 1 * 4, texture, new Rectangle(0 * 20, 148, 32, 32), 5, 1, byte.MaxValue, 1, 0, 0, new Vector2(16f, 16f), 16, 5, true, 0.0f, Color.White);
                
                smokeTimer = 0;
            }

            shieldRotation += shieldRotSpeed * Game1.TimeSpeed;
            // The speed grows 2.5% per update whatever TimeSpeed is. From 0.5 it passes 2.25 after
            // 61 updates, is pinned there, and the bot gets velocity (30, 20). Since the speed is
            // no longer below 2.25 after that, the launch happens only once.
            if (shieldRotSpeed < 2.25f)
            {
                shieldRotSpeed *= 1.025f;
                if (shieldRotSpeed >= 2.25f)
                {
                    shieldRotSpeed = 2.25f; // just in case it goes over
                    Velocity = new Vector2(30, 20);//start zooming
                }
            }

            // screen bounds...
            if (Velocity.X > 0)
                if (Center.X > maxX)
                {
                    // Each edge is only checked while moving toward it, so a bot that overshoots
                    // flips once and is not flipped back while still outside.
                    Game1.Camera.Shake(Vector2.Zero, 20, 0.95f);
                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotHitGround");
                    bounces += 1;
                    // Only one axis is flipped; for example, (30,20) past maxX becomes (-30,20).
                    Velocity.X *= -1;
                }
            if (Velocity.X < 0)
                if (Center.X < minX)
                {
                    Game1.Camera.Shake(Vector2.Zero, 20, 0.95f);
                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotHitGround");
                    bounces += 1;
                    Velocity.X *= -1;
                }
            if (Velocity.Y > 0)
                if (Center.Y > maxY)
                {
                    Game1.Camera.Shake(Vector2.Zero, 20, 0.95f);
                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotHitGround");
                    bounces += 1;
                    Velocity.Y *= -1;
                }
            if (Velocity.Y < 0)
                if (Center.Y < minY)
                {
                    Game1.Camera.Shake(Vector2.Zero, 20, 0.95f);
                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotHitGround");
                    bounces += 1;
                    Velocity.Y *= -1;
                }

            // The bot dies on the eighth hit; a corner can add two hits in one update, since the X
            // and Y checks both run.
            if (bounces > 7)
            {
                Die();
            }

            // A second base update runs once Velocity is nonzero, which doubles the distance per
            // frame while zooming.
            base.customUpdate(elapsedTimeMilliseconds);

            if (Velocity != Vector2.Zero)
            {
                base.customUpdate(elapsedTimeMilliseconds);

            }
        }

        private void Die()
        {
            //particle effects
            for (int i = 0; i < 20; i++)
            {
                // Twenty debris pieces from four 20x20 cells at x 112 to 172 on row 128 are placed
                // within the smoke area and flung at 15 to 29 times a random vector.
                Vector2 randVect = GetRandomVector2(-40, 40);

                //bits of bot
                ParticleFactory.getInstance().MakeGenericParticle(this.Center + new Vector2(Game1.RandomNumber.Next(-36, 36) * 4, Game1.RandomNumber.Next(-36, 36) * 4), randVect * Game1.RandomNumber.Next(15, 30), texture, new Rectangle(112 + 20 * Game1.RandomNumber.Next(0, 4), 128, 20, 20), Game1.RandomNumber.Next(3, 6), 1, byte.MaxValue, 2, Vector2ToRadians(randVect), Game1.RandomNumber.Next(-5, 6), new Vector2(10f, 10f), 1, 0, false,2.75f, new Color(128,128,128));
            }

            //real explosion

            EntityFactory.getInstance().makeWE_BossExplosion(this.Center);

            this.Alive = false;

            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // The body is a 50x50 cell at (90,50) turned by rotation. The 90x90 shield is drawn
            // after it with its own spin, so it sits on top; both are centered on Center at scale
            // 4.
            spriteBatch.Draw(texture, this.Center, new Rectangle(18 * 5, 10 * 5, 10 * 5, 10 * 5),
                Color.White, rotation, new Vector2(10 * 5 / 2, 10 * 5 / 2), 4, SpriteEffects.None, 0);
            spriteBatch.Draw(texture, this.Center, new Rectangle(0, 0, 9 * 10, 9 * 10),
                Color.White, shieldRotation, new Vector2(9 * 5, 9 * 5), 4, SpriteEffects.None, 0);
        }
    }
}
