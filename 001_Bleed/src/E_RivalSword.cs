/*
 * Plays a short sweeping sword slash that takes its angle from its first velocity, slows down and
 * expires when its animation ends. Collisions are off while frame is 0. The listed melee-type
 * player bullets are filtered out. Any other hit, through TakeDamage, replaces the slash with an
 * EB_RivalSword_Reflected aimed at the player.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class E_RivalSword : Enemy
    {
        private Texture2D texture;

        private const int MAX_FRAME = 4;

        private const float DEACCEL_SPEED = 0.9f;

        private float rotation = -9999;

        private int animTimer = 0;
        private int frame = 0;

        public E_RivalSword() : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;

            width = 300;
            height = 300;

            Weight = 0;

            Health = 20;
            MAX_HEALTH = 20;

            Knockback = 50;
            Invincible = false;
            Unflinching = true;

            alwaysUpdate = true;

            Reset();
            texture = game.Content.Load<Texture2D>("Sprites/Bosses/Rival");
        }

        public override void Reset()
        {
            rotation = -9999;

            animTimer = 0;
            frame = 0;

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // -9999 is the unset marker written by Reset. The angle is therefore taken once and
            // kept while the slash slows.
            if (rotation == -9999)
            {
                rotation = Vector2ToRadians(Velocity);
            }

            if (frame <= 0)
            {
                ignoreAllCollisions = true;
            }
            else
            {
                ignoreAllCollisions = false;
            }

            // Example: a speed of 40 falls to 36, then 32.4, then 29.16.
            Velocity *= DEACCEL_SPEED;

            animTimer += elapsedTimeMilliseconds;
            if (animTimer > 25)
            {
                frame++;
                animTimer = 0;
            }
            // frame reaches 5 after five ticks of more than 25 ms each, so the slash lasts at
            // least 130 ms. On that frame the method returns before the base update.
            if (frame > MAX_FRAME)
            {
                Alive = false;
                return;
            }

            base.customUpdate(elapsedTimeMilliseconds);
            return;
        }

        protected override bool isRelevant(Entity entity)
        {
            // Returns false for these player bullet types. Every other entity falls through to the
            // base check.
            if
                (
                entity is PlayerBullet_KatanaReflect ||
                entity is PlayerBullet_Melee ||
                entity is PlayerBullet_ChainsawBlade ||
                entity is PlayerBullet_ChainsawBase_P1 ||
                entity is PlayerBullet_Flamethrower ||
                entity is PlayerBullet_Explosion ||
                entity is PlayerBullet_Katana
                )
            {
                return false;
            }

            return base.isRelevant(entity);
        }

        protected override void TakeDamageOverTime()
        {
        }

        public override void TakeDamage(int damageAmount, bool causesFlinching)
        {
            // The Alive check stops a second hit on the same frame from spawning another reflected
            // sword.
            if (!Alive)
            {
                return;
            }

            Alive = false;
            // The direction is NormalizedVectorFacingPlayer turned by a whole number of degrees
            // from -5 to 4, because Next excludes 5.
            EntityFactory.getInstance().makeEB_RivalSword_Reflected(Center, Vector2.Transform(NormalizedVectorFacingPlayer, Matrix.CreateRotationZ(MathHelper.ToRadians(Game1.RandomNumber.Next(-5, 5)))));
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle(frame * 48, 272, 48, 48), Color.White, rotation, new Vector2(24, 24), 8, SpriteEffects.None, 0);

            base.customDraw(spriteBatch);
            return;
        }
    }
}
