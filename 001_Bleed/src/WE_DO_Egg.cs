/*
 * Draws one of three egg sprites at a small random tilt and, when shot down, bursts into four
 * shell pieces thrown upward. Die is guarded by Alive, so its work happens once. It also clears an
 * achievement flag and plays a sound, then lets the base class award the points.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_DO_Egg : WE_DestructibleObject
    {
        private int eggNum;
        private int rotDeg = 0;

        public WE_DO_Egg() {
            width = 64;
            height = 126;
            health = 10;
            // Next's upper bound is exclusive: 0..2 picks the frame at x 446, 464 or 482, and the
            // tilt is -9..9 degrees.
            eggNum = Game1.RandomNumber.Next(0, 3);
            rotDeg = Game1.RandomNumber.Next(-9, 10);
            pointWorth = 3;
        }

        public override void customDraw(SpriteBatch spriteBatch) {
            // The 18x32 frame at scale 6 covers 108x192 on screen.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, this.Center,
                new Rectangle(446 + (eggNum * 18), 213, 18, 32), Color.White,
                MathHelper.ToRadians(rotDeg), new Vector2(9, 19), 6,
                SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }

        // Special case, egg things break and spew shit EVERYWHERE >:D
        protected override void Die() {
            // Eggsplosion!
            if (Alive) {
                Alive = false;

                for (int i = 0; i < 4; i++) {
                    // Up (0,-1) is turned by -60..60 degrees and scaled by 5..11. For example, 0
                    // degrees and 8 gives (0,-8), spawned 32 units above Center.
                    Vector2 direction = Vector2.Transform(new Vector2(0, -1),
                        Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-60, 61))));
                    direction.Normalize();
                    direction *= Game1.RandomNumber.Next(5, 12);

                    ParticleFactory.getInstance().makeP_eggShellPiece(Center + direction * 4, direction,
                        game.CurrentLevel.EntityTexture);
                }

                // Do pointless achievement stuffs :p
                if (MIRIZOAchievementEngine.GetInstance().IsSecretMission_2_EligibileForUnlock)
                    MIRIZOAchievementEngine.GetInstance().IsSecretMission_2_EligibileForUnlock = false;

                // Play noise
                MIRIZOAudioEngine.GetInstance().PlaySound("destructible_4");

                base.Die();
            }
        }
    }
}
