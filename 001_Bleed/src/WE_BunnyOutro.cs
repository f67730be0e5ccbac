/*
 * A scripted ending that runs through four phases held in outroPhase. A small figure eases from
 * tile (0, 13) to (67, 20) and waits 500 ms. A shuttle drawn at shuttleCenter then drops from row
 * -8 until it nears row 24. After that, die() spawns debris, blood, a sound and a boss explosion,
 * and clears Alive. The shuttle and figure move independently: shuttleCenter drives the shuttle,
 * flames and smoke, while Center drives the figure and the blood gibs emitted with each smoke
 * puff.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
  public class WE_BunnyOutro : WorldEntity
  {
    private Texture2D texture;
    /// <summary>
    /// shudder flips between -4 and 4 on every update and shifts the figure sprite diagonally, so
    /// the figure shakes.
    /// </summary>
    private int rocketFlameY, rocketFlameTimer, smokeTimer, outroPhase = 0, outroTimer = 0, shudder = 4;
    private Vector2 shuttleOffset = Vector2.One, shuttleCenter = Vector2.Zero;

    public WE_BunnyOutro() : base()
    {
      collidesWithEntities = false;
      collidesWithTiles = false;
      width = 128;
      height = 128;
      Weight = 0;
      ignoreAllCollisions = true;
      alwaysUpdate = true;
      drawOnTop = true;
      Reset();
      this.texture = game.Content.Load<Texture2D>("Sprites/Bosses/Racer");
    }

    public override void Reset()
    {
      rocketFlameY = 0;
      rocketFlameTimer = 0;
      smokeTimer = 0;
      shuttleCenter = new Vector2(67, -8) * Game1.TileSize;
      shuttleOffset = Vector2.One;
      outroPhase = 0;
      Center = new Vector2(0, 13) * Game1.TileSize;
      outroTimer = 0;
      shudder = 4;
      base.Reset();
    }

    public override void customUpdate(int elapsedTimeMilliseconds)
    {
      shudder *= -1;
      if (outroPhase == 0)
      {
        // At TimeSpeed 1 each update closes 12.5% of the remaining gap: a 100-pixel gap becomes
        // 87.5, then about 76.6. The lerp never lands exactly, so the snap below ends the phase
        // once the figure is within 4 pixels.
        Center = Vector2.Lerp(Center, new Vector2(67, 20) * Game1.TileSize, 0.125f * Game1.TimeSpeed);
        if ((Center - new Vector2(67, 20) * Game1.TileSize).Length() <= 4)
        {
          Center = new Vector2(67, 20) * Game1.TileSize;
          outroPhase++;
        }
      }
      else if (outroPhase == 1)
      {
        outroTimer += elapsedTimeMilliseconds;
        // outroTimer is only reset in Reset, so this phase lasts until 500 ms have built up.
        if (outroTimer >= 500)
        {
          outroPhase++;
        }
      }
      else if (outroPhase == 2)
      {
        // The shuttle falls 40 pixels per update at TimeSpeed 1, regardless of elapsed
        // milliseconds.
        shuttleCenter += new Vector2(0, 40) * Game1.TimeSpeed;
        if (shuttleCenter.Y > 24 * Game1.TileSize - 250)
        {
          outroPhase++;
          // Parking the shuttle at (-9999, -9999) moves its drawing and its smoke to that point
          // for the remaining updates.
          shuttleCenter = new Vector2(-9999);
        }
      }
      else if (outroPhase == 3)
      {
        die();
      }
      base.customUpdate(elapsedTimeMilliseconds);
      base.customUpdate(elapsedTimeMilliseconds);
      base.customUpdate(elapsedTimeMilliseconds);
      shuttleOffset = Vector2.Lerp(shuttleOffset, new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-25, 25)), 0.5f * Game1.TimeSpeed);
      rocketFlameTimer += elapsedTimeMilliseconds;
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
        ParticleFactory.getInstance().MakeGenericParticle(shuttleCenter + new Vector2(-108, 10) * 4 + new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-20, 20)) * 4, new Vector2(-16, Game1.RandomNumber.Next(-3, 4)), texture, new Rectangle(0, 172, 32, 32), 4, 1, 192, 1, 0, 0, new Vector2(16, 16), 32, 5, true, 0, Color.White);
        ParticleFactory.getInstance().MakeGenericParticle(shuttleCenter + new Vector2(-105, -30) * 4 + new Vector2(Game1.RandomNumber.Next(-25, 25), Game1.RandomNumber.Next(-20, 20)) * 4, new Vector2(-16, Game1.RandomNumber.Next(-3, 4)), texture, new Rectangle(0, 172, 32, 32), 4, 1, 192, 1, 0, 0, new Vector2(16, 16), 32, 5, true, 0, Color.White);
        // Blood gibs come from Center, not from the shuttle, one per smoke tick.
        makeBloodGib(Center, Entity.GetRandom360Vector2());
      }
    }

    private void makeBloodGib(Vector2 gibPos, Vector2 velocity)
    {
      // Next(30, 60) yields 30..59, so the starting scale is 3.0 to 5.9. Gibs start 24 pixels
      // along the velocity and move at 4..15 times it.
      float initScale = Game1.RandomNumber.Next(30, 60) / 10f;
      ParticleFactory.getInstance().MakeGenericParticle(gibPos + velocity * 24, velocity * Game1.RandomNumber.Next(4, 16), texture, new Rectangle(234, 56, 12, 12), initScale, 0.975f, 224, 2, 0, 0, new Vector2(6), 1, 0, false, 1, Color.White);
    }

    /// <summary>
    /// The splat starts at initScale, takes a rotation from a random direction, and is anchored at
    /// the middle of its 60-pixel cell.
    /// </summary>
    private void makeBloodSplat(Vector2 splatPos, float initScale)
    {
      ParticleFactory.getInstance().MakeGenericParticle(splatPos, Vector2.Zero, texture, new Rectangle(246, 56, 60, 60), initScale, 1.025f, 224, 8, Vector2ToRadians(GetRandom360Vector2()), 0, new Vector2(30), 1, 0, false, 0, Color.White);
    }

    private void die()
    {
      Alive = false;
      // The loops are inclusive, giving 21 debris particles and 13 gibs. Each debris piece picks
      // one of five 16-pixel cells starting at x 234 and spawns within -320..319 and -250..249 of
      // Center.
      for (int j = 0; j <= 20; j++)
      {
        ParticleFactory.getInstance().MakeGenericParticle(new Vector2(Center.X + Game1.RandomNumber.Next(-320, 320), Center.Y + Game1.RandomNumber.Next(-250, 250)), Entity.GetRandomVector2(-32, 32) * Game1.RandomNumber.Next(20, 40), texture, new Rectangle(234 + Game1.RandomNumber.Next(0, 5) * 16, 24, 16, 16), Game1.RandomNumber.Next(10, 20), 1, 255, 1, 0, Game1.RandomNumber.Next(-5, 5), new Vector2(8, 8), 1, 1, false, 2, Color.White);
      }
      for (int k = 0; k <= 12; k++)
      {
        makeBloodGib(Center, Entity.GetRandom360Vector2());
      }
      makeBloodSplat(Center, 8);
      MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
      EntityFactory.getInstance().makeWE_BossExplosion(Center);
    }

    public override void customDraw(SpriteBatch spriteBatch)
    {
      spriteBatch.Draw(texture, shuttleCenter + new Vector2(-122, -27) * 4, new Rectangle(rocketFlameY * 100, 116, 100, 56), Color.White, 0, new Vector2(50, 28), 4, SpriteEffects.None, 0);
      spriteBatch.Draw(texture, shuttleCenter + new Vector2(-136, 9) * 4, new Rectangle(rocketFlameY * 100, 116, 100, 56), Color.White, 0, new Vector2(50, 28), 4, SpriteEffects.None, 0);
      spriteBatch.Draw(texture, shuttleCenter + shuttleOffset, new Rectangle(0, 0, 216, 116), Color.White, 0, new Vector2(110, 58), 4, SpriteEffects.None, 0);
      // The figure is drawn last, with the shudder offset applied equally to x and y.
      spriteBatch.Draw(texture, Center + new Vector2(shudder), new Rectangle(88, 334, 44, 66), Color.White, 0, new Vector2(23, 33), 4, SpriteEffects.None, 0);
      base.customDraw(spriteBatch);
    }
  }
}
