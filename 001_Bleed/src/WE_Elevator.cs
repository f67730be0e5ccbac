/*
 * Raises a large elevator once the player stands inside it, boxing the player in with four
 * blocking volumes on the way up. Reset creates the volumes far away at -9999. Each update moves
 * them: the ceiling and floor stay on the elevator's top and bottom edges, and the side walls are
 * placed only during transit. The states go Ready, then InTransit (a slow shaking phase, a fast
 * rise, an arrival), then Finished. ForceInTransit and ForceFinished jump straight into that
 * sequence.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_Elevator : WorldEntity
    {
        private const int RAISE_SPEED = 25;

        WE_BlockingVolume bvCeiling;
        WE_BlockingVolume bvFloor;
        WE_BlockingVolume bvLeftWall;
        WE_BlockingVolume bvRightWall;

        int elevatorPhase = 0;
        float elevatorShake = 0.25f;
        int destinationY = 0;
        ElevatorState elevatorState = ElevatorState.Ready;
        enum ElevatorState
        {
            Ready,
            InTransit,
            Finished
        }

        public WE_Elevator()
        {
            game = Game1.GetInstance();
            // 12 by 10 tiles. The same Width and Height are used to size the blocking volumes.
            width = 12 * Game1.TileSize;
            height = 10 * Game1.TileSize;
            Weight = 0.0f;
            drawOnTop = true;
            ignoreAllCollisions = true;
            alwaysUpdate = true;
        }

        public override void Reset()
        {
            // Each volume is created here and parked far away until customUpdate moves it.
            bvCeiling = EntityFactory.getInstance().makeBlockingVolume(Width, 2 * Game1.TileSize, new Vector2(-9999f));
            bvFloor = EntityFactory.getInstance().makeBlockingVolume(Width, 2 * Game1.TileSize, new Vector2(-9999f));
            bvLeftWall = EntityFactory.getInstance().makeBlockingVolume(2 * Game1.TileSize, Height, new Vector2(-9999f));
            bvRightWall = EntityFactory.getInstance().makeBlockingVolume(2 * Game1.TileSize, Height, new Vector2(-9999f));

            elevatorPhase = 0;
            base.Reset();
        }

        public void SetParameters(int destinationY)
        {
            // Stores a target 4 pixels higher (a smaller Y) than the value passed in. The rise
            // stops once Center.Y goes above this target.
            this.destinationY = destinationY - 4;
        }

        public void SetBVAlwaysUpdate(bool alwaysUpdate)
        {
            // The volumes exist only after Reset, so this must be called after it.
            bvCeiling.SetAlwaysUpdate(alwaysUpdate);
            bvFloor.SetAlwaysUpdate(alwaysUpdate);
            bvLeftWall.SetAlwaysUpdate(alwaysUpdate);
            bvRightWall.SetAlwaysUpdate(alwaysUpdate);
        }

        public void ForceInTransit()
        {
            if (elevatorState == ElevatorState.Finished)
            {
                return;
            }

            // Goes straight to the fast rise and skips the shaking phase. A finished elevator
            // stays where it is.
            Velocity.Y = -RAISE_SPEED;
            elevatorState = ElevatorState.InTransit;
            elevatorPhase = 1;
        }

        public void ForceFinished()
        {
            Velocity = Vector2.Zero;
            Center = new Vector2(Center.X, destinationY);
            elevatorState = ElevatorState.Finished;
            elevatorPhase = 99;
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            // The walls are moved far away on every update and brought back only in the InTransit
            // branch below, so the sides are open while Ready or Finished.
            bvLeftWall.Center = new Vector2(-9999f);
            bvRightWall.Center = new Vector2(-9999f);
            bvCeiling.Center = new Vector2(Center.X, MinY);
            bvFloor.Center = new Vector2(Center.X, MaxY);

            if (elevatorState == ElevatorState.Ready)
            {
                // The player counts as aboard only when their center is at least 128 px inside
                // each side and 64 px inside the top and bottom.
                if (Game1.Player.Center.X > MinX + 128 &&
                    Game1.Player.Center.X < MaxX - 128 &&
                    Game1.Player.Center.Y < MaxY - 64 &&
                    Game1.Player.Center.Y > MinY + 64)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("ele_begin1");
                    elevatorState = ElevatorState.InTransit;
                }
            }
            else if (elevatorState == ElevatorState.InTransit)
            {
                bvLeftWall.Center = new Vector2(MinX, Center.Y);
                bvRightWall.Center = new Vector2(MaxX, Center.Y);


                if (elevatorPhase == 0)
                {
                    // A slow creep while the shake grows by 0.2 times TimeSpeed per update.
                    // Starting from 0.25 at TimeSpeed 1, it passes 8 after 39 updates, and then
                    // the rise sound plays.
                    Velocity.Y = -2f;
                    Game1.Camera.Shake(Vector2.Zero, elevatorShake);
                    elevatorShake += 0.2f * Game1.TimeSpeed;
                    if (elevatorShake >= 8f)
                    {
                        MIRIZOAudioEngine.GetInstance().PlaySound("ele_rise1");
                        elevatorPhase++;
                    }
                }
                else if (elevatorPhase == 1)
                {
                    Velocity.Y = -RAISE_SPEED;
                    // Moving up lowers Y, so a Center.Y below destinationY means the elevator has
                    // overshot. It is snapped back to the exact target and given one last shake.
                    if (Center.Y < destinationY)
                    {
                        Velocity = Vector2.Zero;
                        Center = new Vector2(Center.X, destinationY);
                        Game1.Camera.Shake(Vector2.Zero, 8f);
                        elevatorPhase++;
                    }
                }
                else if (elevatorPhase == 2)
                {
                    MIRIZOAudioEngine.GetInstance().PlaySound("ele_arrive1"); 
                    elevatorState = ElevatorState.Finished;
                }
            }
            else if (elevatorState == ElevatorState.Finished)
            { 
            }


            base.customUpdate(elapsedTimeMilliseconds);
        }

        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws the 194x194 sprite at 4x scale about its center (97, 97), so it covers 776 px
            // centred on Center.
            spriteBatch.Draw(game.CurrentLevel.EntityTexture, Center, new Rectangle(418, 193, 194, 194), Color.White, 0.0f, new Vector2(97f, 97f), 4f, SpriteEffects.None, 0.0f);
            base.customDraw(spriteBatch);
        }
    }
}
