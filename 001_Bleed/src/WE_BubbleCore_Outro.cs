/*
 * Scripted entity for the bubble core's defeat. It spins ever faster, jitters, and emits smoke
 * with occasional sounds while a state machine on outroPhase moves it. It first settles at tile
 * (46.5, 12), then darts to four random spots that alternate between the left and right halves of
 * the upper arena, each leg with a stronger lerp factor. It then drops to tile (46.5, 20) and
 * shoots up to tile (46.5, -8). Last, it shakes the camera, selects the beat-bubble dialogue and
 * marks itself dead. SetRotation sets the starting angle.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel {
    public class WE_BubbleCore_Outro : WorldEntity {

        private Texture2D texture;

        private float rotation = 0;
        private float rotationSpeed = 1;

        private float shakeAmount = 1;

        private int outroPhase = 0;

        public WE_BubbleCore_Outro() {
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;
            width = 128;
            height = 128;
            this.Weight = 0;
            ignoreAllCollisions = true;
            this.alwaysUpdate = true;
            // Reset restores phase, spin speed and jitter to their starting values.
            this.Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Bubble");
        }

        public void SetRotation(float rotation) {
            this.rotation = rotation;
        }

        public override void Reset() {
            outroPhase = 0;
            rotationSpeed = 1;
            shakeAmount = 1;
            base.Reset();
        }

        /// <summary>
        /// Arena bounds are fixed in tiles, x 29 to 64 and y 4 to 25, and converted to pixels with
        /// Game1.TileSize when the object is built.
        /// </summary>
        private int ARENA_MIN_X = (29) * Game1.TileSize;
        private int ARENA_MAX_X = (64) * Game1.TileSize;

        private int ARENA_MIN_Y = (4) * Game1.TileSize;
        private int ARENA_MAX_Y = (25) * Game1.TileSize;

        private int ARENA_CENTER_X = (int)((46.5f) * Game1.TileSize);
        private int ARENA_CENTER_Y = (int)((14.5f) * Game1.TileSize);

        /// <summary>
        /// ARENA_PADDING keeps random targets away from the arena edge and the centre line;
        /// getNewDesiredPos applies it.
        /// </summary>
        private int ARENA_PADDING = 128;

        /// <summary>
        /// desiredCenter holds the current lerp target between updates and also decides which half
        /// the next random target falls in.
        /// </summary>
        Vector2 desiredCenter = Vector2.Zero;

        private int smokeTimer = 0;

        public override void customUpdate(int elapsedTimeMilliseconds) {
            // Multiplying by -1.025 * TimeSpeed flips the jitter's sign every update. At TimeSpeed
            // 1 its size grows 2.5% each time, from 1 to -1.025 to 1.0506, and the 16 cap is
            // checked only on the positive side.
            shakeAmount *= -1.025f * Game1.TimeSpeed;
            if (shakeAmount > 16) {
                shakeAmount = 16;
            }

            // Spin speed climbs 0.2 degrees per TimeSpeed unit, so starting from 1 it reaches the
            // 16 cap after 75 updates at TimeSpeed 1.
            rotationSpeed += (0.2f * Game1.TimeSpeed);
            if (rotationSpeed > 16) {
                rotationSpeed = 16;
            }

            rotation += (rotationSpeed * Game1.TimeSpeed);
            if (rotation > 360) {
                rotation -= 360;
            }

            smokeTimer += elapsedTimeMilliseconds;
            // Once more than 66 ms has built up, one smoke puff spawns within -250 to 249 pixels
            // of Center. The Next(0, 3) == 0 check plays the fire sound about one time in three.
            if (smokeTimer > 66) {
                if (Game1.RandomNumber.Next(0, 3) == 0)
                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotFire");
                ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(Game1.RandomNumber.Next(-250, 250), Game1.RandomNumber.Next(-250, 250)), Entity.GetRandom360Vector2() * 4,
                texture, new Rectangle(0, 120, 32, 32), 5f, 1f, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true, 0f, Color.White);
                smokeTimer = 0;
            }

            if (outroPhase == 0) {
                desiredCenter = new Vector2(46.5f, 12) * Game1.TileSize;
                this.Center = Vector2.Lerp(Center, desiredCenter, 0.1f * Game1.TimeSpeed);
                Vector2 lerpDistance = Center - desiredCenter;
                // The first leg snaps to its target within 1 pixel, picks the first random target
                // and moves to phase 1.
                if (lerpDistance.Length() <= 1) {
                    this.Center = desiredCenter;
                    getNewDesiredPos();
                    outroPhase++;
                }
            } else if (outroPhase == 1) {
                // Phases 1 to 4 use lerp factors 0.15, 0.2, 0.25 and 0.3, with snap distances 4,
                // 8, 8 and 8. Phase 4 picks no new target, so the core ends on its last random
                // spot before phase 5.
                Center = Vector2.Lerp(Center, desiredCenter, 0.15f * Game1.TimeSpeed);
                Vector2 lerpDistance = Center - desiredCenter;
                if (lerpDistance.Length() <= 4) {
                    this.Center = desiredCenter;
                    getNewDesiredPos();
                    outroPhase++;
                }
            } else if (outroPhase == 2) {
                Center = Vector2.Lerp(Center, desiredCenter, 0.2f * Game1.TimeSpeed);
                Vector2 lerpDistance = Center - desiredCenter;
                if (lerpDistance.Length() <= 8) {
                    this.Center = desiredCenter;
                    getNewDesiredPos();
                    outroPhase++;
                }
            } else if (outroPhase == 3) {
                Center = Vector2.Lerp(Center, desiredCenter, 0.25f * Game1.TimeSpeed);
                Vector2 lerpDistance = Center - desiredCenter;
                if (lerpDistance.Length() <= 8) {
                    this.Center = desiredCenter;
                    getNewDesiredPos();
                    outroPhase++;
                }
            } else if (outroPhase == 4) {
                Center = Vector2.Lerp(Center, desiredCenter, 0.3f * Game1.TimeSpeed);
                Vector2 lerpDistance = Center - desiredCenter;
                if (lerpDistance.Length() <= 8) {
                    this.Center = desiredCenter;
                    outroPhase++;
                }
            } else if (outroPhase == 5) {
                // Phases 5 and 6 rewrite the target every update, replacing any random target.
                desiredCenter = new Vector2(46.5f, 20) * Game1.TileSize;
                Center = Vector2.Lerp(Center, desiredCenter, 0.3f * Game1.TimeSpeed);
                Vector2 lerpDistance = Center - desiredCenter;
                if (lerpDistance.Length() <= 1) {
                    MIRIZOAudioEngine.GetInstance().PlaySound("sBotRev");
                    this.Center = desiredCenter;
                    outroPhase++;
                }
            } else if (outroPhase == 6) {
                // Tile row -8 lies above the arena top at row 4, so the core climbs out of the
                // arena; the wider 16-pixel snap ends the climb sooner.
                desiredCenter = new Vector2(46.5f, -8) * Game1.TileSize;
                Center = Vector2.Lerp(Center, desiredCenter, 0.3f * Game1.TimeSpeed);
                Vector2 lerpDistance = Center - desiredCenter;
                if (lerpDistance.Length() <= 16) {
                    MIRIZOAudioEngine.GetInstance().PlaySound("splitterLDie");
                    this.Center = desiredCenter;
                    outroPhase++;
                }
            } else if (outroPhase == 7) {
                // Phase 7 runs for a single update: the camera shake, the dialogue selection and
                // setting Alive to false all happen together.
                Game1.Camera.Shake(Vector2.Zero, 100, 0.975f);
                MIRIZODialogueEngine.GetInstance().SelectMessage_BeatBubble();
                this.Alive = false;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        private void getNewDesiredPos() {
            // Targets alternate sides. A target right of the centre line is followed by one with x
            // from ARENA_MIN_X + 256 up to ARENA_CENTER_X; otherwise x runs from ARENA_CENTER_X up
            // to ARENA_MAX_X - 256. y always runs from ARENA_MIN_Y + 256 to ARENA_CENTER_Y - 128,
            // upper bounds excluded. Each lower bound must not exceed its upper bound, or
            // Random.Next throws.
            if (desiredCenter.X > ARENA_CENTER_X) {
                desiredCenter = new Vector2(Game1.RandomNumber.Next(ARENA_MIN_X + (ARENA_PADDING * 2), ARENA_CENTER_X), Game1.RandomNumber.Next(ARENA_MIN_Y + (ARENA_PADDING * 2), ARENA_CENTER_Y - ARENA_PADDING));
            } else {
                desiredCenter = new Vector2(Game1.RandomNumber.Next(ARENA_CENTER_X, ARENA_MAX_X - (ARENA_PADDING * 2)), Game1.RandomNumber.Next(ARENA_MIN_Y + (ARENA_PADDING * 2), ARENA_CENTER_Y - ARENA_PADDING));
            }
        }

        private void makeBloodGib(Vector2 gibPos, Vector2 velocity) {
            float initScale = (Game1.RandomNumber.Next(40, 81) / 10f);
            ParticleFactory.getInstance().MakeGenericParticle(gibPos + (velocity * 48), velocity * Game1.RandomNumber.Next(8, 32), texture, new Rectangle(216, 96, 12, 12), initScale, 0.975f, 224, 6,
                0, 0, new Vector2(6, 6), 1, 0, false, 1f, Color.White);
        }

        private void makeBloodSplat(Vector2 splatPos, float initScale) {
            ParticleFactory.getInstance().MakeGenericParticle(splatPos, Vector2.Zero, texture, new Rectangle(228, 96, 60, 60), initScale, 1.025f, 224, 12,
                Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(30, 30), 1, 0, false, 0f, Color.White);
        }

        public override void customDraw(SpriteBatch spriteBatch) {
            // The jitter is added to both axes, so the sprite shifts diagonally back and forth
            // each update.
            spriteBatch.Draw(texture, Center + new Vector2(shakeAmount), new Rectangle(0, 0, 120, 120), Color.White, MathHelper.ToRadians(rotation), new Vector2(60, 60), 4f, SpriteEffects.None, 0);
            base.customDraw(spriteBatch);
        }
    }
}
