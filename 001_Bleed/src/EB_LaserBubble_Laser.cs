/*
 * Enemy projectile fired by the bubble enemy. It collides with tiles but not entities, and it can
 * be reflected. Its two-frame sprite alternates during updates and is drawn rotated. On death it
 * spawns a flash and three scattering fragments, then hands off to the base class.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel {
    public class EB_LaserBubble_Laser : EnemyBullet {

        private Texture2D texture;

        public EB_LaserBubble_Laser() {
            width = 40;
            height = 40;

            collidesWithEntities = false;
            collidesWithTiles = true;

            // Damage starts at 10 and is scaled by the difficulty engine's enemy modifier, then
            // truncated to int, so a modifier of 1.5 gives 15.
            DAMAGE = (int)(10f * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);
            this.MoveSpeed = 15;

            reflectable = true;

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Bubble");
        }

        int frameX = 0;
        int frameTimer = 0;
        public override void customUpdate(int elapsedTimeMilliseconds) {
            base.customUpdate(elapsedTimeMilliseconds);

            base.customUpdate(elapsedTimeMilliseconds);

            frameTimer += elapsedTimeMilliseconds;
            // The two frames swap once more than 50 ms have built up; the timer then restarts at
            // zero and drops any overflow.
            if (frameTimer > 50) {
                frameX++;
                if (frameX > 1) {
                    frameX = 0;
                }
                frameTimer = 0;
            }
        }

        protected override void Die() {
            ParticleFactory.getInstance().MakeGenericParticle(Center, Vector2.Zero, texture, new Rectangle(144, 72, 28, 28), 5f, 1.05f, 255, 32, 0, 0, new Vector2(14, 14), 1, 1, false, 0f, Color.White);
            MIRIZOAudioEngine.GetInstance().PlaySound("generic_bulletHit4");
            Vector2 rand = Vector2.Zero;
            for (int times = 0; times < 3; times++) {
                rand = Entity.GetRandom360Vector2();
                // Each fragment starts 4 to 7 pixels out along a random direction and moves that
                // way at 4 to 11 units, since Random.Next excludes its upper bound.
                ParticleFactory.getInstance().MakeGenericParticle(Center + (rand * Game1.RandomNumber.Next(4, 8)), rand * Game1.RandomNumber.Next(4, 12), texture, new Rectangle(144, 72, 28, 28), 1.5f, 1f, 255, 20, 0, 0, new Vector2(14, 14), 1, 1, false, 0f, Color.White);
            }
            base.Die();
        }

        public override void customDraw(SpriteBatch spriteBatch) {
            // Frame 0 or 1 selects a 16x32 cell at x 216 or 232, pivoted at its centre and scaled
            // 5x.
            spriteBatch.Draw(texture, Center, new Rectangle(216 + frameX * 16, 32, 16, 32), Color.White, rotation, new Vector2(8, 16), 5f, SpriteEffects.None, 0);
            base.customDraw(spriteBatch);
        }
    }
}
