using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
	///
	/// <summary>
	/// The first weapon ever introduced to RenneVel. It's represented as white.
	/// Fires a single bullet.
	/// </summary>
	///
	public class Weapon_White : Weapon
	{
		// Constructor
		public Weapon_White() : base() {
			Name = "White";
			cooldown = 200;
			semiAuto = true;
			weaponSFX = "sfxRevolver";
            rumbleInfo.RumbleTimer = 50;
            rumbleInfo.RumbleDegrade = 1.0f;
            rumbleInfo.RumbleAmount = new Vector2(0.8f, 0.5f);
            MUZZLE_POSITION = new Vector2(0, -18) * 4;
            AMMO = 3;
		}

		public override void Fire(Vector2 position, Vector2 direction, Player instigator) {
			// Limit the number of active white bullets
			if (EntityFactory.FindAllActive<PlayerBullet_White>().Count >= IJCHUDEngine.GetInstance().StyleRank_WhiteBulletOnly + 1)
				return;

			EntityFactory.getInstance().makePB_White(position, direction);
            Game1.Camera.Shake(direction, 10, 0.65f);
			base.Fire(position, direction, instigator);

            // What the fuck is a magic number? Well, this is it. I just put it
            // in here and called it a day.
            this.cooldown = 192 - (IJCHUDEngine.GetInstance().StyleRank_WhiteBulletOnly * 16);
		}

		public override void DrawFrontArm(SpriteBatch spriteBatch, Vector2 frontArmCenter,
			float armRotation, SpriteEffects spriteEffects, Color drawColour)
		{
			// Draw white weapon
			spriteBatch.Draw(texture, frontArmCenter, new Rectangle(40, 42,
				16, 32), drawColour, armRotation, new Vector2(8, 27), 4,
				spriteEffects, 0);
		}

		/// <summary>
		/// Only the front arm draws this weapon.
		/// </summary>
		public override void DrawBackArm(SpriteBatch spriteBatch, Vector2 backArmCenter,
			float armRotation, SpriteEffects spriteEffects, Color drawColour) { }
	}
}
