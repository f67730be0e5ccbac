/*
 * Runs a two-stage door opening. Once Active is set, the door stays solid for 2 seconds while its
 * two halves creep apart by at most 64 pixels. When that time runs out it plays two sounds and
 * stops colliding. The halves then slide fast until the gap passes 512, and the door removes
 * itself by clearing Alive. Until it is activated, the door does nothing and blocks as a solid
 * 80x600 box.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_OpeningDoor : WorldEntity
    {
        //members
        private const int OPEN_TIME = 2000;
        private const int OPEN_DISTANCE = 512;

        int openTimer = 0;
        float openDistance = 0f;
        bool active = false;
        /// <summary>
        /// The start sound plays only when the door changes from inactive to active. Setting true
        /// again, or setting false, is silent, so Reset can go through this setter without making a
        /// sound.
        /// </summary>
        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                if (!active)
                {
                    if (value)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("ele_begin1");
                    }
                }
                active = value;
            }
        }

        //constructor
        public WE_OpeningDoor()
        {
            //grab game info for content
            this.game = Game1.GetInstance();

            //set my stats
            this.width = 80;
            this.height = 600;
            this.Weight = 0f;
            this.ignoreAllCollisions = false;
            this.alwaysUpdate = true;
        }

        public override void Reset()
        {
            Active = false;
            // Starting the timer at 2000 on Reset means every reuse waits the full 2 seconds
            // again.
            openTimer = OPEN_TIME;
            openDistance = 0f;
            base.Reset();
        }

        //main cycle
        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            if (!Active) { return; }

            if (openTimer > 0)
            {
                ignoreAllCollisions = false;

                openTimer -= elapsedTimeMilliseconds;
                if (openTimer <= 0)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("door_ok2");
                    MIRIZOAudioEngine.GetInstance().PlaySound("appleSmack_5");
                }
                // At TimeSpeed 1, 0.375 per update reaches the cap of 512 / 8 = 64 after about 171
                // updates.
                openDistance += .375f * Game1.TimeSpeed;
                if (openDistance > OPEN_DISTANCE / 8)
                {
                    openDistance = OPEN_DISTANCE / 8;
                }
            }
            else
            {
                // From here on the door no longer blocks, even though the halves are still
                // visible.
                ignoreAllCollisions = true;
                //continue opening
                openDistance += 32 * Game1.TimeSpeed;
                if (openDistance > OPEN_DISTANCE)
                {
                    Alive = false;
                }
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Each half is a 20x100 cell scaled by 5 to 100x500. The halves are centred 240 plus
            // the opening distance below and above Center, so they move apart symmetrically.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                                        Center + new Vector2(0f, 240 + openDistance),
                                        new Rectangle(226, 204, 20, 100),
                                        Color.White,
                                        0f,
                                        new Vector2(10f, 50f),
                                        5f,
                                        SpriteEffects.None,
                                        0f);
            spriteBatch.Draw(game.CurrentLevel.EntityTexture,
                                        Center - new Vector2(0f, 240 + openDistance),
                                        new Rectangle(226, 204, 20, 100),
                                        Color.White,
                                        0f,
                                        new Vector2(10f, 50f),
                                        5f,
                                        SpriteEffects.None,
                                        0f);
            base.customDraw(spriteBatch);
        }
    }
}
