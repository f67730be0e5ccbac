/*
 * Scripted entity that plays the bubble core's entrance as a state machine on introPhase, spinning
 * the whole time. It is held at a fixed low spot while the camera shakes and blood gibs spray,
 * then bursts after 1250 ms. It then glides up to its resting spot and lets its spin wind down.
 * Finally it calls the level's SpecialAction and marks itself dead. Positions are given in tiles
 * and scaled by Game1.TileSize, and Rotation exposes the current angle.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel {
    public class WE_BubbleCore_Intro : WorldEntity {

        private Texture2D texture;

        private float rotation = 0;
        private float rotationSpeed = 15;

        private int gibTimer = 0;

        private int introPhase = 0;
        private int introTimer = 0;

        private bool soundPlayed = false;

        public WE_BubbleCore_Intro() {
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;
            width = 128;
            height = 128;
            this.Weight = 0;
            ignoreAllCollisions = true;
            this.alwaysUpdate = true;
            // Reset runs before the texture is loaded; the fields it sets here do not involve the
            // texture.
            this.Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Bubble");
        }

        public float Rotation {
            get {
                return rotation;
            }
        }

        public override void Reset() {
            soundPlayed = false;
            gibTimer = 0;
            rotationSpeed = 15;
            introPhase = 0;
            introTimer = 0;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds) {
            rotation += (rotationSpeed * Game1.TimeSpeed);
            // rotation is kept in degrees within 0 to 360 by subtracting a full turn at 360, and
            // it is converted to radians only when drawn.
            if (rotation >= 360) {
                rotation -= 360;
            }

            if (introPhase == 0) {

                // Phase 0 lasts exactly one update and only moves on to phase 1.
                introPhase++;

            } else if (introPhase == 1) {
                // Center is set again every update of this phase, which keeps the core pinned at
                // tile (46.5, 32).
                this.Center = new Vector2(46.5f, 32) * Game1.TileSize;

                Game1.Camera.Shake(Vector2.Zero, 40);

                introTimer += elapsedTimeMilliseconds;
                // After 1250 ms the phase ends with a single burst: a scale-11 splat and 25 gibs
                // around tile (46.5, 26), spread -192 to 191 pixels across and -80 to 79 down.
                if (introTimer >= 1250) {
                    introPhase++;
                    introTimer = 0;
                    MIRIZOAudioEngine.GetInstance().PlaySound("splitterMDie");

                    makeBloodSplat((new Vector2(46.5f, 26) * Game1.TileSize), 11);
                    for (int j = 0; j < 25; j++) {
                        makeBloodGib(((new Vector2(46.5f, 26) * Game1.TileSize)) + new Vector2(Game1.RandomNumber.Next(-192, 192), Game1.RandomNumber.Next(-80, 80)), Entity.GetRandomVector2(-45, 45));
                    }
                }

                // soundPlayed limits this cue to one play, in the first update past 250 ms; Reset
                // clears the flag.
                if (introTimer > 250 && !soundPlayed) {
                    MIRIZOAudioEngine.GetInstance().PlaySound("ele_begin1");
                    soundPlayed = true;
                }

                gibTimer += elapsedTimeMilliseconds;
                // Between bursts, one extra gib spawns each time 31 ms or more has built up.
                if (gibTimer >= 31) {
                    makeBloodGib(((new Vector2(46.5f, 26) * Game1.TileSize)) + new Vector2(Game1.RandomNumber.Next(-192, 192), Game1.RandomNumber.Next(-80, 80)), Entity.GetRandomVector2(-45, 45));
                    gibTimer = 0;
                }

            } else if (introPhase == 2) {
                // Each update covers 10% of the remaining distance, scaled by TimeSpeed, so the
                // approach slows near tile (46.5, 12); the phase ends once the core is within 4
                // pixels.
                Center = Vector2.Lerp(Center, (new Vector2(46.5f, 12) * Game1.TileSize), 0.1f * Game1.TimeSpeed);
                Vector2 lerpDistance = Center - (new Vector2(46.5f, 12) * Game1.TileSize);
                if (lerpDistance.Length() <= 4) {
                    introPhase++;
                    introTimer = 0;
                }
            } else if (introPhase == 3) {
                // Starting from 15, the spin loses 5% per update and falls to 1 or below after 53
                // updates. It is then zeroed and phase 4 follows.
                rotationSpeed *= 0.95f;
                if (rotationSpeed <= 1) {
                    rotationSpeed = 0;
                    introPhase++;
                    introTimer = 0;
                }
            } else if (introPhase == 4) {
                // Phase 4 hands control to the level through SpecialAction and ends this entity in
                // the same update.
                game.CurrentLevel.SpecialAction();
                this.Alive = false;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        private void makeBloodGib(Vector2 gibPos, Vector2 velocity) {
            // Next(40, 81) yields 40 to 80, so gib scale runs from 4.0 to 8.0.
            float initScale = (Game1.RandomNumber.Next(40, 81) / 10f);
            // The gib appears 48 times its velocity away from gibPos and moves at 8 to 31 times
            // that velocity.
            ParticleFactory.getInstance().MakeGenericParticle(gibPos + (velocity * 48), velocity  * Game1.RandomNumber.Next(8, 32), texture, new Rectangle(216, 96, 12, 12), initScale, 0.975f, 224, 6,
                0, 0, new Vector2(6, 6), 1, 0, false, 1f, Color.White);
        }

        private void makeBloodSplat(Vector2 splatPos, float initScale) {
            ParticleFactory.getInstance().MakeGenericParticle(splatPos, Vector2.Zero, texture, new Rectangle(228, 96, 60, 60), initScale, 1.025f, 224, 12,
                Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(30, 30), 1, 0, false, 0f, Color.White);
        }

        public override void customDraw(SpriteBatch spriteBatch) {
            spriteBatch.Draw(texture, Center, new Rectangle(0, 0, 120, 120), Color.White, MathHelper.ToRadians(rotation), new Vector2(60, 60), 4f, SpriteEffects.None, 0);
            base.customDraw(spriteBatch);
        }
    }
}
