/*
 * Rapid-fire weapon. Each Fire adds a small random spread and fires from alternating hands,
 * spawning two parallel bullets that straddle the aim line. It also draws a tracer to the nearest
 * collision found by a ray. Flare, shell casing, streak and hit particles are spawned separately
 * from the bullets, and a melee hit follows. The hand toggle is the only state kept from shot to
 * shot.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace RenneVel
{
    public class Weapon_Minigun : Weapon
    {
        /// <summary>
        /// Flipped after every shot, so shots alternate between the front hand and the back hand.
        /// </summary>
        bool frontHand = true;

        //For simulating two identical bullets instead of random spray
        Vector2 shotPosition = Vector2.Zero;
        Vector2 shotPosOffset = Vector2.Zero;

        /// <summary>
        /// Reused on each shot for the collision query that sizes the tracer.
        /// </summary>
        private Ray simulatedRay = new Ray();

        public Weapon_Minigun() : base()
        {
            Name = "Dual Pistols";
            
            cooldown = 65;
            semiAuto = false;
            weaponSFX = "sfxBullet";
            rumbleInfo.RumbleTimer = 60;
            rumbleInfo.RumbleDegrade = 0.9f;
            rumbleInfo.RumbleAmount = new Vector2(0.15f, 0.35f);

            //Normal Muzzle Position
            MUZZLE_POSITION = new Vector2(3, -10) * 4;
            AMMO = 2f;
        }

        public override void Fire(Vector2 position, Vector2 direction, Player instigator)
        {
            Game1.Camera.Shake(Vector2.Zero, 6);

            //Add Spread
            if (direction != Vector2.Zero)
                direction.Normalize();
            // Next(-2, 3) gives -2 to 2, so each component shifts by at most 2/125 = 0.016 before
            // renormalizing.
            direction.X += (float)(Game1.RandomNumber.Next(-2, 3)) / 125.0f;
            direction.Y += (float)(Game1.RandomNumber.Next(-2, 3)) / 125.0f;
            direction.Normalize();

            //Determine Which Hand
            if (frontHand)
                shotPosition = instigator.FrontHandWeapon;
            else
                shotPosition = instigator.BackHandWeapon;

            //Flare at Shot Source
            ParticleFactory.getInstance().MakeP_MinigunFlare(shotPosition, direction);
            //Trail of shellcasing
            ParticleFactory.getInstance().MakeP_MinigunShellCase(shotPosition - (direction * 3 * 8), direction.X); //Make it pop forwards/backwards dependant on gun direction.

            //Calculate shotPositionOffset
            shotPosOffset = Vector2.Transform(direction, Matrix.CreateRotationZ(MathHelper.ToRadians(-90)));
            // Rotating by -90 degrees gives the perpendicular: (1,0) becomes (0,-1), and an
            // AimAssist of 10 scales it to (0,-10).
            if (shotPosOffset != Vector2.Zero)
                shotPosOffset.Normalize();
            shotPosOffset *= (float)MIRIZODifficultyEngine.GetInstance().AimAssist;

            //Real Bullets
            EntityFactory.getInstance().makePB_Minigun(shotPosition + shotPosOffset, direction);
            // The bullets sit at the hand's weapon point plus and minus the offset, for example 10
            // above and below a rightward shot. position is passed only to base.Fire.
            EntityFactory.getInstance().makePB_Minigun(shotPosition - shotPosOffset, direction);

            //Find nearest collision
            simulatedRay.FindNearestCollision(shotPosition, direction);

            // The streak length and the hit particle come from the ray cast from the same hand
            // point along the spread direction.
            ParticleFactory.getInstance().MakeP_MinigunStreak(shotPosition, direction, simulatedRay.Length);
            ParticleFactory.getInstance().MakeP_MinigunHit(simulatedRay.EndPoint);

            frontHand = !frontHand;

            base.Fire(position, direction, instigator);

            // Instant Melee attack
            EntityFactory.getInstance().makePB_Melee(direction, (int)(8 * MIRIZODifficultyEngine.GetInstance().MeleeDamagePercent), 60);
        }

        public override void DrawFrontArm(SpriteBatch spriteBatch, Vector2 frontArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            // The frame column times 16 selects x = 0, 16 or 32 on the sheet.
            spriteBatch.Draw(texture, frontArmCenter, new Rectangle(getAnimFrameXFromRotation(armRotation) * 16, 0, 16, 32), Color.White, armRotation, new Vector2(8, 28), 4f, spriteEffects, 0);
        }

        public override void DrawBackArm(SpriteBatch spriteBatch, Vector2 backArmCenter, float armRotation, SpriteEffects spriteEffects, Color drawColour)
        {
            spriteBatch.Draw(texture, backArmCenter, new Rectangle(getAnimFrameXFromRotation(armRotation) * 16, 0, 16, 32), new Color(192, 192, 192), armRotation, new Vector2(8, 28), 4f, spriteEffects, 0);
        }
    }
}
