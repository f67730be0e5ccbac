/*
 * A scripted fly-by: a jittering shuttle sprite with two flickering rocket flames travels right
 * from tile column 0 on row 12, trailing smoke. When it passes column 67 it triggers the level's
 * special action once. It then keeps going until column 128, where it marks itself dead.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
  public class WE_BunnyIntro : WorldEntity
  {
    private Texture2D texture;
    private int rocketFlameY, rocketFlameTimer, smokeTimer;
    /// <summary>
    /// Random jitter added only to the drawn shuttle position. It eases toward a new random point
    /// on every update.
    /// </summary>
    private Vector2 shuttleOffset = Vector2.One;
    /// <summary>
    /// Phase 0 travels to the trigger column and phase 1 travels to the exit column.
    /// </summary>
    private int introPhase = 0;

    public WE_BunnyIntro() : base()
    {
      collidesWithEntities = false;
      collidesWithTiles = false;
      width = 128;
      height = 128;
      Weight = 0;
      ignoreAllCollisions = true;
      alwaysUpdate = true;
      drawOnTop = true;
      // Calling Reset here puts the entity at its start position and phase before first use.
      Reset();
      this.texture = game.Content.Load<Texture2D>("Sprites/Bosses/Racer");
    }

    public override void Reset()
    {
      rocketFlameY = 0;
      rocketFlameTimer = 0;
      smokeTimer = 0;
      shuttleOffset = Vector2.One;
      introPhase = 0;
      Center = new Vector2(0, 12) * Game1.TileSize;
      base.Reset();
    }

    public override void customUpdate(int elapsedTimeMilliseconds)
    {
      if (introPhase == 0)
      {
        Velocity = new Vector2(30, 0);
        if (Center.X > 67 * Game1.TileSize)
        {
          game.CurrentLevel.SpecialAction();
          // Advancing the phase right away stops SpecialAction from being called on later updates.
          introPhase++;
        }
      }
      else if (introPhase == 1)
      {
        Velocity = new Vector2(30, 0);
        if (Center.X > 128 * Game1.TileSize)
        {
          Alive = false;
        }
      }
      // The base update runs three times per frame, repeating whatever it does on each call.
      base.customUpdate(elapsedTimeMilliseconds);
      base.customUpdate(elapsedTimeMilliseconds);
      base.customUpdate(elapsedTimeMilliseconds);
      // At TimeSpeed 1 the offset moves halfway toward a random target in -25..24 on each axis
      // every update, which makes the shake.
      shuttleOffset = Vector2.Lerp(shuttleOffset, new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-25, 25)), 0.5f * Game1.TimeSpeed);
      rocketFlameTimer += elapsedTimeMilliseconds;
      // rocketFlameY cycles 0, 1, 2, which picks source x 0, 100 or 200 for the flame frame.
      if (rocketFlameTimer > 31)
      {
        rocketFlameY++;
        if (rocketFlameY > 2)
        {
          rocketFlameY = 0;
        }
        rocketFlameTimer = 0;
      }
      smokeTimer += elapsedTimeMilliseconds;
      if (smokeTimer > 83)
      {
        smokeTimer = 0;
        // Offsets are multiplied by 4, the same scale the sprites are drawn at. Smoke drifts left
        // at -16 with a vertical speed of -3..3.
        ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(-108, 10) * 4 + new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-20, 20)) * 4, new Vector2(-16, Game1.RandomNumber.Next(-3, 4)), texture, new Rectangle(0, 172, 32, 32), 4, 1, 192, 1, 0, 0, new Vector2(16, 16), 32, 5, true, 0, Color.White);
        ParticleFactory.getInstance().MakeGenericParticle(Center + new Vector2(-105, -30) * 4 + new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-20, 20)) * 4, new Vector2(-16, Game1.RandomNumber.Next(-3, 4)), texture, new Rectangle(0, 172, 32, 32), 4, 1, 192, 1, 0, 0, new Vector2(16, 16), 32, 5, true, 0, Color.White);
      }
    }

    public override void customDraw(SpriteBatch spriteBatch)
    {
      spriteBatch.Draw(texture, Center + new Vector2(-122, -27) * 4, new Rectangle(rocketFlameY * 100, 116, 100, 56), Color.White, 0, new Vector2(50, 28), 4, SpriteEffects.None, 0);
      spriteBatch.Draw(texture, Center + new Vector2(-136, 9) * 4, new Rectangle(rocketFlameY * 100, 116, 100, 56), Color.White, 0, new Vector2(50, 28), 4, SpriteEffects.None, 0);
      spriteBatch.Draw(texture, Center + shuttleOffset, new Rectangle(0, 0, 216, 116), Color.White, 0, new Vector2(110, 58), 4, SpriteEffects.None, 0);
      base.customDraw(spriteBatch);
    }
  }
}
