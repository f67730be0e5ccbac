/*
 * A projectile that cannot be reflected and is drawn from the level's entity texture. On each
 * update it puffs smoke, flips between two sprite frames, and marks itself dead once its bounds
 * lie fully outside the camera view. When it dies it plays an explosion sound, spawns an explosion
 * and three smoke puffs, and on VeryHard or above spawns two horizontal bazooka shots. It then
 * hands off to the base Die.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
  public class EB_RacerBazooka : EnemyBullet
  {
    private Texture2D texture;
    /// <summary>
    /// frameX alternates between 0 and 1 and picks a 34-pixel-wide column of the sprite sheet. The
    /// two timers add up elapsed milliseconds.
    /// </summary>
    private int frameX = 0, smokeTimer, animTimer;

    public EB_RacerBazooka()
    : base()
    {
      width = 96;
      height = 96;
      Weight = 2;
      collidesWithEntities = false;
      collidesWithTiles = true;
      DAMAGE = 16;
      reflectable = false;
      this.texture = game.Content.Load<Texture2D>("Sprites/Bosses/Racer");
    }

    public override void Reset()
    {
      smokeTimer = 0;
      animTimer = 0;
      frameX = 0;
      base.Reset();
    }

    public override void customUpdate(int elapsedTimeMilliseconds)
    {
      smokeTimer += elapsedTimeMilliseconds;
      // Smoke spawns on the first update after more than 125 ms have built up. The timer resets to
      // zero, which drops any excess.
      if (smokeTimer > 125)
      {
        smokeTimer = 0;
        Vector2 smokeVelocity = Entity.GetRandom360Vector2();
        ParticleFactory.getInstance().MakeGenericParticle(Center + smokeVelocity * 32, smokeVelocity * 4, game.CurrentLevel.EntityTexture, new Rectangle(18, 55, 32, 32), 4, 1, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true, 0, Color.White);
      }
      animTimer += elapsedTimeMilliseconds;
      // With 16 ms updates, animTimer reaches 64 after four calls, so frameX toggles every fourth
      // update.
      if (animTimer > 62)
      {
        animTimer = 0;
        frameX++;
        if (frameX > 1)
        {
          frameX = 0;
        }
      }
      base.customUpdate(elapsedTimeMilliseconds);
      // The tests use >= and <=, so a bullet whose edge only touches the view border already
      // counts as outside.
      if (MinX >= Game1.Camera.ViewArea.Right || MaxX <= Game1.Camera.ViewArea.Left || MinY >= Game1.Camera.ViewArea.Bottom || MaxY <= Game1.Camera.ViewArea.Top)
      {
        Alive = false;
      }
    }

    public override void customDraw(SpriteBatch spriteBatch)
    {
      spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(72 + frameX * 34, 221, 34, 34), Color.White, rotation, new Vector2(17, 17), 6, SpriteEffects.None, 0);
      base.customDraw(spriteBatch);
    }

    protected override void Die()
    {
      // If Alive is already false, nothing below runs, and that includes base.Die.
      if (!Alive)
      {
        return;
      }
      MIRIZOAudioEngine.GetInstance().PlaySound("sfxExplosion");
      ParticleFactory.getInstance().MakeP_BasicExplosion(Center);
      Vector2 smokeVelocity = Vector2.Zero;
      for (int j = 0; j < 3; j++)
      {
        smokeVelocity = Entity.GetRandom360Vector2();
        ParticleFactory.getInstance().MakeGenericParticle(Center + smokeVelocity * 32, smokeVelocity * 4, game.CurrentLevel.EntityTexture, new Rectangle(18, 55, 32, 32), 4, 1, 255, 1, 0, 0, new Vector2(16, 16), 16, 5, true, 0, Color.White);
      }
      // The comparison relies on enum order. Both extra shots start one velocity step behind
      // Center and fly in opposite horizontal directions.
      if (Game1.DifficultyLevel >= DifficultyLevel.VeryHard)
      {
        EntityFactory.getInstance().makeEB_BazookaShot(Center - Velocity, new Vector2(-25, 0));
        EntityFactory.getInstance().makeEB_BazookaShot(Center - Velocity, new Vector2(25, 0));
      }
      base.Die();
    }
  }
}
