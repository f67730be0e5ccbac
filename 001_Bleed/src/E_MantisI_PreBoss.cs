/*
 * Plays the mantis boss's entrance: the body rises into place, the screen shakes, a roar plays,
 * and at three seconds the level's SpecialAction is called and this entity marks itself dead. It
 * never collides and cannot be hurt. Each update advances that timeline, turns the head toward the
 * player and runs the head bob and core spin. customDraw uses these to lay out the torso,
 * shoulders, head, arm chains, scythes and cores around the rising body.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class E_MantisI_PreBoss : Enemy
    {
        private Texture2D texture;

        private float riseOffset;
        private float headBobY;
        private float headBobVel;
        private float headRot;
        private int headX;
        private int headTimer;
        private float coreRotation;

        private int introTimer;
        private bool soundPlayed;

        /// <summary>
        /// Starting offset below the resting position. customDraw adds it to the body's Y.
        /// </summary>
        private const int RISE_DISTANCE = 1024;

        public E_MantisI_PreBoss()
        {
            this.collidesWithEntities = false;
            this.collidesWithTiles = false;

            this.width = 224;
            this.height = 224;
            this.Weight = 0;
            this.Knockback = 50;
            this.Health = 100;
            this.MAX_HEALTH = 100;
            this.moneyWorth = 0;

            this.alwaysUpdate = true;
            this.ignoreAllCollisions = true;

            this.Invincible = true;
            this.Unflinching = true;

            this.Reset();

            this.texture = game.Content.Load<Texture2D>("Sprites/Bosses/Train");
        }

        public override void Reset()
        {
            riseOffset = RISE_DISTANCE;
            headBobY = 0;
            headBobVel = 0;
            headRot = 0;
            headX = 0;
            headTimer = 0;
            introTimer = 0;
            soundPlayed = false;

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            IJCHUDEngine.GetInstance().Persist();

            // Rise up beside the train, roar, then hand over to the real fight
            introTimer += elapsedTimeMilliseconds;
            // Eases 5% of the remaining rise per update at TimeSpeed 1, so 1024 becomes 972.8
            // after one update.
            riseOffset = MathHelper.Lerp(riseOffset, 0, 0.05f * Game1.TimeSpeed);

            if (introTimer < 1500)
            {
                // Renewed on every update. Shake accepts it because 4 is at least the decayed
                // current strength, so a steady light rumble holds for the first 1500 ms.
                Game1.Camera.Shake(Vector2.Zero, 4f);
            }
            else
            {
                // The flag makes the roar play once, as the 1500 ms mark passes.
                if (!soundPlayed)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("mantis_noise5");
                    soundPlayed = true;
                }
                if (introTimer < 2000)
                {
                    // Held at 50 until 2000 ms. After that, the 0.975 decay takes about 182 camera
                    // updates to fall below 0.5, which at 60 updates a second runs past this
                    // entity's removal at 3000 ms.
                    Game1.Camera.Shake(Vector2.Zero, 50f, 0.975f);
                }
            }

            if (introTimer >= 3000)
            {
                // At 3000 ms the level takes over through SpecialAction, and this entity is marked
                // dead in the same update.
                this.game.CurrentLevel.SpecialAction();
                Alive = false;
            }

            // The head eases 2.5% per update toward the angle of the vector from the player to the
            // mantis, then is held within 65 degrees either side.
            this.headRot = MathHelper.Lerp(this.headRot, Entity.Vector2ToRadians(this.Center - Game1.Player.Center), 0.025f * Game1.TimeSpeed);
            this.headRot = MathHelper.Clamp(this.headRot, MathHelper.ToRadians(-65), MathHelper.ToRadians(65));

            base.customUpdate(elapsedTimeMilliseconds);

            this.coreRotation -= 0.0075f * Game1.TimeSpeed;
            this.headTimer += elapsedTimeMilliseconds;
            // The head sprite alternates between frames 0 and 1 each time more than 50 ms pass.
            if (headTimer > 50)
            {
                this.headX++;
                if (this.headX > 1)
                {
                    this.headX = 0;
                }
                this.headTimer = 0;
            }
            // Velocity grows by 1 per update like gravity. Once the head passes 32 it is kicked
            // back up at -5, giving a repeating bob.
            this.headBobVel += 1f * Game1.TimeSpeed;
            this.headBobY += this.headBobVel * Game1.TimeSpeed;
            if (this.headBobY > 32)
            {
                this.headBobVel = -5;
            }
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Every part is placed relative to bodyPos, so the rise offset lifts the whole figure
            // together.
            Vector2 bodyPos = this.Center + new Vector2(0, riseOffset);
            Vector2 scythePosL = bodyPos + new Vector2(-224, 70) * 4;
            Vector2 scythePosR = bodyPos + new Vector2(224, 70) * 4;
            Vector2 corePosL = scythePosL + new Vector2(-8, -410);
            Vector2 corePosR = scythePosR + new Vector2(0, -410);
            Vector2 headPos = new Vector2(bodyPos.X, bodyPos.Y + headBobY - 60);
            Vector2 shoulderPosL = headPos + new Vector2(-60, 25) * 4;
            Vector2 shoulderPosR = headPos + new Vector2(60, 25) * 4;

            // Adding 280 - headBobY cancels the bob, so the torso sits a fixed 220 below the body
            // while the head and shoulders bob.
            spriteBatch.Draw(this.texture, headPos + new Vector2(0, 280 - this.headBobY), new Rectangle(0, 226, 90, 120), new Color(180, 180, 180), 0, new Vector2(45, 60), 4, SpriteEffects.None, 0f);
            spriteBatch.Draw(this.texture, shoulderPosL, new Rectangle(0, 0, 90, 90), Color.White, 0, new Vector2(45, 45), 4, SpriteEffects.None, 0f);
            spriteBatch.Draw(this.texture, shoulderPosR, new Rectangle(0, 0, 90, 90), Color.White, 0, new Vector2(45, 45), 4, SpriteEffects.FlipHorizontally, 0f);
            spriteBatch.Draw(this.texture, headPos, new Rectangle(90 + (this.headX * 110), 270, 110, 110), Color.White, this.headRot, new Vector2(55, 55), 4, SpriteEffects.None, 0f);

            // Four segments per arm, at 20%, 40%, 60% and 80% of the way from shoulder to core,
            // leaving both ends to the shoulder and core sprites.
            for (int i = 1; i <= 4; i++)
            {
                spriteBatch.Draw(this.texture, Vector2.Lerp(shoulderPosR, corePosR, i * 0.2f), new Rectangle(0, 180, 46, 46), Color.White, 0, new Vector2(23, 23), 4, SpriteEffects.None, 0f);
                spriteBatch.Draw(this.texture, Vector2.Lerp(shoulderPosL, corePosL, i * 0.2f), new Rectangle(0, 180, 46, 46), Color.White, 0, new Vector2(23, 23), 4, SpriteEffects.None, 0f);
            }

            // Scythes and cores are drawn last so they overlap the arm chains.
            spriteBatch.Draw(this.texture, scythePosR, new Rectangle(90, 0, 90, 270), Color.White, 0, new Vector2(45, 135), 4, SpriteEffects.None, 0f);
            spriteBatch.Draw(this.texture, corePosR, new Rectangle(24, 366, 24, 24), Color.White, this.coreRotation, new Vector2(12, 12), 4, SpriteEffects.None, 0f);
            spriteBatch.Draw(this.texture, scythePosL, new Rectangle(90, 0, 90, 270), Color.White, 0, new Vector2(45, 135), 4, SpriteEffects.None, 0f);
            spriteBatch.Draw(this.texture, corePosL, new Rectangle(24, 366, 24, 24), Color.White, this.coreRotation, new Vector2(12, 12), 4, SpriteEffects.None, 0f);

            base.customDraw(spriteBatch);
        }
    }
}
