/*
 * A homing missile keeps a heading in degrees and turns it a fixed step per update toward the
 * angle Vector2ToDegrees_Special gives for the offset between player and missile. It moves at
 * MOVE_SPEED along that heading. Once within 12 degrees it locks on and turns much more slowly. It
 * explodes after LIFE_TIME ms or on touching any tile side.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace RenneVel
{
    public class E_ShieldBotMissile : Enemy
    {
        const int LIFE_TIME = 2500;
        const int FX_TIME = 35;
        float TURN_SPEED = 3, currentRotation, targetRotation, rotationGap, turnStep;
        int MOVE_SPEED = 30;
        int lifeTimer = 0, fxTimer;
        float rotation = 0;
        bool lockedOn = false;

        Texture2D texture;

        int animTimer, frameX = 0;

        public E_ShieldBotMissile()
            : base()
        {
            collidesWithEntities = false;
            collidesWithTiles = true;

            width = 36;
            height = 36;

            Weight = 0;
            Knockback = 50;
            Invincible = false;
            Unflinching = true;

            Velocity.X = 0;
            Velocity.Y = 0;

            Reset();

            texture = game.Content.Load<Texture2D>("Sprites/Bosses/ShieldBot");
        }

        public override void Reset()
        {
            // Starting fxTimer at -100 delays the first trail particle to about 135 ms after
            // reset.
            fxTimer = -100;
            lifeTimer = LIFE_TIME;
            lockedOn = false;

            Health = MIRIZODifficultyEngine.GetInstance().GetShieldBotMissileHealth();
            MAX_HEALTH = MIRIZODifficultyEngine.GetInstance().GetShieldBotMissileHealth();
            MOVE_SPEED = MIRIZODifficultyEngine.GetInstance().GetShieldBotMissileMoveSpeed();
            TURN_SPEED = MIRIZODifficultyEngine.GetInstance().GetShieldBotMissileTurnSpeed();
            DAMAGE = MIRIZODifficultyEngine.GetInstance().GetShieldBotMissileDamage();
            base.Reset();
        }

        public float Rotation
        {
            get { return rotation; }

            // The setter wraps the angle by one 360 step, so values above 360 or below 0 return
            // into the 0 to 360 range.
            set
            {
                rotation = value;

                if (rotation > 360)
                    rotation -= 360;
                if (rotation < 0)
                    rotation += 360;
            }
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            currentRotation = Rotation;
            targetRotation = Vector2ToDegrees_Special(Center - Game1.Player.Center);

            // rotationGap is the raw difference without wrapping. The check below uses it to
            // choose the shorter way around.
            rotationGap = Math.Abs(currentRotation - targetRotation);
            if(!lockedOn)
                turnStep = TURN_SPEED * Game1.TimeSpeed;
            else
                turnStep = 0.5f * Game1.TimeSpeed;

            // The update that achieves lock-on does not rotate. After that, turns are 0.5 degrees
            // per update times TimeSpeed.
            if (!lockedOn && rotationGap < 12)
                lockedOn = true;
            else
            {
                // The turn is reversed when the raw gap exceeds 180 and the heading is below the
                // target, or is under 180 and above it. For example, heading 350 and target 10
                // give a gap of 340 with no reversal, so the heading rises through 360, wraps to
                // near 0, and covers 20 degrees instead of 340.
                bool reverseTurn = (rotationGap > 180 && currentRotation < targetRotation) || (rotationGap < 180 && currentRotation > targetRotation) ? true : false;
                if (reverseTurn)
                    turnStep *= -1;
                Rotation += turnStep;
            }

            Velocity = Vector2.Transform(new Vector2(0, -1), Matrix.CreateRotationZ(MathHelper.ToRadians(Rotation)));
            Velocity.Normalize();
            Velocity *= MOVE_SPEED;

            // Expiry is checked after velocity is set but returns before the base update, so the
            // missile does not move on the frame it dies.
            lifeTimer -= elapsedTimeMilliseconds;
            if (lifeTimer <= 0)
            {
                Die();
                return;
            }

            fxTimer += elapsedTimeMilliseconds;
            if(fxTimer > FX_TIME)
            {
                fxTimer = 0;
                // Each trail particle spawns one missile width behind the center, opposite the
                // velocity.
                Vector2 offSet = Velocity;
                offSet.Normalize();
                offSet *= Width;
                ParticleFactory.getInstance().MakeP_sBotMissileTrail(Center - offSet, texture);
            }

            animTimer += elapsedTimeMilliseconds;
            if(animTimer > 50)
            {
                if (frameX == 1)
                    frameX = 0;
                else
                    frameX = 1;
                animTimer = 0;
            }

            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(texture, Center, new Rectangle(43 + frameX * 20, 114, 20, 20), Color.White, MathHelper.ToRadians(Rotation), new Vector2(10), 4.5f, SpriteEffects.None, 0);
        }

        protected override void Die()
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotExplosion");
            ParticleFactory.getInstance().MakeP_Explosion(Center);
            Game1.Camera.Shake(Vector2.Zero, 20);
            base.Die();
        }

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
    }
}
