/*
 * Holds two controllers that throw ghosties at the player. The constant controller spawns one at a
 * random spot in the camera view every SpawnTime milliseconds. It fades each one in, fires it at
 * the player once it is solid, and kills any that drift near the view edge. The wave controller
 * repeats a four-step cycle: rest, then lay a grid of ghosties and fade them in while wrapping
 * them into view, then pause briefly and aim them all at the player, then let them fly before
 * killing the whole wave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    public class WE_GhostyController_Constant : WorldEntity
    {
        //movement members
        List<E_Ghosty> ghostyList = new List<E_Ghosty>();
        /// <summary>
        /// Scratch list used to rebuild ghostyList without changing it during enumeration.
        /// </summary>
        List<E_Ghosty> helperList = new List<E_Ghosty>();
        Vector2 spawnLocation = Vector2.Zero;

        //logic members
        int spawnTimer = 0;

        int SPAWN_TIME = 400;
        /// <summary>
        /// Fast ghosties always move 8 faster than the top of the normal range. With
        /// GHOSTY_SPEED_MAX at 8 on Normal, they move at 16.
        /// </summary>
        int FAST_SPEED
        {
            get
            {
                return GHOSTY_SPEED_MAX + 8;
            }
        }
        int GHOSTY_SPEED_MIN = 5;
        int GHOSTY_SPEED_MAX = 10;

        /// <summary>
        /// Only stops new spawns. Ghosties already out keep fading in, aiming and being culled
        /// while this is false.
        /// </summary>
        public bool Active = true;
        /// <summary>
        /// Counts spawns since Reset and decides how much money each new ghosty is worth.
        /// </summary>
        int spawnCounter = 0;

        //properties
        public int SpawnTime { get { return SPAWN_TIME; } set { SPAWN_TIME = value; } }

        //---------------------CONSTRUCTORS---------------------
        public WE_GhostyController_Constant()
        {
            //grab game info for content
            this.game = Game1.GetInstance();

            //set my stats
            this.width = 128;
            this.height = 128;
            this.Weight = 0f;
            this.ignoreAllCollisions = true;
            this.alwaysUpdate = true;
        }

        //---------------------CORE FUNCTIONS---------------------
        public override void Reset()
        {
            Active = true;

            ghostyList.Clear();
            helperList.Clear();

            spawnLocation = Vector2.Zero;
            spawnTimer = 0;

            // Only the upper speed bound depends on difficulty; the lower bound stays 5. There is
            // no default case, so an unlisted difficulty keeps whatever maximum was set before.
            switch (Game1.DifficultyLevel)
            {
                case DifficultyLevel.Easy:
                    {
                        GHOSTY_SPEED_MAX = 6;
                        break;
                    }
                case DifficultyLevel.Normal:
                    {
                        GHOSTY_SPEED_MAX = 8;
                        break;
                    }
                case DifficultyLevel.Hard:
                    {
                        GHOSTY_SPEED_MAX = 10;
                        break;
                    }
                case DifficultyLevel.VeryHard:
                    {
                        GHOSTY_SPEED_MAX = 12;
                        break;
                    }
            }

            spawnCounter = 0;

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //------------ Do spawn processing
            if (Active)
            {
                // The timer counts up and restarts at zero, so time left over past SPAWN_TIME is
                // dropped. A spawn blocked by the 50 cap still restarts the wait.
                spawnTimer += elapsedTimeMilliseconds;
                if (spawnTimer >= SPAWN_TIME)
                {
                    spawnTimer = 0;
                    if (EntityFactory.FindAllActive<E_Ghosty>().Count() < 50)
                    {
                        // X spans the view's width, and Y runs from the view's top to 128 below
                        // the player's centre. Random.Next excludes the upper bound of each range.
                        spawnLocation = new Vector2(Game1.RandomNumber.Next(Game1.Camera.ViewArea.Left, Game1.Camera.ViewArea.Right),
                                                    Game1.RandomNumber.Next(Game1.Camera.ViewArea.Top, (int)Game1.Player.Center.Y + (128))); //this prevents the warning from appearing below the level and falling into the pit.

                        spawnCounter++;

                        //add new ghosty
                        E_Ghosty newGhosty = EntityFactory.getInstance().MakeE_Ghosty(spawnLocation);

                        // Worth falls as the spawn count rises: spawns 1–10 give 4, 11–20 give 3,
                        // 21–30 give 2, 31–40 give 1, and every later one gives 0. The starting 5
                        // is always overwritten.
                        int moneyWorth = 5;

                        if (spawnCounter <= 10)
                        {
                            //high money
                            moneyWorth = 4;
                        }
                        else if (spawnCounter <= 20)
                        {
                            //less money
                            moneyWorth = 3;
                        }
                        else if (spawnCounter <= 30)
                        {
                            //less money
                            moneyWorth = 2;
                        }
                        else if (spawnCounter <= 40)
                        {
                            //less money
                            moneyWorth = 1;
                        }
                        else
                        {
                            //less money
                            moneyWorth = 0;
                        }

                        newGhosty.SetMoneyWorth(moneyWorth);

                        ghostyList.Add(newGhosty);
                        
                        //add warning
                        ParticleFactory.getInstance().MakeP_3_DroneSpawnWarning(spawnLocation);
                    }
                }
            }

            //-------------- MOVE AND UPDATE GHOSTIES
            foreach (E_Ghosty ghosty in ghostyList)
            {
                // Alpha climbs by 5 times TimeSpeed each update. The first update that takes it to
                // 200 or more makes the ghosty solid and aims it once. Later updates skip it
                // because the outer test fails.
                if (ghosty.Alpha < 200)
                {
                    ghosty.Alpha += (int)(5f * Game1.TimeSpeed);

                    if (ghosty.Alpha >= 200)
                    {
                        ghosty.BecomeSolid();

                        Vector2 newVelocity = Game1.Player.Center - ghosty.Center;
                        // A ghosty sitting exactly on the player's centre gives a zero vector,
                        // which is left unnormalised and so yields zero velocity.
                        if (newVelocity != Vector2.Zero)
                            newVelocity.Normalize();

                        if (ghosty.Fast == true)
                        {
                            newVelocity *= FAST_SPEED;
                        }
                        else
                        {
                            // Next excludes the maximum, so on Normal (5 to 8) the speed is 5, 6
                            // or 7.
                            newVelocity *= Game1.RandomNumber.Next(GHOSTY_SPEED_MIN, GHOSTY_SPEED_MAX);
                        }

                        ghosty.Velocity = newVelocity;
                    }
                }
            }
            
            //-------------- UPDATE DESTROY LIST
            helperList.Clear();
            foreach (E_Ghosty ghosty in ghostyList)
            {
                //ghosty is outside bounds
                if (ghosty.Center.X < Game1.Camera.ViewArea.Left + 80 ||
                   ghosty.Center.X > Game1.Camera.ViewArea.Right - 80 ||
                   ghosty.Center.Y < Game1.Camera.ViewArea.Top + 80  ||
                   ghosty.Center.Y > Game1.Camera.ViewArea.Bottom - 80 ||
                   !ghosty.Alive //when something is dead we don't want to record it.
                   )
                {
                    ghosty.Alive = false;
                    continue;
                }

                helperList.Add(ghosty);
            }
            
            ghostyList.Clear();
            foreach (E_Ghosty ghosty in helperList)
            {
                ghostyList.Add(ghosty);
            }

            //----------------- update logic
            base.customUpdate(elapsedTimeMilliseconds);
        }
    }

    public class WE_GhostyController_Waves : WorldEntity
    {
        //movement members
        private const int SPACE_BETWEEN_GHOSTIES = 1800;
        private const int GHOSTY_SPEED_MIN = 2;
        private const int GHOSTY_SPEED_MAX = 8;
        /// <summary>
        /// Ghosties of the current wave; createGhostyArray replaces them all at once.
        /// </summary>
        private List<E_Ghosty> ghostyList = new List<E_Ghosty>();

        //logic members
        private int ghostyControllerPhase = 0;
        private int ghostyControllerTimer = 0;

        private const int GHOSTY_REST_TIME = 750;
        private const int GHOSTY_PHASE_IN_TIME = 1250;
        private const int GHOSTY_PRE_ATTACK_PAUSE = 25;
        private const int GHOSTY_ATTACK_TIME = 2000;

        //---------------------CONSTRUCTOR----------------------
        public WE_GhostyController_Waves()
        {
            //grab game info for content
            this.game = Game1.GetInstance();

            //set my stats
            this.width = 128;
            this.height = 128;
            this.Weight = 0f;
            this.ignoreAllCollisions = true;
            this.alwaysUpdate = true;
        }

        //---------------------CORE FUNCTIONS---------------------
        private void createGhostyArray()
        {
            // Any ghosties left from an earlier wave are killed before the new grid is made.
            foreach (E_Ghosty ghosty in ghostyList)
            {
                ghosty.Alive = false;
            }

            ghostyList.Clear();

            Vector2 randomOffset = Vector2.Zero;

            // Column and row counts come from the view size divided by 1800 times FinalZoom. The
            // loop runs while the index is below that quotient, so a width of 4000 at zoom 1 gives
            // 2.22 and three columns (0, 1, 2).
            for (int i = 0; i < (Game1.Camera.ViewArea.Width / (SPACE_BETWEEN_GHOSTIES * Game1.Camera.FinalZoom)); i++)
            {
                for (int j = 0; j < (Game1.Camera.ViewArea.Height / (SPACE_BETWEEN_GHOSTIES * Game1.Camera.FinalZoom)); j++)
                {
                    randomOffset = Entity.GetRandom360Vector2() * Game1.RandomNumber.Next(100, SPACE_BETWEEN_GHOSTIES);
                    // Grid points are measured from the world origin, not from the camera. Each is
                    // pushed 100 to 1799 pixels in a random direction, and phase 1 then wraps them
                    // into view.
                    ghostyList.Add(EntityFactory.getInstance().MakeE_Ghosty(new Vector2(i, j) * SPACE_BETWEEN_GHOSTIES + randomOffset));
                }
            }
        }
        
        /// <summary>
        /// Restarting at phase 0 means the next wave appears after the 750 ms rest.
        /// </summary>
        public override void Reset()
        {
            ghostyControllerPhase = 0;
            ghostyControllerTimer = 0;

            base.Reset();
        }

        public override void customUpdate(int elapsedTimeMilliseconds)
        {
            //initial rest
            if (ghostyControllerPhase == 0)
            {
                ghostyControllerTimer += elapsedTimeMilliseconds;

                if (ghostyControllerTimer >= GHOSTY_REST_TIME)
                {
                    createGhostyArray();
                    ghostyControllerTimer = 0;
                    ghostyControllerPhase++;
                }
            }
            
            //make transparent and update position
            else if (ghostyControllerPhase == 1)
            {
                ghostyControllerTimer += elapsedTimeMilliseconds;

                if (ghostyControllerTimer > GHOSTY_PHASE_IN_TIME)
                {
                    //make ghosties solid
                    foreach (E_Ghosty ghosty in ghostyList)
                        ghosty.BecomeSolid();

                    //advance to next state
                    ghostyControllerTimer = 0;
                    ghostyControllerPhase++;
                }
                else
                {
                    foreach (E_Ghosty ghosty in ghostyList)
                    {
                        // Alpha rises linearly from 0 to 200 over the 1250 ms fade; at 625 ms it
                        // is 100.
                        ghosty.Alpha = (int)(200f * ((float)ghostyControllerTimer / (float)GHOSTY_PHASE_IN_TIME));

                        // Each check shifts a ghosty one view width or height toward the view.
                        // Because this repeats every update, a far ghosty steps in one view size
                        // at a time.
                        if (ghosty.Center.X < Game1.Camera.ViewArea.Left)
                            ghosty.Center += new Vector2(Game1.Camera.ViewArea.Width, 0f);
                        if (ghosty.Center.X > Game1.Camera.ViewArea.Right)
                            ghosty.Center -= new Vector2(Game1.Camera.ViewArea.Width, 0f);
                        if (ghosty.Center.Y < Game1.Camera.ViewArea.Top)
                            ghosty.Center += new Vector2(0f, Game1.Camera.ViewArea.Height);
                        if (ghosty.Center.Y > Game1.Camera.ViewArea.Bottom)
                            ghosty.Center -= new Vector2(0f, Game1.Camera.ViewArea.Height);
                    }
                }
            }
            //pre attack pause
            else if (ghostyControllerPhase == 2)
            {
                ghostyControllerTimer += elapsedTimeMilliseconds;

                if (ghostyControllerTimer > GHOSTY_PRE_ATTACK_PAUSE)
                {
                    Vector2 newVelocity = Vector2.Zero;

                    foreach (E_Ghosty ghosty in ghostyList)
                    {
                        // Each ghosty gets its own speed from 2 to 7, aimed at where the player is
                        // at this moment. The heading is not updated later.
                        newVelocity = Game1.Player.Center - ghosty.Center;
                        newVelocity.Normalize();
                        newVelocity *= Game1.RandomNumber.Next(GHOSTY_SPEED_MIN, GHOSTY_SPEED_MAX);
                        ghosty.Velocity = newVelocity;
                    }

                    ghostyControllerTimer = 0;
                    ghostyControllerPhase++;
                }
            }
            //attack
            else if (ghostyControllerPhase == 3)
            {
                ghostyControllerTimer += elapsedTimeMilliseconds;

                // After 2 seconds of flight the whole wave is killed and the cycle returns to the
                // rest phase.
                if (ghostyControllerTimer > GHOSTY_ATTACK_TIME)
                {
                    //turn all ghosties into dead
                    foreach (E_Ghosty ghosty in ghostyList)
                        ghosty.Alive = false;

                    //advance to next state
                    ghostyControllerTimer = 0;
                    ghostyControllerPhase = 0;
                }
            }
            
            base.customUpdate(elapsedTimeMilliseconds);
        }

        //---------------------DRAW-------------------------------     
        public override void customDraw(SpriteBatch spriteBatch)
        {
            // Draws a translucent orange rectangle over the controller's own bounds, using the
            // game's Empty texture.
            spriteBatch.Draw(game.Empty, new Rectangle((int)Position.X, (int)Position.Y, this.width, this.height),
                new Color(255, 128, 0, 192));
            base.customDraw(spriteBatch);
        }
    }
}
