/*
 * Runs a scripted rival attack. After Trigger is called it waits 500 ms, then for 750 ms spawns
 * particles and beeps, then creates one airstrike and goes idle. attackPhase steps through this
 * sequence, starting at -1 (not triggered), and also chooses which frame is drawn.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_RivalScene : WorldEntity
    {
        int attackPhase;
        int attackTimer = 0;
        int shotTimer = 0;

        int frameX;
        int sfxTimer = 0;

        public WE_RivalScene()
        {
            game = Game1.GetInstance();
            width = 128;
            height = 128;
            Weight = 0.0f;
            ignoreAllCollisions = true;
        }

        public override void Reset()
        {
            sfxTimer = 0;
            attackPhase = -1;
            frameX = 1;
            attackTimer = 0;
            shotTimer = 0;
            base.Reset();
        }

        public void Trigger()
        {
            // Starts only from the untriggered state, so calling it again does not restart the
            // sequence.
            if (attackPhase < 0)
            {
                attackPhase = 0;
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (attackPhase == 0)
            {
                attackTimer += elapsedTimeMilliseconds;
                if (attackTimer >= 500)
                {
                    attackTimer = 0;
                    attackPhase++;
                }
            }
            else if (attackPhase == 1)
            {
                shotTimer += elapsedTimeMilliseconds;
                // 1000 / 12 is integer division, so the limit is 83 ms. The leftover time is lost
                // when shotTimer is set back to 0, so at 16 ms per update a shot comes every sixth
                // update, 96 ms apart.
                if (shotTimer >= 1000 / 12)
                {
                    ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(-16 * 14, -16 * 14), new Vector2(-1, -1), game.CurrentLevel.EntityTexture, new Rectangle(544, 13, 70, 60), 4, 1, 255, 16, 0f, 0f, new Vector2(35f, 30f), 1, 0, false, 0f, Color.White);
                    shotTimer = 0;
                    
                }

                attackTimer += elapsedTimeMilliseconds;
                if (attackTimer >= 750)
                {
                    shotTimer = 0;
                    attackTimer = 0;
                    attackPhase++;
                }

                // sfxTimer starts at 0, so the first beep sounds on the first update of this
                // phase. After that, the gap before each beep is a random value from Next(50, 150)
                // milliseconds.
                sfxTimer -= elapsedTimeMilliseconds;
                if (sfxTimer <= 0)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("beepBeep3");
                    sfxTimer = Game1.RandomNumber.Next(50, 150);
                }
            }
            else if (attackPhase == 2)
            {
                // Runs only once, because the phase then moves to 3, which no branch handles.
                EntityFactory.getInstance().makeE_RivalAirstrike(33 * Game1.TileSize, 111 * Game1.TileSize, 0, 20 * Game1.TileSize);
                attackPhase++;
            }

            // Frame 1 is shown before the trigger, frame 0 from then on.
            if (attackPhase < 0)
            {
                frameX = 1;
            }
            else
            {
                frameX = 0;
            }
            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Picks a 40x64 cell, with frames 40 px apart, and draws it at 4x scale about its
            // center, 60 px above the entity's Center.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center + new Vector2(0, -60), new Rectangle(464 + frameX * 40, 9, 40, 64), Color.White, 0.0f, new Vector2(20, 32), 4f, SpriteEffects.None, 0.0f);
            base.customDraw(spriteBatch);
        }
    }
}
