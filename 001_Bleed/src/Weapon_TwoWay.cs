using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class Weapon_TwoWay : Weapon
    {
        // The hand that should fire the next bullet;
        // false means the back hand, true means the front hand
        private bool frontHand = true;

        // Used to determine where to spawn the bullet
        private Vector2 shotPosition = Vector2.Zero;

        // Used to offset the shot's starting position
        private Vector2 shotPosOffset = Vector2.Zero;

        // Used to determine where the muzzle flash should go
        private Ray simulatedRay = new Ray();

        public Weapon_TwoWay()
            : base() {
            Name = "Akimbo Pistols";
            cooldown = 50;
            semiAuto = false;
            weaponSFX = "sfxBullet";
            rumbleInfo.RumbleTimer = 60;
            rumbleInfo.RumbleDegrade = 0.9f;
            rumbleInfo.RumbleAmount = new Vector2(0.15f, 0.35f);
            MUZZLE_POSITION = new Vector2(5, -10) * 4;
            AMMO = 1.75f;
        }

        public override void Fire(Vector2 position, Vector2 direction, Player instigator) {
            Game1.Camera.Shake(Vector2.Zero, 6);
            if (direction != Vector2.Zero)
                direction.Normalize();

            // Add inaccuracy!
            direction.X += Game1.RandomNumber.Next(-2, 3) / 125.0f;
            direction.Y += Game1.RandomNumber.Next(-2, 3) / 125.0f;
            direction.Normalize();

            // Determine where the shot material should come from; alternate
            // between the player's hands for each shot
            if (frontHand) {
                // Front-hand shots go the opposite way, which DrawFrontArm matches by turning the
                // sprite 180 degrees. The flare, shells, bullets, streak and base.Fire all use the
                // reversed direction.
                shotPosition = instigator.FrontHandWeapon180;
                direction *= -1;
            } else {
                shotPosition = instigator.BackHandWeapon;
            }

			// Particles!
			ParticleFactory.getInstance().MakeP_MinigunFlare(shotPosition, direction);
			// The shell case appears 24 px behind the firing point along the shot direction.
			ParticleFactory.getInstance().MakeP_MinigunShellCase(shotPosition - (direction * 24), direction.X);

            // Create bullets slightly apart from each other, as well as
            // perpendicular to the shot trajectory
            shotPosOffset = Vector2.Transform(direction,
                Matrix.CreateRotationZ(MathHelper.ToRadians(-90)));
            // This unit vector is perpendicular to the shot. Scaled by AimAssist, it puts the two
            // bullets 2 * AimAssist apart, centred on shotPosition; an AimAssist of 3 gives a 6 px
            // gap.
            if (shotPosOffset != Vector2.Zero)
                shotPosOffset.Normalize();

			shotPosOffset *= (float)MIRIZODifficultyEngine.GetInstance().AimAssist;

			EntityFactory.getInstance().makePB_Minigun(shotPosition + shotPosOffset,
                direction);
            EntityFactory.getInstance().makePB_Minigun(shotPosition - shotPosOffset,
                direction);

            // Make muzzle blaaaaahhhhh
            simulatedRay.FindNearestCollision(shotPosition, direction);
			ParticleFactory.getInstance().MakeP_MinigunStreak(shotPosition, direction, simulatedRay.Length);
			ParticleFactory.getInstance().MakeP_MinigunHit(simulatedRay.EndPoint);

            // Update shot hand
            frontHand = !frontHand;

            base.Fire(position, direction, instigator);
        }

        public override void DrawFrontArm(SpriteBatch spriteBatch, Vector2 frontArmCenter,
            float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            // Swap sprite effects
            if (spriteEffects == SpriteEffects.FlipHorizontally)
                spriteEffects = SpriteEffects.None;
            else
                spriteEffects = SpriteEffects.FlipHorizontally;

            spriteBatch.Draw(texture, frontArmCenter, new Rectangle(
                getAnimFrameXFromRotation(armRotation) * 16, 0, 16, 32),
                Color.White, armRotation + MathHelper.ToRadians(180),
                new Vector2(8, 28), 4, spriteEffects, 0);
        }

        public override void DrawBackArm(SpriteBatch spriteBatch, Vector2 backArmCenter,
            float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            spriteBatch.Draw(texture, backArmCenter, new Rectangle(
                getAnimFrameXFromRotation(armRotation) * 16, 0, 16, 32),
                new Color(192, 192, 192), armRotation,
                new Vector2(8, 28), 4, spriteEffects, 0f);
        }
    }
}
