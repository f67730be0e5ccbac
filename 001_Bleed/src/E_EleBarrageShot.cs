/*
 * A shell that rises with zero weight while trailing smoke, then reappears over a target and
 * falls. Once it is 128 units above the top of the camera view, it moves to a random x near
 * DropCenter and gets a downward speed of 25. Each frame runs the base update twice, and a third
 * time from Normal difficulty up. It dies on any tile or world entity contact, and adds ring
 * bullets from Normal up.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class E_EleBarrageShot : Enemy
    {
        private Texture2D texture;
        private float rotation;

        private int shotTimer = 0;
        /// <summary>
        /// The x coordinate the shell falls back around; Reset puts it at 0, so if it is left unset
        /// the shell falls around x = 0.
        /// </summary>
        public int DropCenter = 0;

        public E_EleBarrageShot()
        {
            this.width = 60;
            this.height = 60;

            this.DAMAGE = (int)(15f * MIRIZODifficultyEngine.GetInstance().Enemy_DamageModifier);

            // Weight starts at 0 and is pinned to 0 again on every rising update.
            Weight = 0;
            alwaysUpdate = true;
            collidesWithEntities = true;

            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Elevator");
        }

        public override void Reset()
        {
            shotTimer = 0;
            DropCenter = 0;
            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // This branch is the rising phase only, where smoke is emitted and the reposition is
            // checked.
            if (Velocity.Y < 0)
            {
                Weight = 0;
                shotTimer += elapsedTimeMilliseconds;
                // 1000 / 12 is integer division, so a puff spawns once the timer passes 83 ms.
                if (shotTimer > 1000 / 12)
                {
                    ParticleFactory.getInstance().makeP_steamCloud(Center - Velocity, Color.DarkGray, -Velocity);
                    shotTimer = 0;
                }

                //if shot up and off...
                if (Center.Y < Game1.Camera.ViewArea.Top - 128)
                {
                    // Next(-512, 513) excludes 513, so x lands from DropCenter-512 to
                    // DropCenter+512; for example, DropCenter 1000 gives 488 to 1512. Y is kept as
                    // it is.
                    this.Center = new Vector2(DropCenter + Game1.RandomNumber.Next(-512, 513), this.Center.Y); // move to the right position, white falling to land on the target
                    // A positive Y velocity ends the rising branch, so the reposition happens once
                    // per climb.
                    this.Velocity.Y = +25;
                }

            }

            

            // These base updates run before the angle refresh, so the sprite faces the velocity
            // they leave behind; three updates from Normal up move it 1.5 times as far per frame.
            base.customUpdate(elapsedTimeMilliseconds);

            base.customUpdate(elapsedTimeMilliseconds);
            if (Game1.DifficultyLevel >= DifficultyLevel.Normal)
            {
                base.customUpdate(elapsedTimeMilliseconds);
            }

            //give the arc some spin
            rotation = Vector2ToRadians(this.Velocity);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle(108, 96, 64, 62),
                Color.White, rotation + MathHelper.ToRadians(180), new Vector2(33, 31), 3, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
        }

        protected override void Die()
        {
            // This guard keeps repeated Die calls from replaying the explosion and ring bullets.
            if (!Alive) return;

            MIRIZOAudioEngine.GetInstance().PlaySound("sBotExplosion");

            ParticleFactory.getInstance().MakeP_Explosion(Center);

            //on medium and higher
            if (Game1.DifficultyLevel >= DifficultyLevel.Normal)
                EntityFactory.getInstance().makeEB_Explosion(Center); //ring explosion
            

            base.Die();
        }

        /// <summary>
        /// Any tile contact, on any side, destroys the shell.
        /// </summary>
        protected override void onTileCollision_Ceiling(int currentJ)
        {
            Die();
        }

        protected override void onTileCollision_Floor(int currentJ)
        {
            Die();
        }

        protected override void onTileCollision_LeftSide(int currentI)
        {
            Die();
        }

        protected override void onTileCollision_RightSide(int currentI)
        {
            Die();
        }

        /// <summary>
        /// Only world entities are relevant; everything else is ignored.
        /// </summary>
        protected override bool isRelevant(Entity entity)
        {
            if (entity is WorldEntity)
                return true;

            return false;
        }

        protected override void onCollision(Entity other, Vector2 adjVector)
        {
            if (other is WorldEntity)
                Die();
            else
                base.onCollision(other, adjVector);
        }
    }
}
