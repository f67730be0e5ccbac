/*
 * Simple bubble enemy that cycles through four frames at an irregular rate and pops when it
 * touches a solid tile. Each tile-collision hook reads the level's collision grid at the touched
 * cell and calls Die only when that cell holds 1. Dying spawns a rotated burst sprite and three
 * small specks before the base class takes over.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel {
    public class E_NormalBubble : Enemy {

        private Texture2D texture;
        private int frameX, frameTimer;

        public E_NormalBubble() {
            width = 50;
            height = 50;

            collidesWithEntities = false;
            collidesWithTiles = true;

            this.Health = 8;
            MAX_HEALTH = 8;

            alwaysUpdate = true;

            DAMAGE = (int)(10f * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Bubble");
        }

        public override void Reset() {
            // Starting on a random frame from 0 to 3 keeps neighbouring bubbles out of phase.
            frameX = Game1.RandomNumber.Next(0, 4);
            frameTimer = 0;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds) {
            frameTimer += elapsedTimeMilliseconds;
            // Next(1, 10) returns 1 to 9 and is drawn again every update, so the wait before the
            // next frame ranges from 1000 ms down to 111 ms.
            if (frameTimer >= 1000 / Game1.RandomNumber.Next(1, 10)) {
                frameX++;
                if (frameX > 3) {
                    frameX = 0;
                }
                frameTimer = 0;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        protected override void onTileCollision_Ceiling(int currentJ) {
            int Value = game.CurrentLevel.Grid_Collision[minI, currentJ];
            // Only a grid value of 1 pops the bubble; for any other value this handler does
            // nothing, and it does not call the base handler.
            if (Value == 1) {
                Die();
            }
        }

        protected override void onTileCollision_Floor(int currentJ) {
            int Value = game.CurrentLevel.Grid_Collision[maxI, currentJ];
            if (Value == 1) {
                Die();
            }
        }

        protected override void onTileCollision_LeftSide(int currentI) {
            int Value = game.CurrentLevel.Grid_Collision[currentI, minJ];
            if (Value == 1) {
                Die();
            }
        }

        protected override void onTileCollision_RightSide(int currentI) {
            int Value = game.CurrentLevel.Grid_Collision[currentI, maxJ];
            if (Value == 1) {
                Die();
            }
        }

        protected override void Die() {
            // The burst sprite gets a random angle taken from a random unit direction. Each of the
            // three specks starts 16 pixels out along its own random direction and flies that way
            // at 32 units.
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(216, 64, 32, 32), 4f, 1.05f, 255, 1, Vector2ToRadians(Entity.GetRandom360Vector2()), 0, new Vector2(16, 16), 12, 0, true, 0f, Color.White);
            Vector2 rand = Vector2.Zero;
            for (int times = 0; times < 3; times++) {
                rand = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(Center + (rand * 16), rand * 32, texture, new Rectangle(128, 8, 4, 4), 8f, 0.75f, 224, 12, 0, 0, new Vector2(2, 2), 1, 1, false, 1f, Color.White);
            }
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch) {
            // Drawn at 4x scale from the 24x24 cell at x 120 + 24 * frameX.
            spriteBatch.Draw(texture, Center, new Rectangle(120 + frameX * 24, 0, 24, 24), Color.White, 0, new Vector2(12, 12), 4f, SpriteEffects.None, 0);
            base.customDraw(spriteBatch);
        }
    }
}
