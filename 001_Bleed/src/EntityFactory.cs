/*
 * Creates, recycles and tracks the game's entities: player bullets, pickups, world objects,
 * enemies, enemy bullets and bosses, plus a CHALLENGE set of bosses. Everything lands in one
 * static master list. The two refresh methods filter that list into a shared active list of alive
 * entities overlapping the camera view, and the FindAllActive methods query the active list by
 * type. Most short-lived entities come from getOrMakeEntity, which reuses the first dead instance
 * of a type or appends a new one, so dead entities stay in the master list as a pool until
 * ClearEntities. getInstance(Game1) must run before the parameterless getInstance returns anything
 * but null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RenneVel
{
    /// <summary>
    /// Holds no per-instance data: both lists and the Game1 reference are static, so the instance
    /// make methods and the static helpers all read and write the same shared state.
    /// </summary>
    public class EntityFactory
    {
        /// <summary>
        /// Created on the first getInstance(Game1) call and kept from then on; nothing in this
        /// class sets it back to null.
        /// </summary>
        private static EntityFactory instance;
        /// <summary>
        /// Assigned only inside the null check of getInstance(Game1), so the Game1 passed on the
        /// first call is the one kept and arguments on later calls are ignored.
        /// </summary>
        private static Game1 game;

        /// <summary>
        /// Private, so code outside this class cannot construct a second factory; getInstance is
        /// the way to obtain one.
        /// </summary>
        private EntityFactory() { }
        /// <summary>
        /// Lazily creates the instance on the first call. For example, getInstance(gameA) followed
        /// by getInstance(gameB) returns the same object both times, and game still refers to
        /// gameA.
        /// </summary>
        public static EntityFactory getInstance(Game1 z_game)
        {
            if(instance == null)
            {
                game = z_game;
                instance = new EntityFactory();
            }

            return instance;
        }
        /// <summary>
        /// Returns the stored instance without creating one. Before any getInstance(Game1) call it
        /// yields null, and calling a make method on that result throws NullReferenceException.
        /// </summary>
        public static EntityFactory getInstance()
        {
            return instance;
        }

        /**********************
         * ----Entity Stuff----
         * ********************/
        //This is the master list, and the one to access with all other bits of code
        //All entities will be initialized to the entity list, and the entity list will be what's drawn and updated
        private static List<Entity> entities = new List<Entity>();
        /// <summary>
        /// Exposes the master list object itself, not a copy. Anything added or removed through it
        /// changes exactly what the next refresh and the next pool scan iterate over.
        /// </summary>
        public static List<Entity> AllEntities { get { return entities; } }

        #region Basic Entity Factory methods, ActiveEntities stuff

        #region Item Making Methods
        /// <summary>
        /// Drops one health pickup of a randomly chosen size at the given position. A dead pickup
        /// of that size is reused from the pool when one exists.
        /// </summary>
        public void spawnHealth(Vector2 position)
        {
            Health h;

            // Next(0, 100) returns 0 through 99, so 65 values pick the small pickup, 25 the medium
            // and 10 the large. A roll of 64 gives HealthS, 65 gives HealthM and 90 gives HealthL.
            int x = Game1.RandomNumber.Next(0, 100);
            if (x < 65) { h = getOrMakeEntity<HealthS>(); }                    //65% chance
            else if (x < 90) { h = getOrMakeEntity<HealthM>(); }               //25% chance
            else { h = getOrMakeEntity<HealthL>(); }                           //10% chance

            // The pickup's current Velocity, as left by the Reset inside getOrMakeEntity, is
            // doubled and added to the spawn point. For example, a velocity of (0, -3) at (100,
            // 200) places the pickup at (100, 194).
            h.Teleport(position + (h.Velocity * 2));
        }
        #endregion
        /// <summary>
        /// Empties both the master and active lists, so later getOrMakeEntity calls construct fresh
        /// instances. Bosses registered with the boss engine are not touched here. The chainsaw
        /// singletons keep their AddedToEntityList flag, but their make methods test list
        /// membership instead, so they are appended again on the next call.
        /// </summary>
        public static void ClearEntities()
        {
            entities.Clear();
            activeEntities.Clear();
        }
        /*The idea here is that different things will be updated in different ways, and will have different limitations on where they're active
        seeing as how it would be horse shit to spawn a bunch of enemies all over the place. This is going to be what populates the list
        that gets updated, and it's supposed to be called at the top of Player's update*/
        public static void RefreshActiveEntities_forUpdating()
        {
            // The active list is rebuilt from scratch on every call.
            // RefreshActiveEntities_forDrawing rebuilds the same list, so whichever refresh ran
            // last decides what ActiveEntities and both FindAllActive variants return.
            activeEntities.Clear();

            // Entities enter the active list in master-list order. That is append order for new
            // entities, while a recycled entity keeps its original slot.
            foreach (Entity e in entities)
            {
                if (e.Alive == true)    //Already "gotcha alive" right there
                {
                    if (e.AlwaysUpdate == true)    //If it's not bound to the screen, it's always active
                    {
                        activeEntities.Add(e);      //Entities like bosses
                    }
                    else    //If it is affected by the screen
                    {
                        // Strict overlap test against the camera rectangle, X here and Y below.
                        // With ViewArea Left 0 and Right 800, an entity spanning X 790 to 830
                        // passes. One spanning 800 to 840 fails because MinX < Right is false, and
                        // one with MaxX exactly 0 fails on the Left side.
                        if (e.MinX < Game1.Camera.ViewArea.Right && e.MaxX > Game1.Camera.ViewArea.Left)
                        {
                            // The same strict test is applied vertically. Both axes must overlap,
                            // so an entity level with the view but off to one side is still left
                            // out.
                            if (e.MinY < Game1.Camera.ViewArea.Bottom && e.MaxY > Game1.Camera.ViewArea.Top)
                            {
                                activeEntities.Add(e);      //Entities that need the screen to be active to be updated, this is the general case for this version
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the drawing set: alive entities overlapping the view, regardless of AlwaysUpdate.
        /// An AlwaysUpdate entity far off screen is in the updating set but not in this one.
        /// </summary>
        public static void RefreshActiveEntities_forDrawing()
        {
            // This overwrites whatever RefreshActiveEntities_forUpdating put in the shared list.
            // The updating set has to be used before this runs, or it is lost until the next
            // updating refresh.
            activeEntities.Clear();

            foreach (Entity e in entities)
            {
                if (e.Alive == true)    //Already "gotcha alive" right there
                {
                    //For the issue with the lens flare doubling, this skips the AlwaysUpdate check for drawing.
                        if (e.MinX < Game1.Camera.ViewArea.Right && e.MaxX > Game1.Camera.ViewArea.Left)
                        {
                            if (e.MinY < Game1.Camera.ViewArea.Bottom && e.MaxY > Game1.Camera.ViewArea.Top)
                            {
                                  
                                    activeEntities.Add(e);      //Entities that need the screen to be active to be updated, this is the general case for this version
                            }
                        }
                }
            }
        }


        /// <summary>
        /// Shared result list for both refresh methods and the source for both FindAllActive
        /// variants. It is filled only from the master list and only at refresh time.
        /// </summary>
        private static List<Entity> activeEntities = new List<Entity>();
        /// <summary>
        /// Returns the live list, not a copy, so its contents change at the next refresh call.
        /// </summary>
        public static List<Entity> ActiveEntities { get { return activeEntities; } }


        #region Giant Pooling methods all related to type T
        //This is the Find All method, used to find things like all the blocks to check collision with
        public static List<T> FindAllActive<T>() where T : Entity
        {
            // Collects the active entities that are instances of T into a new list, so callers can
            // loop over the result while entities spawn or die without touching the list being
            // enumerated. Alive is not rechecked, so an entity killed since the last refresh is
            // still returned.
            List<T> foundEntities = new List<T>();

            foreach (Entity e in activeEntities)
            {
                // The is test also matches types derived from T, so a query for a base type
                // returns every subclass in the active list. After this check the as cast below
                // cannot produce null.
                if (e is T)
                {
                    foundEntities.Add(e as T);
                }
            }

            // When nothing matches or the active list is empty, the result is an empty list, never
            // null.
            return foundEntities;
        }
        //The realtime method is meant to be called in the middle of an operation to do actions with Entities, to make sure that
        //nothing in the operation messes with it
        public static List<T> FindAllActive_REALTIME<T>() where T : Entity
        {
            // Same filter as FindAllActive plus a fresh Alive check. It is meant for calls made in
            // the middle of an operation: an entity that stopped being Alive after the last
            // refresh is skipped.
            List<T> foundEntities = new List<T>();

            foreach (Entity e in activeEntities)
            {
                if (e is T && e.Alive == true)
                {
                    foundEntities.Add(e as T);
                }
            }

            return foundEntities;
        }

        //Obsolete version of the method, also decent since it doesn't deal with active entities
        private static T getEntity<T>() where T : Entity
        {
            // Returns the first dead instance of T or of a subclass, after calling its Reset,
            // scanning the whole master list in order. Unlike getOrMakeEntity, it never creates or
            // appends anything.
            foreach (Entity e in entities)
            {
                if (e is T && e.Alive == false)
                {
                    T t = e as T;
                    t.Reset();
                    return t;
                }
            }

            // Returns null when the pool holds no dead T, so any caller must handle that case
            // itself.
            return null;
        }

        /// <summary>
        /// Central pooling step for most make methods. A dead instance of T is Reset and handed
        /// back; otherwise a new one is constructed, Reset and appended. Each call is a linear scan
        /// of the whole master list, alive and dead alike, so its cost grows with everything
        /// spawned since the last ClearEntities.
        /// </summary>
        private static T getOrMakeEntity<T>() where T : Entity, new()
        {
            foreach (Entity e in entities)
            {
                // The first match in list order wins. Because is accepts subclasses, a request for
                // one type can return a dead instance of a type derived from it that sits earlier
                // in the list.
                if (e is T && e.Alive == false)
                {
                    T t = e as T;
                    // Reset runs before the caller sets position or parameters, so each make
                    // method applies its own values afterwards, on top of whatever Reset left.
                    t.Reset();
                    return t;
                }
            }

            // Reached only when the scan found no dead T. The new() constraint on T is what
            // permits this parameterless construction.
            T newEntity = new T();
            newEntity.Reset();
            // Appended at the end and kept there, so it becomes a pool candidate once its Alive is
            // false.
            entities.Add(newEntity);
            return newEntity;
        }
        #endregion


        #endregion

        #region Wheel of Entities
        #region Allied
        #region Player Bullets
        /// <summary>
        /// Places a pooled melee hitbox in front of the player's arm. offset is the distance from
        /// FrontArmCenter along direction.
        /// </summary>
        public PlayerBullet_Melee makePB_Melee(Vector2 direction, int damage, int offset)
        {
            PlayerBullet_Melee bullet = getOrMakeEntity<PlayerBullet_Melee>();
            // SetParameters_SPECIAL receives only the damage; the direction is used for
            // positioning instead of being passed to the bullet.
            bullet.SetParameters_SPECIAL(damage);
            // Normalizing a zero vector would yield NaN components, so a zero direction is left as
            // is and the hitbox sits on the arm center. Vector2 is a struct, so the caller's
            // vector is not changed.
            if(direction != Vector2.Zero) { direction.Normalize(); }
            // Example: direction (3, 4) normalizes to (0.6, 0.8). With offset 50, the center lands
            // 30 along X and 40 along Y from FrontArmCenter.
            bullet.Center = Game1.Player.FrontArmCenter + (direction * offset);
            return bullet;
        }

        /// <summary>
        /// Pooled rocket: Center first, then SetParameters with the direction exactly as given.
        /// Unlike makePB_Melee, nothing is normalized here.
        /// </summary>
        public PlayerBullet_Rocket makePB_Rocket(Vector2 position, Vector2 direction)
        {
            PlayerBullet_Rocket bullet = getOrMakeEntity<PlayerBullet_Rocket>();
            bullet.Center = position;
            bullet.SetParameters(direction);
            return bullet;
        }

        /// <summary>
        /// Same pooled pattern as the rocket: fetch or create, set Center, then
        /// SetParameters(direction). The laser, revolver, mine, shotgun, katana, reflect,
        /// flamethrower, homing and white makers repeat it.
        /// </summary>
        public PlayerBullet_Minigun makePB_Minigun(Vector2 position, Vector2 direction)
        {
            PlayerBullet_Minigun mg = getOrMakeEntity<PlayerBullet_Minigun>();
            mg.Center = position;
            mg.SetParameters(direction);
            return mg;
        }

        /// <summary>
        /// The returned laser is already in the master list, whether it was recycled or newly
        /// appended, so the caller only adjusts it further if needed.
        /// </summary>
        public PlayerBullet_Laser makePB_Laser(Vector2 position, Vector2 direction)
        {
            PlayerBullet_Laser laser = getOrMakeEntity<PlayerBullet_Laser>();
            laser.Center = position;
            laser.SetParameters(direction);
            return laser;
        }

        /// <summary>
        /// A recycled revolver shot keeps its slot in the master list; only its Reset state, Center
        /// and parameters change.
        /// </summary>
        public PlayerBullet_Revolver makePB_Revolver(Vector2 position, Vector2 direction)
        {
            PlayerBullet_Revolver revolver = getOrMakeEntity<PlayerBullet_Revolver>();
            revolver.Center = position;
            revolver.SetParameters(direction);
            return revolver;
        }

        /// <summary>
        /// A dead mine is recycled and re-centered rather than reallocated, as long as one exists
        /// in the master list.
        /// </summary>
        public PlayerBullet_Mine makePB_Mine(Vector2 position, Vector2 direction)
        {
            PlayerBullet_Mine mine = getOrMakeEntity<PlayerBullet_Mine>();
            mine.Center = position;
            mine.SetParameters(direction);
            return mine;
        }

        /// <summary>
        /// One call yields one PlayerBullet_Shotgun entity.
        /// </summary>
        public PlayerBullet_Shotgun makePB_Shotgun(Vector2 position, Vector2 direction)
        {
            PlayerBullet_Shotgun shotgun = getOrMakeEntity<PlayerBullet_Shotgun>();
            shotgun.Center = position;
            shotgun.SetParameters(direction);
            return shotgun;
        }

        /// <summary>
        /// The katana and its reflect counterpart are separate pooled types. A dead katana is
        /// handed out for a reflect request only if one type derives from the other.
        /// </summary>
        public PlayerBullet_Katana makePB_Katana(Vector2 position, Vector2 direction)
        {
            PlayerBullet_Katana katana = getOrMakeEntity<PlayerBullet_Katana>();
            katana.Center = position;
            katana.SetParameters(direction);
            return katana;
        }

        /// <summary>
        /// Reflect bullets use the same Center-then-SetParameters order as the katana.
        /// </summary>
        public PlayerBullet_KatanaReflect makePB_KatanaReflect(Vector2 position, Vector2 direction)
        {
            PlayerBullet_KatanaReflect reflect = getOrMakeEntity<PlayerBullet_KatanaReflect>();
            reflect.Center = position;
            reflect.SetParameters(direction);
            return reflect;
        }

        /// <summary>
        /// Each call scans the master list inside getOrMakeEntity, so the cost per flame grows with
        /// the total entity count.
        /// </summary>
        public PlayerBullet_Flamethrower makePB_Flamethrower(Vector2 position, Vector2 direction)
        {
            PlayerBullet_Flamethrower flame = getOrMakeEntity<PlayerBullet_Flamethrower>();
            flame.Center = position;
            flame.SetParameters(direction);
            return flame;
        }

        /// <summary>
        /// Damage, size and remainVulnerable are applied first, then Center, then
        /// SetParameters(Vector2.Zero). This method gives the explosion no direction of travel.
        /// </summary>
        public PlayerBullet_Explosion makePB_Explosion(Vector2 position, int damage, int size, bool remainVulnerable)
        {
            PlayerBullet_Explosion explosion = getOrMakeEntity<PlayerBullet_Explosion>();
            explosion.SetDamageAndSize(damage, size, remainVulnerable);
            explosion.Center = position;
            explosion.SetParameters(Vector2.Zero);
            return explosion;
        }

        /// <summary>
        /// Fetches or creates a blade, positions it with a zero direction, then takes it back out
        /// of the master list. The returned blade is therefore not picked up by later refreshes or
        /// pool scans, and this class keeps no reference to it afterwards. A recycled blade leaves
        /// the pool the same way.
        /// </summary>
        public PlayerBullet_ChainsawBlade makePB_ChainsawBlade(Vector2 position)
        {
            PlayerBullet_ChainsawBlade blade = getOrMakeEntity<PlayerBullet_ChainsawBlade>();
            blade.Center = position;
            blade.SetParameters(Vector2.Zero);
            // List.Remove drops only the first occurrence and returns false without error if the
            // blade is not in the list.
            entities.Remove(blade);

            return blade;
        }

        public PlayerBullet_ChainsawBase_P1 makePB_Chainsaw_P1(Vector2 position, Vector2 direction, Player instigator)
        {
            // The engine comes from its own GetInstance, not from the pool, so repeated calls
            // return the same object with a new Owner and direction.
            PlayerBullet_ChainsawBase_P1 engine = PlayerBullet_ChainsawBase_P1.GetInstance();
            //This is a singleton lol
            if (!entities.Contains(engine))
            {
                // The Contains check keeps the singleton from being appended twice. A second copy
                // in the master list would be added to the active list twice per refresh.
                entities.Add(engine);
                // Set together with the append. The guard above tests list membership, not this
                // flag, so after ClearEntities the engine is appended again.
                engine.AddedToEntityList = true;
            }
            // Owner is reassigned on every call, so the instigator of the most recent call owns
            // the engine.
            engine.Owner = instigator;
            engine.SetParameters(direction);
            return engine;
        }
        public PlayerBullet_ChainsawBase_P2 makePB_Chainsaw_P2(Vector2 position, Vector2 direction, Player instigator)
        {
            // Second engine: a separate singleton type with the same append-once guard and Owner
            // handling as makePB_Chainsaw_P1.
            PlayerBullet_ChainsawBase_P2 engine = PlayerBullet_ChainsawBase_P2.GetInstance();
            //This is a singleton lol
            if (!entities.Contains(engine))
            {
                entities.Add(engine);
                engine.AddedToEntityList = true;
            }
            engine.Owner = instigator;
            engine.SetParameters(direction);
            return engine;
        }

        public PlayerBullet_Homing makePlayerBullet_Homing(Vector2 position, Vector2 direction)
        {
            // The homing bullet uses the generic pooled pattern; this method selects no target.
            PlayerBullet_Homing pb = getOrMakeEntity<PlayerBullet_Homing>();
            pb.Center = position;
            pb.SetParameters(direction);
            return pb;
        }

        public PlayerBullet_White makePB_White(Vector2 position, Vector2 direction)
        {
            // Pooled like the other player bullets; the returned wave is already in the master
            // list.
            PlayerBullet_White wave = getOrMakeEntity<PlayerBullet_White>();
            wave.Center = position;
            wave.SetParameters(direction);
            return wave;
        }
        #endregion
        #region World Entities
        /// <summary>
        /// Generic pooled maker for any WorldEntity type with a parameterless constructor. It
        /// positions with Teleport rather than by assigning Center.
        /// </summary>
        public WorldEntity makeGenericWorldEntity<T>(Vector2 position) where T : WorldEntity, new()
        {
            // The result is typed as the base WorldEntity, so callers that need members specific
            // to T must cast.
            WorldEntity WE = getOrMakeEntity<T>();
            WE.Teleport(position);
            return WE;
        }

        /// <summary>
        /// Blocking volumes take width and height in their constructor, so they bypass the pool:
        /// each call appends a new entry that stays until ClearEntities.
        /// </summary>
        public WE_BlockingVolume makeBlockingVolume(int width, int height, Vector2 position)
        {
            WE_BlockingVolume blockVol = new WE_BlockingVolume(width, height);
            blockVol.Teleport(position);
            entities.Add(blockVol);
            return blockVol;
        }

        public WE_HelpfulArrow makeWE_HelpfulArrow(Vector2 position, bool facingRight)
        {
            // Arrows are constructed directly and appended; SetParameters(facingRight) runs after
            // Center is set.
            WE_HelpfulArrow arrow = new WE_HelpfulArrow();
            arrow.Center = position;
            arrow.SetParameters(facingRight);
            entities.Add(arrow);
            return arrow;
        }

        public WE_DO_Chandelier makeDO_Chandelier(Vector2 center, bool inLight)
        {
            // The chandelier is created with its inLight flag, and its center is the given point
            // plus 208 on Y. For example, (400, 100) becomes (400, 308).
            WE_DO_Chandelier chandy = new WE_DO_Chandelier(inLight);
            chandy.Center = center + new Vector2(0, 208);
            entities.Add(chandy);
            return chandy;
        }

        public WE_DO_Egg makeDO_Egg(Vector2 center)
        {
            // Egg center is shifted by 25 on Y, so (64, 64) becomes (64, 89).
            WE_DO_Egg egg = new WE_DO_Egg();
            egg.Center = center + new Vector2(0, 25);
            entities.Add(egg);
            return egg;
        }

        public WE_DO_Server makeDO_Server(Vector2 center)
        {
            // Server placed exactly at the given center with no offset, and never taken from the
            // pool.
            WE_DO_Server temp = new WE_DO_Server();
            temp.Center = center;
            entities.Add(temp);
            return temp;
        }


        //Story entities
        public WE_Elevator makeWE_Elevator(Vector2 center, int destinationY)
        {
            // Unlike pooled types, this constructed elevator gets an explicit Reset first. Then
            // come its destination Y, its center and SetBVAlwaysUpdate(true), and it is appended
            // last.
            WE_Elevator WE = new WE_Elevator();
            WE.Reset();
            WE.SetParameters(destinationY);
            WE.Center = center;
            WE.SetBVAlwaysUpdate(true);
            entities.Add(WE);
            return WE;
        }

        public WE_BossDeco makeWE_BossDeco(Vector2 center, int bossNum, bool flipped)
        {
            // Boss decoration: Reset, then bossNum and flipped, then Center, then appended.
            // bossNum is forwarded unchanged.
            WE_BossDeco WE = new WE_BossDeco();
            WE.Reset();
            WE.SetParameters(bossNum, flipped);
            WE.Center = center;
            entities.Add(WE);
            return WE;
        }

        public WE_RivalScene makeWE_RivalScene(Vector2 center)
        {
            // Scene object built directly with a Reset before it is positioned; each call adds
            // another one to the master list.
            WE_RivalScene WE = new WE_RivalScene();
            WE.Reset();
            WE.Center = center;
            entities.Add(WE);
            return WE;
        }

        #endregion
        #endregion

        #region Enemies
        #region Enemy Bullets
        public EB_Explosion makeEB_Explosion(Vector2 center)
        {
            // Pooled enemy explosion set to move speed 0 with a zero direction. The method also
            // spawns three particles around it.
            EB_Explosion explosion = getOrMakeEntity<EB_Explosion>();
            explosion.Center = center;
            explosion.SetMoveSpeed(0);
            explosion.SetParameters(Vector2.Zero);
            Vector2 newDir = Vector2.Zero;
            // Two swirl particles: each picks a fresh random direction, starts 40 units along it
            // and moves by 4 times it. For a direction of (0, -1), that is center plus (0, -40)
            // with velocity (0, -4).
            for (int i = 0; i < 2; i++)
            {
                newDir = Entity.GetRandom360Vector2();
                ParticleFactory.getInstance().MakeGenericParticle(  center + (newDir * 40),               //Super redundant between swirls
                                                                    newDir * 4,
                                                                    ParticleFactory.particleLibrary,        //ObjectAnimLibrary
                                                                    new Rectangle(0, 134, 32, 32),
                                                                    4, 1,                                  //Scale + Scale modifier
                                                                    255, 1,                                //Alpha + Alpha mod
                                                                    0, 0,                                  //Rotation + Rotation Speed
                                                                    new Vector2(16, 16),                    //Center
                                                                    16, 5,                                  //Frame width, frame speed
                                                                    true, 0,                               //Animation loop, starting frame
                                                                    Color.White);
            }
            // One more particle at the explosion center with zero velocity, drawn from the weapon
            // particle texture.
            ParticleFactory.getInstance().MakeGenericParticle(center,
                                                                Vector2.Zero,
                                                                ParticleFactory.weaponParticleTexture,        //ObjectAnimLibrary
                                                                new Rectangle(96, 0, 48, 48),
                                                                4f, 1.1f,                                  //Scale + Scale modifier
                                                                80, 6,                                //Alpha + Alpha mod, 4 at 1.08, 1.1 before
                                                                0, 0,                                  //Rotation + Rotation Speed
                                                                new Vector2(24, 24),                    //Center
                                                                8, 1,                                //Frame width, frame speed
                                                                true, 0,                               //Animation loop, starting frame
                                                                Color.White);
            return explosion;
        }
        #endregion
        #region Enemies

        public E_GuppyFlier makeE_GuppyFlier(Vector2 position)
        {
            // Center and SetParameters both receive the spawn position. Reset then runs again
            // after the one inside getOrMakeEntity, so it runs with the new position and
            // parameters already set.
            E_GuppyFlier flyyyy = getOrMakeEntity<E_GuppyFlier>();
            flyyyy.Center = position;
            flyyyy.SetParameters(position);
            flyyyy.Reset();
            return flyyyy;
        }

        public E_GuppyFlierChaser makeE_GuppyFlierChaser(Vector2 position)
        {
            // The chaser only receives a Center, with no parameters and no Reset beyond the one in
            // the pool.
            E_GuppyFlierChaser chaser = getOrMakeEntity<E_GuppyFlierChaser>();
            chaser.Center = position;
            return chaser;
        }


        public E_KittyNormal makeE_KittyNormal(Vector2 position)
        {
            // Center first, then a second Reset, the same order as the guppy flier.
            E_KittyNormal normal = getOrMakeEntity<E_KittyNormal>();
            normal.Center = position;
            normal.Reset();
            return normal;
        }

        public E_KittyHairball makeE_KittyHairball(Vector2 position, int direction)
        {
            // Spawned 20 units further along Y than requested: position (0, 100) gives Center (0,
            // 120). direction is an int passed to SetParameters before the final Reset.
            E_KittyHairball meow = getOrMakeEntity<E_KittyHairball>();
            meow.Center = position + new Vector2(0, 20);
            meow.SetParameters(direction);
            meow.Reset();
            return meow;
        }

        public EB_Hairball makeEB_Hairball(Vector2 center, Vector2 velocity, int speed)
        {
            // Enemy bullet pattern used by many makers below: Center, then SetMoveSpeed(speed),
            // then SetParameters(velocity), so the speed is in place before the direction is
            // applied.
            EB_Hairball ball = getOrMakeEntity<EB_Hairball>();
            ball.Center = center;
            ball.SetMoveSpeed(speed);
            ball.SetParameters(velocity);
            return ball;
        }

        public E_KittyBarrel makeE_KittyBarrel(Vector2 position, int direction)
        {
            // Same plus-20 Y offset and SetParameters-then-Reset order as the hairball kitty.
            E_KittyBarrel meow = getOrMakeEntity<E_KittyBarrel>();
            meow.Center = position + new Vector2(0, 20);
            meow.SetParameters(direction);
            meow.Reset();
            return meow;
        }

        public E_Barrel makeE_Barrel(Vector2 center, Vector2 velocity)
        {
            // The barrel takes the velocity vector as given, with no normalization and no
            // SetParameters.
            E_Barrel barrel = getOrMakeEntity<E_Barrel>();
            barrel.Center = center;
            barrel.Velocity = velocity;
            return barrel;
        }

        public WE_RockSpawner makeWE_RockSpawner(Vector2 position, int width, int height)
        {
            // The spawner receives position, width and height through SetParameters; Center is not
            // assigned here.
            WE_RockSpawner spawner = getOrMakeEntity<WE_RockSpawner>();
            spawner.SetParameters(position, width, height);
            return spawner;
        }

        public WE_LavaGeyser makeWE_LavaGeyser(Vector2 position, int rotation_Deg)
        {
            // Geyser rotation in degrees is set before Teleport moves it into place.
            WE_LavaGeyser geyser = getOrMakeEntity<WE_LavaGeyser>();
            geyser.SetParameters(rotation_Deg);
            geyser.Teleport(position);
            return geyser;
        }

        public E_SetPieceLavaFlier makeE_SetPieceLavaFlier(Vector2 center)
        {
            // Next(18, 23) yields 18 to 22. That value becomes the Y component of the velocity,
            // and X stays 0.
            E_SetPieceLavaFlier flier = getOrMakeEntity<E_SetPieceLavaFlier>();
            flier.Center = center;
            flier.Velocity = new Vector2(0, Game1.RandomNumber.Next(18, 23));
            return flier;
        }

        public E_LavaBall makeE_LavaBall(Vector2 center, Vector2 velocity)
        {
            // The lava ball hands its velocity to SetParameters after Center, while the barrel
            // assigns Velocity directly.
            E_LavaBall ball = getOrMakeEntity<E_LavaBall>();
            ball.Center = center;
            ball.SetParameters(velocity);
            return ball;
        }


        public EB_DrillerBlast makeEB_DrillerBlast(Vector2 center)
        {
            // Driller blast: move speed 0 and a zero direction, like makeEB_Explosion but without
            // particles.
            EB_DrillerBlast blast = getOrMakeEntity<EB_DrillerBlast>();
            blast.Center = center;
            blast.SetMoveSpeed(0);
            blast.SetParameters(Vector2.Zero);
            return blast;
        }

        public E_RockL makeE_RockL(Vector2 position)
        {
            // The three rock sizes are separate pooled types with identical setup: Center, then
            // Reset.
            E_RockL rockyyy = getOrMakeEntity<E_RockL>();
            rockyyy.Center = position;
            rockyyy.Reset();
            return rockyyy;
        }
        public E_RockM makeE_RockM(Vector2 position)
        {
            E_RockM rockyyy = getOrMakeEntity<E_RockM>();
            rockyyy.Center = position;
            rockyyy.Reset();
            return rockyyy;
        }
        public E_RockS makeE_RockS(Vector2 position)
        {
            // Smallest size; same two steps as the other rocks.
            E_RockS rockyyy = getOrMakeEntity<E_RockS>();
            rockyyy.Center = position;
            rockyyy.Reset();
            return rockyyy;
        }

        public E_LavaBurrower makeE_LavaBurrower(Vector2 position)
        {
            // Burrower: Center, then a second Reset.
            E_LavaBurrower burrower = getOrMakeEntity<E_LavaBurrower>();
            burrower.Center = position;
            burrower.Reset();
            return burrower;
        }

        public E_LavaFlier makeE_LavaFlier(Vector2 position)
        {
            // Only SetParameters(position) is called; Center is not assigned here, unlike the
            // guppy flier.
            E_LavaFlier flier = getOrMakeEntity<E_LavaFlier>();
            flier.SetParameters(position);
            return flier;
        }
        public EB_LavaBullet makeEB_LavaBullet(Vector2 center, Vector2 velocity, int speed)
        {
            // Same speed-then-direction bullet pattern as makeEB_Hairball.
            EB_LavaBullet bullet = getOrMakeEntity<EB_LavaBullet>();
            bullet.Center = center;
            bullet.SetMoveSpeed(speed);
            bullet.SetParameters(velocity);
            return bullet;
        }

        public E_LaserTrap MakeE_LaserTrap(Vector2 position, float startRotDeg, bool moveTowardsMax, int MIN_ROT, int MAX_ROT)
        {
            // Laser traps are constructed directly. They get Teleport, then the start angle in
            // degrees, the sweep direction flag and the MIN_ROT to MAX_ROT range, and are then
            // appended. The angle bounds are forwarded unchanged.
            E_LaserTrap trap = new E_LaserTrap();
            trap.Teleport(position);
            trap.SetParameters(startRotDeg, moveTowardsMax, MIN_ROT, MAX_ROT);
            entities.Add(trap);
            return trap;
        }

        public WE_DroneLauncher MakeWE_DroneLauncher(Vector2 position)
        {
            // Drone launcher: direct construction, Teleport, append; never taken from the pool.
            WE_DroneLauncher launcher = new WE_DroneLauncher();
            launcher.Teleport(position);
            entities.Add(launcher);
            return launcher;
        }

        public WE_SecurityDoor makeWE_SecurityDoor(Vector2 position, WE_SecurityButton button1, WE_SecurityButton button2, WE_SecurityButton button3, bool horizontal)
        {
            // Pooled door that takes three button references. The buttons are created beforehand,
            // for example through makeWE_SecurityButton, and are passed straight through to
            // SetParameters.
            WE_SecurityDoor d = getOrMakeEntity<WE_SecurityDoor>();
            d.Teleport(position);
            d.SetParameters(button1, button2, button3, horizontal);
            return d;
        }
        public WE_SecurityButton makeWE_SecurityButton(Vector2 position, int rotationDeg)
        {
            // Rotation is applied before Center here, the reverse of the door's
            // Teleport-then-SetParameters order.
            WE_SecurityButton b = getOrMakeEntity<WE_SecurityButton>();
            b.SetParameters(rotationDeg);
            b.Center = position;
            return b;
        }

        public E_AlertDrone MakeE_AlertDrone(Vector2 position)
        {
            // Teleport, then Reset, so the drone's second reset happens after the move.
            E_AlertDrone drone = getOrMakeEntity<E_AlertDrone>();
            drone.Teleport(position);
            drone.Reset();
            return drone;
        }

        public E_RobotFlier makeE_RobotFlier(Vector2 position)
        {
            // Same Teleport-then-Reset order as the alert drone.
            E_RobotFlier flier = getOrMakeEntity<E_RobotFlier>();
            flier.Teleport(position);
            flier.Reset();
            return flier;
        }

        public EB_LaserBullet makeEB_LaserBullet(Vector2 center, Vector2 velocity, int speed)
        {
            // The caller supplies the speed, with no difficulty scaling in this maker.
            EB_LaserBullet bullet = getOrMakeEntity<EB_LaserBullet>();
            bullet.Center = center;
            bullet.SetMoveSpeed(speed);
            bullet.SetParameters(velocity);
            return bullet;
        }

        public E_TunnelRoof MakeE_TunnelRoof(Vector2 position)
        {
            // The tunnel roof is built directly and appended after Teleport.
            E_TunnelRoof r = new E_TunnelRoof();
            r.Teleport(position);
            entities.Add(r);
            return r;
        }

        public E_JetSki_WithRider MakeE_JetSki_WithRider(Vector2 center, bool rocketLauncher, int xOffset, int moneyWorth)
        {
            // Jet ski with rider: rocketLauncher and xOffset go through SetParameters, then
            // moneyWorth goes through SetMoneyWorth unchanged.
            E_JetSki_WithRider jetski = getOrMakeEntity<E_JetSki_WithRider>();
            jetski.Center = center;
            jetski.SetParameters(rocketLauncher, xOffset);
            jetski.SetMoneyWorth(moneyWorth);
            return jetski;
        }

        public E_JetSki_Tumbling MakeE_JetSki_Tumbling(Vector2 center, Vector2 velocity)
        {
            // Only the direction of velocity is kept: a nonzero vector is normalized to length 1,
            // so (0, 10) becomes (0, 1). A zero vector stays zero, which avoids NaN from
            // Normalize.
            E_JetSki_Tumbling jetski = getOrMakeEntity<E_JetSki_Tumbling>();
            jetski.Center = center;
            if (velocity != Vector2.Zero) { velocity.Normalize(); }
            jetski.Velocity = velocity;
            return jetski;
        }

        public E_RacerBaddie MakeE_RacerBaddie(Vector2 center, bool rocketLauncher)
        {
            // Racer: the rocketLauncher flag is passed through SetParameters after Center.
            E_RacerBaddie racer = getOrMakeEntity<E_RacerBaddie>();
            racer.Center = center;
            racer.SetParameters(rocketLauncher);
            return racer;
        }

        public EB_BazookaShot makeEB_BazookaShot(Vector2 center, Vector2 velocity)
        {
            // The sound plays on every call, before the speed is chosen, whether the rocket was
            // reused or new.
            EB_BazookaShot rocket = getOrMakeEntity<EB_BazookaShot>();
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
            int speed = 24;
            // Difficulty 0 gives speed 15, 1 gives 18, 2 gives 21 and 3 gives 25; any other value
            // keeps the initial 24. For example, difficulty 2 leads to SetMoveSpeed(21).
            switch ((int)Game1.DifficultyLevel)
            {
                case 0:
                    speed = 15;
                    break;
                case 1:
                    speed = 18;
                    break;
                case 2:
                    speed = 21;
                    break;
                case 3:
                    speed = 25;
                    break;
            }
            rocket.Center = center;
            rocket.SetMoveSpeed(speed);
            rocket.SetParameters(velocity);
            return rocket;
        }

        public EB_GunBullet makeEB_GunBullet(Vector2 center, Vector2 velocity)
        {
            // Gun bullet: the sound plays first. Difficulty 0, 1, 2 and 3 give speeds 10, 12, 14
            // and 15; other values keep the default 12, the same as level 1.
            EB_GunBullet bullet = getOrMakeEntity<EB_GunBullet>();
            MIRIZOAudioEngine.GetInstance().PlaySound("generic_bulletHit7");
            int speed = 12;
            switch ((int)Game1.DifficultyLevel)
            {
                case 0:
                    speed = 10;
                    break;
                case 1:
                    speed = 12;
                    break;
                case 2:
                    speed = 14;
                    break;
                case 3:
                    speed = 15;
                    break;
            }
            bullet.Center = center;
            bullet.SetMoveSpeed(speed);
            bullet.SetParameters(velocity);
            return bullet;
        }

        public E_BunnyShuttle MakeE_BunnyShuttle(Vector2 center)
        {
            // Shuttle constructed directly, centered, Reset, then appended; each call adds a new
            // shuttle.
            E_BunnyShuttle shuttle = new E_BunnyShuttle();
            shuttle.Center = center;
            shuttle.Reset();
            entities.Add(shuttle);
            return shuttle;
        }

        public E_IkarugaLaser MakeE_IkarugaLaser(Vector2 center, int directionInDegrees, bool isBlack)
        {
            E_IkarugaLaser laser = new E_IkarugaLaser();
            // Both coordinates are nudged by 0.1 before use. center is a struct copy, so the
            // caller's vector is not changed.
            center.X += 0.1f;
            center.Y += 0.1f;
            laser.Center = center;
            laser.SetParameters(directionInDegrees, isBlack);
            entities.Add(laser);
            return laser;
        }
        public E_IkarugaLaser_Trap MakeE_IkarugaLaser_Trap(Vector2 center, int directionInDegrees, bool isBlack)
        {
            // The trap variant repeats the 0.1 nudge and the same SetParameters call as
            // MakeE_IkarugaLaser, but is its own type.
            E_IkarugaLaser_Trap laser = new E_IkarugaLaser_Trap();
            center.X += 0.1f;
            center.Y += 0.1f;
            laser.Center = center;
            laser.SetParameters(directionInDegrees, isBlack);
            entities.Add(laser);
            return laser;
        }
        public E_Ghosty MakeE_Ghosty(Vector2 center)
        {
            // Pooled ghost; this method only positions it.
            E_Ghosty ghosty = getOrMakeEntity<E_Ghosty>();
            ghosty.Center = center;
            return ghosty;
        }

        public WE_GhostyController_Waves makeWE_GhostyController_Waves()
        {
            // The method takes no position, and the controller's Center is fixed at Vector2.Zero.
            WE_GhostyController_Waves controller = getOrMakeEntity<WE_GhostyController_Waves>();
            controller.Center = Vector2.Zero;
            return controller;
        }
        public WE_GhostyController_Constant makeWE_GhostyController_Constant()
        {
            // Constant-mode controller with the same zero center as the waves controller. Both are
            // pooled, so a dead controller of the same type is recycled.
            WE_GhostyController_Constant controller = getOrMakeEntity<WE_GhostyController_Constant>();
            controller.Center = Vector2.Zero;
            return controller;
        }

        public E_Ghosty_Triggerable MakeE_Ghosty_Triggerable(Vector2 center)
        {
            // Triggerable ghost; this method only positions it.
            E_Ghosty_Triggerable ghosty = getOrMakeEntity<E_Ghosty_Triggerable>();
            ghosty.Center = center;
            return ghosty;
        }

        public E_ScienceBlob MakeE_ScienceBlob(Vector2 center, Vector2 velocity)
        {
            // The blob takes its velocity directly from the caller.
            E_ScienceBlob blob = getOrMakeEntity<E_ScienceBlob>();
            blob.Center = center;
            blob.Velocity = velocity;
            return blob;
        }

        public WE_BlobSpawner makeWE_BlobSpawner(int width, int height, Vector2 center)
        {
            // The spawner's width and height are set through SetParameters before Center is
            // assigned.
            WE_BlobSpawner spawner = getOrMakeEntity<WE_BlobSpawner>();
            spawner.SetParameters(width, height);
            spawner.Center = center;
            return spawner;
        }

        public WE_OpeningDoor makeWE_OpeningDoor(Vector2 center)
        {
            // Door: pooled and only positioned.
            WE_OpeningDoor door = getOrMakeEntity<WE_OpeningDoor>();
            door.Center = center;
            return door;
        }

        public WE_ElectricShieldGenerator makeWE_ElectricShieldGenerator(Vector2 center)
        {
            // Generator: pooled and only positioned.
            WE_ElectricShieldGenerator gen = getOrMakeEntity<WE_ElectricShieldGenerator>();
            gen.Center = center;
            return gen;
        }

        public EB_ElectricShield makeEB_ElectricShield(Vector2 center)
        {
            // Shield: Center, then a second Reset.
            EB_ElectricShield shield = getOrMakeEntity<EB_ElectricShield>();
            shield.Center = center;
            shield.Reset();
            return shield;
        }
        public WE_RegenPlatformArray makeWE_RegenPlatformArray(Vector2 center, int width, int height, Vector2 platformVelocity)
        {
            // PopulateArray runs last, after size, platform velocity and Center are in place, so
            // it works from the final values.
            WE_RegenPlatformArray array = getOrMakeEntity<WE_RegenPlatformArray>();
            array.SetParameters(width, height, platformVelocity);
            array.Center = center;
            array.PopulateArray();
            return array;
        }
        public WE_RegenPlatform makeWE_RegenPlatform(Vector2 center)
        {
            // A single regenerating platform, pooled and positioned.
            WE_RegenPlatform platform = getOrMakeEntity<WE_RegenPlatform>();
            platform.Center = center;
            return platform;
        }

        public WE_PhysSporeSpawner makeWE_PhysSporeSpawner(Vector2 center)
        {
            // Spore spawner: pooled and positioned.
            WE_PhysSporeSpawner spawner = getOrMakeEntity<WE_PhysSporeSpawner>();
            spawner.Center = center;
            return spawner;
        }

        public E_PhysSpore makeE_PhysSpore(Vector2 center, bool scripted)
        {
            // Spore setup combines a difficulty-based exploding roll, a Reset and an optional
            // freeze of its velocity.
            E_PhysSpore spore = getOrMakeEntity<E_PhysSpore>();
            spore.Center = center;

            // The chance per difficulty is 0 for level 0 and any unlisted value, 4 for level 1, 7
            // for level 2 and 10 for level 3. It is passed to GetRandomBool.
            int explodingChance = 0;
            switch ((int)Game1.DifficultyLevel)
            {
                case 1:
                    explodingChance = 4;
                    break;
                case 2:
                    explodingChance = 7;
                    break;
                case 3:
                    explodingChance = 10;
                    break;
            }
            // Exploding is assigned before this method's Reset call, so that Reset runs with the
            // flag already set.
            spore.Exploding = Game1.GetRandomBool(explodingChance);
            
            spore.Reset();
            // Scripted spores have their velocity zeroed after Reset. Only unscripted spores play
            // the spawn sound.
            if (scripted) { spore.Velocity = Vector2.Zero; }
            else
            {
                MIRIZOAudioEngine.GetInstance().PlaySound("sploot_4");
            }
            return spore;
        }

        public E_Cell makeE_Cell(Vector2 center, bool exploding)
        {
            // Cell: exploding comes from the caller rather than from a roll, and is set before
            // Reset.
            E_Cell chaser = getOrMakeEntity<E_Cell>();
            chaser.Center = center;
            chaser.Exploding = exploding;
            chaser.Reset();
            return chaser;
        }

        public E_Floater makeE_Floater(Vector2 center, bool exploding)
        {
            // Floater: Exploding and Reset as for the cell, then SetParameters(center) last, with
            // the same point used for Center.
            E_Floater floater = getOrMakeEntity<E_Floater>();
            floater.Center = center;
            floater.Exploding = exploding;
            floater.Reset();
            floater.SetParameters(center);
            return floater;
    }

        public EB_OrganicBullet makeEB_OrganicBullet(Vector2 center, Vector2 velocity, int speed, bool yellow)
        {
            // Yellow is set first, then Center, then the usual speed-then-direction order.
            EB_OrganicBullet ball = getOrMakeEntity<EB_OrganicBullet>();
            ball.Yellow = yellow;
            ball.Center = center;
            ball.SetMoveSpeed(speed);
            ball.SetParameters(velocity);
            return ball;
        }
        #region Robo
        public E_RoboKitty_Normal makeE_RoboKitty_Normal(Vector2 position)
        {
            // Most robo makers below mirror their non-robo makers step for step, using their own
            // pooled types.
            E_RoboKitty_Normal normal = getOrMakeEntity<E_RoboKitty_Normal>();
            normal.Center = position;
            normal.Reset();
            return normal;
        }

        public E_RoboKitty_Grenade makeE_RoboKitty_Grenade(Vector2 position, int direction)
        {
            // Plus-20 Y offset and SetParameters-then-Reset order, as in makeE_KittyHairball.
            E_RoboKitty_Grenade meow = getOrMakeEntity<E_RoboKitty_Grenade>();
            meow.Center = position + new Vector2(0, 20);
            meow.SetParameters(direction);
            meow.Reset();
            return meow;
        }

        public EB_RoboGrenade makeEB_RoboGrenade(Vector2 center, Vector2 velocity, int speed)
        {
            // Grenade bullet: the caller chooses the speed, then the direction is applied.
            EB_RoboGrenade ball = getOrMakeEntity<EB_RoboGrenade>();
            ball.Center = center;
            ball.SetMoveSpeed(speed);
            ball.SetParameters(velocity);
            return ball;
        }

        public E_RoboGuppyFlier makeE_RoboGuppyFlier(Vector2 position)
        {
            // Same Center, SetParameters(position), Reset sequence as makeE_GuppyFlier.
            E_RoboGuppyFlier flyyyy = getOrMakeEntity<E_RoboGuppyFlier>();
            flyyyy.Center = position;
            flyyyy.SetParameters(position);
            flyyyy.Reset();
            return flyyyy;
        }

        public E_RoboBurrower makeE_RoboBurrower(Vector2 position)
        {
            // Center then Reset, as for the lava burrower.
            E_RoboBurrower burrower = getOrMakeEntity<E_RoboBurrower>();
            burrower.Center = position;
            burrower.Reset();
            return burrower;
        }

        public E_RoboLavaFlier makeE_RoboLavaFlier(Vector2 position)
        {
            // Only SetParameters(position) is called, as in makeE_LavaFlier.
            E_RoboLavaFlier flier = getOrMakeEntity<E_RoboLavaFlier>();
            flier.SetParameters(position);
            return flier;
        }
        public EB_RoboLaser makeEB_RoboLaser(Vector2 center, Vector2 direction, int speed)
        {
            // The shot sound plays before the pool lookup, on every call.
            MIRIZOAudioEngine.GetInstance().PlaySound("7_shoot2");
            EB_RoboLaser laser = getOrMakeEntity<EB_RoboLaser>();
            laser.Center = center;
            laser.SetMoveSpeed(speed);
            laser.SetParameters(direction);
            return laser;
        }

        public E_RoboDrone MakeE_RoboDrone(Vector2 position)
        {
            E_RoboDrone drone = getOrMakeEntity<E_RoboDrone>();
            drone.Teleport(position);
            drone.Reset();
            return drone;
        }

        public E_RoboSquid makeE_RoboSquid(Vector2 position)
        {
            // Squid: Teleport, then Reset.
            E_RoboSquid flier = getOrMakeEntity<E_RoboSquid>();
            flier.Teleport(position);
            flier.Reset();
            return flier;
        }

        public E_RoboRacerBaddie MakeE_RoboRacerBaddie(Vector2 center)
        {
            E_RoboRacerBaddie racer = getOrMakeEntity<E_RoboRacerBaddie>();
            racer.Center = center;
            // Always passes false for rocketLauncher.
            racer.SetParameters(false);
            return racer;
        }

        public E_RoboGhosty MakeE_RoboGhosty(Vector2 center)
        {
            E_RoboGhosty ghosty = getOrMakeEntity<E_RoboGhosty>();
            ghosty.Center = center;
            return ghosty;
        }

        //Gauntlet

        public E_RoboDriller MakeE_RoboDriller(Vector2 center, Vector2 velocity)
        {
            // Driller placed with the caller's velocity and no SetParameters call.
            E_RoboDriller driller = getOrMakeEntity<E_RoboDriller>();
            driller.Center = center;
            driller.Velocity = velocity;
            return driller;
        }

        public WE_DrillSpawner makeWE_DrillSpawner(int width, int height, Vector2 center)
        {
            // The spawner is sized through SetParameters before Center, like makeWE_BlobSpawner.
            WE_DrillSpawner spawner = getOrMakeEntity<WE_DrillSpawner>();
            spawner.SetParameters(width, height);
            spawner.Center = center;
            return spawner;
        }

        public E_RoboCell_Chaser makeE_RoboCell_Chaser(Vector2 center, bool exploding)
        {
            // Same Exploding-before-Reset order as makeE_Cell.
            E_RoboCell_Chaser chaser = getOrMakeEntity<E_RoboCell_Chaser>();
            chaser.Center = center;
            chaser.Exploding = exploding;
            chaser.Reset();
            return chaser;
        }

        public E_RoboCell_Floater makeE_RoboCell_Floater(Vector2 center, bool exploding)
        {
            // Same steps as makeE_Floater: Exploding, Reset, then SetParameters(center).
            E_RoboCell_Floater floater = getOrMakeEntity<E_RoboCell_Floater>();
            floater.Center = center;
            floater.Exploding = exploding;
            floater.Reset();
            floater.SetParameters(center);
            return floater;
        }

        public EB_RoboEnergyBall makeEB_RoboEnergyBall(Vector2 center, Vector2 velocity, int speed)
        {
            // Energy ball: the sound plays, then the pooled bullet pattern follows.
            MIRIZOAudioEngine.GetInstance().PlaySound("7_shoot1");
            EB_RoboEnergyBall ball = getOrMakeEntity<EB_RoboEnergyBall>();
            ball.Center = center;
            ball.SetMoveSpeed(speed);
            ball.SetParameters(velocity);
            return ball;
        }
        #endregion
        #endregion

        #region Enemy Actuators

        #region 1.1
        //Boss Ignore
       public B_TestBoss makeB_TestBoss()
        {
            // The test boss appears at the cursor's world position. Like the other boss makers
            // except makeB_LavaWorms_PB, it is appended, registered with the boss engine and never
            // taken from the pool.
            B_TestBoss boss = new B_TestBoss();
            boss.Center = Game1.CursorPosition_WorldSpace ;

            entities.Add(boss);
            // Registration with the boss engine is separate from the master list; ClearEntities
            // does not undo it.
            MIRIZOBossEngine.GetInstance().AddBoss(boss);
            return boss;

        }

        //Enemy Ignore
        public E_HitBox makeE_HitBox(Enemy parent, int width, int height)
        {
            // Hitbox tied to a parent enemy. getOrMakeEntity already reset it, and Reset runs once
            // more before SetParameters.
            E_HitBox box = getOrMakeEntity<E_HitBox>();
            box.Reset();
            box.SetParameters(parent, width, height);
            return box;
        }
        public E_HitBox makeE_HitBox(Enemy parent, int width, int height, bool invincible)
        {
            E_HitBox box = getOrMakeEntity<E_HitBox>();
            box.Reset();
            // This overload forwards the invincible flag plus a fixed 10 to SetParameters. The
            // other overload passes only parent, width and height.
            box.SetParameters(parent, width, height, invincible, 10);
            return box;
        }

        //World Ignore
        public WE_BossExplosion makeWE_BossExplosion(Vector2 center)
        {
            // Boss explosion: created directly, and each call shakes the camera before the entity
            // is appended.
            WE_BossExplosion e = new WE_BossExplosion();
            e.Center = center;
            Game1.Camera.Shake(Vector2.Zero, 50, 0.99f);
            entities.Add(e);
            return e;
        }
        #endregion

        #region Boss Battle 1: Hell Heli
        public B_Helicopter makeB_Helicopter(Vector2 center)
        {
            // Helicopter boss: Center, append, register with the boss engine.
            B_Helicopter boss = new B_Helicopter();
            boss.Center = center;
            entities.Add(boss);
            MIRIZOBossEngine.GetInstance().AddBoss(boss);
            return boss;
        }

        public E_Helicopter_BGHelper makeE_HelicopterBGHelper(Vector2 center)
        {
            // Background helper: direct construction, appended but not registered as a boss.
            var e = new E_Helicopter_BGHelper();
            e.Center = center;
            entities.Add(e);
            return e;
        }

        public E_Helicopter_PreBoss makeE_Helicopter_PreBoss(Vector2 center)
        {
            // Pre-boss helicopter: appended only, with no boss registration.
            E_Helicopter_PreBoss e = new E_Helicopter_PreBoss();
            e.Center = center;
            entities.Add(e);
            return e;
        }

        public E_HeliBomb makeE_HeliBomb(Vector2 center)
        {
            // Bomb: pooled and only positioned.
            E_HeliBomb e = getOrMakeEntity<E_HeliBomb>();
            e.Center = center;
            return e;
        }

        public EB_HeliMinigunShot makeEB_HeliMinigunShot(Vector2 center, Vector2 direction)
        {
            EB_HeliMinigunShot e = getOrMakeEntity<EB_HeliMinigunShot>();
            e.Center = center;
            // Fixed speed 30, with no difficulty scaling.
            e.SetMoveSpeed(30);
            e.SetParameters(direction);
            return e;
        }

        public E_HeliMissile makeE_HeliMissile(Vector2 position, Vector2 velocity)
        {
            E_HeliMissile missile = getOrMakeEntity<E_HeliMissile>();
            missile.Center = position;
            // The given vector is scaled by 5, so (1, -2) becomes (5, -10).
            missile.Velocity = velocity * 5;
            return missile;
        }

        public WE_Helicopter_Outro makeWE_Helicopter_Outro(Vector2 center, bool facingRight, float rotation)
        {
            WE_Helicopter_Outro outro = new WE_Helicopter_Outro();
            // The outro receives center, facing and rotation through SetParameters; Center is not
            // assigned directly.
            outro.SetParameters(center, facingRight, rotation);
            entities.Add(outro);
            return outro;
        }
        #endregion

        #region Boss Battle 2: Splitters
        public B_SplitterL makeB_SplitterL(Vector2 center)
        {
            // The large splitter is placed with Center; the medium and small ones use Teleport
            // instead.
            B_SplitterL splitter = new B_SplitterL();
            splitter.Center = center;

            entities.Add(splitter);
            MIRIZOBossEngine.GetInstance().AddBoss(splitter);
            return splitter;
        }
        public B_SplitterM makeB_SplitterM(Vector2 position)
        {
            // Each medium or small splitter call adds another boss to both the boss engine and the
            // master list.
            B_SplitterM splitter = new B_SplitterM();
            splitter.Teleport(position);

            entities.Add(splitter);
            MIRIZOBossEngine.GetInstance().AddBoss(splitter);
            return splitter;
        }
        public B_SplitterS makeB_SplitterS(Vector2 position)
        {
            B_SplitterS splitter = new B_SplitterS();
            splitter.Teleport(position);

            entities.Add(splitter);
            MIRIZOBossEngine.GetInstance().AddBoss(splitter);
            return splitter;
        }
        public E_SplitterMinion makeE_SplitterMinion(Vector2 position, Vector2 velocity)
        {
            // Minion: pooled, with position and velocity copied in.
            E_SplitterMinion s = getOrMakeEntity<E_SplitterMinion>();
            s.Center = position;
            s.Velocity = velocity;

            return s;
        }
        public E_SplitterProjectile makeE_SplitterProjectile(Vector2 position, Vector2 velocity)
        {
            // Projectile: pooled, with position and velocity copied in.
            E_SplitterProjectile proj = getOrMakeEntity<E_SplitterProjectile>();
            proj.Center = position;
            proj.Velocity = velocity;

            return proj;
        }

        public WE_Splitter_Outro makeWE_Splitter_Outro(Vector2 center)
        {
            // Outro: direct construction and appended, with no boss registration.
            WE_Splitter_Outro splitter = new WE_Splitter_Outro();
            splitter.Center = center;
            entities.Add(splitter);
            return splitter;
        }
        #endregion

        #region Boss Battle 3: Lava Worms + Future intro

        public E_Guppy_PreBoss makeE_Guppy_PreBoss(Vector2 center)
        {
            // Pre-boss guppy: direct construction, appended only.
            E_Guppy_PreBoss g = new E_Guppy_PreBoss();
            g.Center = center;
            entities.Add(g);
            return g;
        }

        public PE_RockSpray makePE_LavaWormSpray(Vector2 center)
        {
            // Rock spray entity, pooled, with SetParameters(15, 200) fixed in this maker.
            PE_RockSpray particle = getOrMakeEntity<PE_RockSpray>();
            particle.Center = center;
            particle.SetParameters(15, 200);
            return particle;
        }

        //world entities
        public B_LavaWormsController makeB_LavaWorms(bool startWithLeftWorm)
        {
            // Builds two five-part worms for one controller. The controller is created and
            // registered first. Then, for each worm, a tail, three body segments and a head are
            // constructed directly and appended in that order, so each call adds 11 entities.
            B_LavaWormsController cont = makeB_LavaWormsController();
            //Make left worm
            E_LavaWormsTail leftTail = makeE_LavaWormTail(cont);
            E_LavaWormsBodySegment left1 = makeE_LavaWormBodySegment(cont);
            E_LavaWormsBodySegment left2 = makeE_LavaWormBodySegment(cont);
            E_LavaWormsBodySegment left3 = makeE_LavaWormBodySegment(cont);
            E_LavaWormsHead leftHead = makeE_LavaWormHead(cont);

            //Make right worm
            E_LavaWormsTail rightTail = makeE_LavaWormTail(cont);
            E_LavaWormsBodySegment right1 = makeE_LavaWormBodySegment(cont);
            E_LavaWormsBodySegment right2 = makeE_LavaWormBodySegment(cont);
            E_LavaWormsBodySegment right3 = makeE_LavaWormBodySegment(cont);
            E_LavaWormsHead rightHead = makeE_LavaWormHead(cont);



            //Assign parents and children
            //Left assignment
            leftTail.AssignParentAndChild(left1, null);
            // Links run from tail to head. The first argument is the next part toward the head
            // (null for the head), and the second is the next part toward the tail (null for the
            // tail). Body 1 therefore sits between the tail and body 2.
            left1.AssignParentAndChild(left2, leftTail);
            left2.AssignParentAndChild(left3, left1);
            left3.AssignParentAndChild(leftHead, left2);
            leftHead.AssignParentAndChild(null, left3);
            //Right Assignment
            rightTail.AssignParentAndChild(right1, null);
            right1.AssignParentAndChild(right2, rightTail);
            right2.AssignParentAndChild(right3, right1);
            right3.AssignParentAndChild(rightHead, right2);
            rightHead.AssignParentAndChild(null, right3);

            // Only the two heads go to the controller, after every link is in place;
            // startWithLeftWorm is forwarded unchanged.
            cont.AssignLavaWorms(leftHead, rightHead, startWithLeftWorm);

            return cont;
        }

        public EB_LavaWormBullet makeEB_LavaWormBullet(Vector2 center, Vector2 velocity, int speed)
        {
            // Worm bullet: the caller supplies the speed, then the direction is applied.
            EB_LavaWormBullet bullet = getOrMakeEntity<EB_LavaWormBullet>();
            bullet.Center = center;
            bullet.SetMoveSpeed(speed);
            bullet.SetParameters(velocity);
            return bullet;
        }

        //Local private factories
        private B_LavaWormsController makeB_LavaWormsController()
        {
            // The controller is appended before any worm part, so it precedes them in both
            // master-list and active-list order.
            B_LavaWormsController cont = new B_LavaWormsController();
            entities.Add(cont);

            MIRIZOBossEngine.GetInstance().AddBoss(cont);

            return cont;
        }

        private E_LavaWormsBodySegment makeE_LavaWormBodySegment(B_LavaWormsController controller)
        {
            // Every part starts at (-500, -500); new Vector2(-500) sets both components.
            E_LavaWormsBodySegment body = new E_LavaWormsBodySegment(controller);
            body.Center = new Vector2(-500);
            entities.Add(body);
            return body;
        }

        private E_LavaWormsHead makeE_LavaWormHead(B_LavaWormsController controller)
        {
            // Head: same controller-taking constructor and starting point as the body segments.
            E_LavaWormsHead head = new E_LavaWormsHead(controller);
            head.Center = new Vector2(-500);
            entities.Add(head);
            return head;
        }

        private E_LavaWormsTail makeE_LavaWormTail(B_LavaWormsController controller)
        {
            E_LavaWormsTail tail = new E_LavaWormsTail(controller);
            tail.Center = new Vector2(-500);
            entities.Add(tail);
            return tail;
        }

        //PB Section
        public B_LavaWormsController_PB makeB_LavaWorms_PB()
        {
            //PEOPLE EATIN TALE OF TALES
            B_LavaWormsController_PB cont = makeB_LavaWormsController_PB();
            //Make left worm
            E_LavaWormsTail_PB leftTail = makeE_LavaWormTail_PB(cont);
            // Same two five-part chains as makeB_LavaWorms, built from the _PB types.
            E_LavaWormsBodySegment_PB left1 = makeE_LavaWormBodySegment_PB(cont);
            E_LavaWormsBodySegment_PB left2 = makeE_LavaWormBodySegment_PB(cont);
            E_LavaWormsBodySegment_PB left3 = makeE_LavaWormBodySegment_PB(cont);
            E_LavaWormsHead_PB leftHead = makeE_LavaWormHead_PB(cont);

            //Make right worm
            E_LavaWormsTail_PB rightTail = makeE_LavaWormTail_PB(cont);
            E_LavaWormsBodySegment_PB right1 = makeE_LavaWormBodySegment_PB(cont);
            E_LavaWormsBodySegment_PB right2 = makeE_LavaWormBodySegment_PB(cont);
            E_LavaWormsBodySegment_PB right3 = makeE_LavaWormBodySegment_PB(cont);
            E_LavaWormsHead_PB rightHead = makeE_LavaWormHead_PB(cont);



            //Assign parents and children
            //Left assignment
            leftTail.AssignParentAndChild(left1, null);
            left1.AssignParentAndChild(left2, leftTail);
            left2.AssignParentAndChild(left3, left1);
            left3.AssignParentAndChild(leftHead, left2);
            leftHead.AssignParentAndChild(null, left3);
            //Right Assignment
            rightTail.AssignParentAndChild(right1, null);
            right1.AssignParentAndChild(right2, rightTail);
            right2.AssignParentAndChild(right3, right1);
            right3.AssignParentAndChild(rightHead, right2);
            rightHead.AssignParentAndChild(null, right3);

            // The _PB controller takes the two heads with no start-side flag.
            cont.AssignLavaWorms(leftHead, rightHead);

            return cont;
        }

        //Local private factories
        private B_LavaWormsController_PB makeB_LavaWormsController_PB()
        {
            // Unlike makeB_LavaWormsController, this controller is appended but not registered
            // with the boss engine.
            B_LavaWormsController_PB cont = new B_LavaWormsController_PB();
            entities.Add(cont);
            return cont;
        }

        private E_LavaWormsBodySegment_PB makeE_LavaWormBodySegment_PB(B_LavaWormsController_PB controller)
        {
            E_LavaWormsBodySegment_PB body = new E_LavaWormsBodySegment_PB(controller);
            // Same (-500, -500) starting point as the other worm parts.
            body.Center = new Vector2(-500);
            entities.Add(body);
            return body;
        }

        private E_LavaWormsHead_PB makeE_LavaWormHead_PB(B_LavaWormsController_PB controller)
        {
            E_LavaWormsHead_PB head = new E_LavaWormsHead_PB(controller);
            head.Center = new Vector2(-500);
            entities.Add(head);
            return head;
        }

        private E_LavaWormsTail_PB makeE_LavaWormTail_PB(B_LavaWormsController_PB controller)
        {
            E_LavaWormsTail_PB tail = new E_LavaWormsTail_PB(controller);
            tail.Center = new Vector2(-500);
            entities.Add(tail);
            return tail;
        }
        #endregion

        #region Boss Battle 4: Elevator + Future Wall

        public B_Elevator makeB_Elevator(Vector2 center, WE_SecurityElevator left, WE_SecurityElevator right)
        {
            // The elevator boss receives both security elevators before it is appended and
            // registered, so they are created beforehand.
            B_Elevator ele = new B_Elevator();
            ele.Center = center;
            ele.AssignElevators(left, right);
            entities.Add(ele);
            MIRIZOBossEngine.GetInstance().AddBoss(ele);
            return ele;
        }

        public EB_EleMinigunShot makeEB_EleMinigunShot(Vector2 center, Vector2 direction)
        {
            EB_EleMinigunShot ele = getOrMakeEntity<EB_EleMinigunShot>();
            ele.Center = center;
            // Fixed speed 35.
            ele.SetMoveSpeed(35);
            ele.SetParameters(direction);
            return ele;
        }

        public E_EleArcingBomb makeE_EleArcingBomb(Vector2 position, Vector2 velocity)
        {
            E_EleArcingBomb bomb = getOrMakeEntity<E_EleArcingBomb>();
            bomb.Center = position;
            // Velocity is copied as given.
            bomb.Velocity = velocity;
            return bomb;
        }

        public E_EleBarrageShot makeE_EleBarrageShot(Vector2 position, int dropCenter)
        {
            E_EleBarrageShot e = getOrMakeEntity<E_EleBarrageShot>();
            e.Center = position;
            // The velocity is fixed at (0, -20) regardless of input, and dropCenter is stored on
            // the shot.
            e.Velocity = new Vector2(0, -20);
            e.DropCenter = dropCenter;
            return e;
        }

        public WE_Elevator_Outro makeWE_Elevator_Outro(Vector2 center, bool facingRight, float bodyRotation)
        {
            WE_Elevator_Outro outro = new WE_Elevator_Outro();
            // Outro: Center first, then facing and body rotation.
            outro.Center = center;
            outro.SetParameters(facingRight, bodyRotation);
            entities.Add(outro);
            return outro;
        }
        #endregion

        #region Boss Battle 5: ShieldBot
        public B_ShieldBotCore makeB_ShieldBot(Vector2 position)
        {
            B_ShieldBotCore core = new B_ShieldBotCore();
            // ShieldBot core: Teleport, append, register; there is no extra Reset here, unlike
            // makeB_Robo_ShieldBot.
            core.Teleport(position);
            entities.Add(core);
            MIRIZOBossEngine.GetInstance().AddBoss(core);
            return core;
        }

        public E_ShieldBotShield makeE_ShieldBotShield(Vector2 position)
        {
            E_ShieldBotShield shield = getOrMakeEntity<E_ShieldBotShield>();
            shield.Center = position;
            return shield;
        }

        public E_ShieldBotDummy makeE_ShieldBotDummy(Vector2 position)
        {
            E_ShieldBotDummy dummy = getOrMakeEntity<E_ShieldBotDummy>();
            dummy.Center = position;
            return dummy;
        }

        public E_ShieldBotMissile makeE_ShieldBotMissile(Vector2 position, Vector2 velocity)
        {
            E_ShieldBotMissile missile = getOrMakeEntity<E_ShieldBotMissile>();
            missile.Center = position;
            // Only a rotation is derived here, from the negated velocity; this method does not
            // store the velocity on the missile.
            missile.Rotation = Entity.Vector2ToDegrees_Special(-velocity);
            return missile;
        }

        public WE_ShieldBot_Outro makeWE_ShieldBot_Outro(Vector2 center, float rotation, float shieldRotation)
        {
            var o = new WE_ShieldBot_Outro();
            // Outro set up with separate body and shield rotations.
            o.Center = center;
            o.SetParameters(rotation, shieldRotation);
            entities.Add(o);
            return o;
        }
        #endregion

        #region Boss Battle 6: MantisI + Future Arena
        public E_MantisI_PreBoss makeE_MantisI_PreBoss(Vector2 center)
        {
            // Pre-boss: direct construction, appended only.
            E_MantisI_PreBoss m = new E_MantisI_PreBoss();
            m.Center = center;
            entities.Add(m);
            return m;
        }

        public B_MantisI makeB_MantisI(Vector2 center)
        {
            B_MantisI m = new B_MantisI();
            m.Center = center;

            entities.Add(m);
            MIRIZOBossEngine.GetInstance().AddBoss(m);

            return m;
        }

        public EB_MantisI_EnergyBallL makeEB_MantisI_EnergyBallL(Vector2 center, Vector2 direction)
        {
            EB_MantisI_EnergyBallL ball = getOrMakeEntity<EB_MantisI_EnergyBallL>();
            ball.Center = center;
            // The large ball moves at fixed speed 25; the small ball below uses 10.
            ball.SetMoveSpeed(25);
            ball.SetParameters(direction);
            return ball;
        }
        public EB_MantisI_EnergyBallS makeEB_MantisI_EnergyBallS(Vector2 center, Vector2 direction)
        {
            EB_MantisI_EnergyBallS ball = getOrMakeEntity<EB_MantisI_EnergyBallS>();
            ball.Center = center;
            ball.SetMoveSpeed(10);
            ball.SetParameters(direction);
            return ball;
        }

        public WE_MantisI_Outro makeWE_MantisI_Outro(Vector2 center, Vector2 leftScythePos, Vector2 rightScythePos)
        {
            WE_MantisI_Outro outro = new WE_MantisI_Outro();
            // SetParameters places the body and both scythes, then PositionHitboxes runs before
            // the outro is appended.
            outro.SetParameters(center, leftScythePos, rightScythePos);
            outro.PositionHitboxes();
            entities.Add(outro);
            return outro;
        }
        #endregion

        #region Boss Battle 7: Bunny (Smolderator)
        public WE_BunnyIntro makeWE_BunnyIntro()
        {
            // The intro is appended before Reset here, the reverse of the elevator maker's order,
            // and takes no position argument.
            WE_BunnyIntro intro = new WE_BunnyIntro();
            entities.Add(intro);
            intro.Reset();
            return intro;
        }
        public WE_BunnyOutro makeWE_BunnyOutro(Vector2 center)
        {
            // Outro: appended, Reset, then Center, so the given center is applied after Reset.
            WE_BunnyOutro outro = new WE_BunnyOutro();
            entities.Add(outro);
            outro.Reset();
            outro.Center = center;
            return outro;
        }

        public B_BunnyRockette makeB_BunnyRockette(Vector2 center)
        {
            B_BunnyRockette rocket = new B_BunnyRockette();
            rocket.Center = center;
            entities.Add(rocket);
            MIRIZOBossEngine.GetInstance().AddBoss(rocket);
            return rocket;
        }

        public EB_RacerBazooka makeEB_RacerBazooka(Vector2 center, Vector2 velocity)
        {
            EB_RacerBazooka rocket = getOrMakeEntity<EB_RacerBazooka>();
            rocket.Center = center;
            // Fixed speed 32.
            rocket.SetMoveSpeed(32);
            rocket.SetParameters(velocity);
            return rocket;
        }
        #endregion

        #region Boss Battle 8: Robo-Castle MKII edition
        /// <summary>
        /// Private by default, with no access modifier; within this class only
        /// makeB_LaserBotsController calls it.
        /// </summary>
        E_LaserBot MakeE_LaserBot(Vector2 center, B_LaserBotsController parent)
        {
            E_LaserBot bot = new E_LaserBot(parent);
            bot.Center = center;
            entities.Add(bot);
            return bot;
        }
        public B_LaserBotsController makeB_LaserBotsController(Vector2 center)
        {
            B_LaserBotsController c = new B_LaserBotsController();
            // Three bots are parked at (-9999, -9999) and linked to the controller through their
            // constructors. They are appended ahead of the controller itself.
            E_LaserBot bot1 = MakeE_LaserBot(new Vector2(-9999), c);
            E_LaserBot bot2 = MakeE_LaserBot(new Vector2(-9999), c);
            E_LaserBot bot3 = MakeE_LaserBot(new Vector2(-9999), c);
            // The controller receives all three bots before its Center is set.
            c.SetParameters(bot1, bot2, bot3);
            c.Center = center;

            entities.Add(c);
            MIRIZOBossEngine.GetInstance().AddBoss(c);
            return c;
        }

        public EB_BotShot makeEB_BotShot(Vector2 center, Vector2 direction, bool isBlack)
        {
            // Shot at fixed speed 15; IsBlack is set after SetParameters.
            EB_BotShot shot = getOrMakeEntity<EB_BotShot>();
            shot.Center = center;
            shot.SetMoveSpeed(15);
            shot.SetParameters(direction);
            shot.IsBlack = isBlack;
            return shot;
        }

        #endregion

        #region Boss Battle 9: Mirror Core
        public WE_MirrorCore_Intro makeWE_MirrorCore_Intro(Vector2 center)
        {
            // Intro: appended, Reset, then Center.
            WE_MirrorCore_Intro intro = new WE_MirrorCore_Intro();
            entities.Add(intro);
            intro.Reset();
            intro.Center = center;
            return intro;
        }
        public WE_MirrorCore_Outro makeWE_MirrorCore_Outro(Vector2 center)
        {
            WE_MirrorCore_Outro outro = new WE_MirrorCore_Outro();
            entities.Add(outro);
            outro.Reset();
            outro.Center = center;
            return outro;
        }

        public B_MirrorCore makeB_MirrorCore(Vector2 center)
        {
            B_MirrorCore core = new B_MirrorCore();
            core.Center = center;
            entities.Add(core);
            MIRIZOBossEngine.GetInstance().AddBoss(core);
            return core;
        }

        public E_GradiusBall makeE_GradiusBall(Vector2 center, Vector2 velocity)
        {
            // Ball: Center, Reset, then the caller's velocity, so Reset runs before the velocity
            // is applied.
            E_GradiusBall ball = getOrMakeEntity<E_GradiusBall>();
            ball.Center = center;
            ball.Reset();
            ball.Velocity = velocity;
            return ball;
        }

        public EB_MiniLaser makeEB_MiniLaser(Vector2 center, Vector2 direction)
        {
            EB_MiniLaser bullet = getOrMakeEntity<EB_MiniLaser>();
            bullet.Center = center;
            // Fixed speed 12 for the mini laser; the bouncy laser below uses 20.
            bullet.SetMoveSpeed(12);
            bullet.SetParameters(direction);
            return bullet;
        }
        public EB_BouncyLaser makeEB_BouncyLaser(Vector2 center, Vector2 direction)
        {
            EB_BouncyLaser laser = getOrMakeEntity<EB_BouncyLaser>();
            laser.Center = center;
            laser.SetMoveSpeed(20);
            laser.SetParameters(direction);
            return laser;
        }
        #endregion

        #region Boss Battle 10: Battalion of Blobs
        public B_Battalion makeB_Battalion(Vector2 center)
        {
            // PlaceBlobs runs after Center is set and before the battalion is appended and
            // registered.
            B_Battalion battalion = new B_Battalion();
            battalion.Center = center;
            battalion.PlaceBlobs();
            entities.Add(battalion);
            MIRIZOBossEngine.GetInstance().AddBoss(battalion);
            return battalion;
        }

        /// <summary>
        /// weight defaults to 0 and lifeTimer to 5000 when they are omitted.
        /// </summary>
        public E_BattalionProjectile makeE_BattalionProjectile(Vector2 center, Vector2 velocity, Color color, float weight = 0f, int lifeTimer = 5000)
        {
            E_BattalionProjectile projectile = getOrMakeEntity<E_BattalionProjectile>();
            projectile.Center = center;
            projectile.Reset();
            projectile.Velocity = velocity;
            projectile.Weight = weight;
            projectile.LifeTimer = lifeTimer;
            // Each color channel is shifted by Next(-10, 11), that is by -10 to +10. The int Color
            // constructor clamps to 0 through 255 and sets alpha to 255, so a base R of 250 rolled
            // +8 becomes 255, and any alpha in color is dropped.
            projectile.Color = new Color(   color.R + Game1.RandomNumber.Next(-10,11),
                                            color.G + Game1.RandomNumber.Next(-10,11),
                                            color.B + Game1.RandomNumber.Next(-10, 11));
            return projectile;
        }
        #endregion

        #region Boss Battle 11: Buddzo's Improved Cummunity Buubbles
        public WE_BubbleCore_Intro makeWE_BubbleCore_Intro(Vector2 center)
        {
            WE_BubbleCore_Intro intro = new WE_BubbleCore_Intro();
            entities.Add(intro);
            intro.Reset();
            intro.Center = center;
            return intro;
        }

        public WE_BubbleCore_Outro makeWE_BubbleCore_Outro(Vector2 center, float rotation)
        {
            // Outro: Reset, then Center and rotation.
            WE_BubbleCore_Outro outro = new WE_BubbleCore_Outro();
            entities.Add(outro);
            outro.Reset();
            outro.Center = center;
            outro.SetRotation(rotation);
            return outro;
        }

        public B_BubbleCore makeB_BubbleCore(Vector2 center)
        {
            B_BubbleCore core = new B_BubbleCore();
            core.Center = center;
            entities.Add(core);
            MIRIZOBossEngine.GetInstance().AddBoss(core);
            return core;
        }

        public E_NormalBubble makeE_NormalBubble(Vector2 center, Vector2 velocity)
        {
            // Bubble: Center, Reset, then velocity.
            E_NormalBubble bubble = getOrMakeEntity<E_NormalBubble>();
            bubble.Center = center;
            bubble.Reset();
            bubble.Velocity = velocity;
            return bubble;
        }

        public E_LaserBubble makeE_LaserBubble(Vector2 center, Vector2 velocity, int ARENA_MIN_X, int ARENA_MIN_Y, int ARENA_MAX_X, int ARENA_MAX_Y)
        {
            // The laser bubble gets the arena bounds after Reset and before velocity, in MIN_X,
            // MIN_Y, MAX_X, MAX_Y order.
            E_LaserBubble bubble = getOrMakeEntity<E_LaserBubble>();
            bubble.Center = center;
            bubble.Reset();
            bubble.SetParameters(ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y);
            bubble.Velocity = velocity;
            return bubble;
        }

        public EB_LaserBubble_Laser makeEB_LaserBubble_Laser(Vector2 center, Vector2 direction, int moveSpeed)
        {
            // The laser ball's speed comes from the caller.
            EB_LaserBubble_Laser laserBall = getOrMakeEntity<EB_LaserBubble_Laser>();
            laserBall.Center = center;
            laserBall.SetMoveSpeed(moveSpeed);
            laserBall.SetParameters(direction);
            return laserBall;
        }

        public WE_FourWayBomb makeWE_FourWayBomb(Vector2 center)
        {
            // Bomb: appended, Reset, then Center.
            WE_FourWayBomb bomb = new WE_FourWayBomb();
            entities.Add(bomb);
            bomb.Reset();
            bomb.Center = center;
            return bomb;
        }


        #endregion

        #region Boss Battle 12: Hilligig Heart
        public WE_DragonHeart_Intro makeWE_DragonHeart_Intro(Vector2 center)
        {
            WE_DragonHeart_Intro intro = new WE_DragonHeart_Intro();
            entities.Add(intro);
            intro.Reset();
            intro.Center = center;
            return intro;
        }

        public WE_DragonHeart_Outro makeWE_DragonHeart_Outro()
        {
            // The outro takes no position; only Reset follows the append.
            WE_DragonHeart_Outro outro = new WE_DragonHeart_Outro();
            entities.Add(outro);
            outro.Reset();
            return outro;
        }

        public B_DragonHeart makeB_DragonHeart(E_SpikedWall spikedWall_L, E_SpikedWall spikedWall_R, WE_ConveyorTongue conveyorTongue)
        {
            B_DragonHeart heart = new B_DragonHeart();
            // Fixed position in tiles scaled by TileSize. With a TileSize of 32, the center would
            // be (1456, 2368).
            heart.Center = new Vector2(45.5f, 74) * Game1.TileSize;
            // The walls and tongue are created first, for example through makeE_SpikedWall and
            // makeWE_ConveyorTongue, and handed in here.
            heart.SetHelpers(spikedWall_L, spikedWall_R, conveyorTongue);

            entities.Add(heart);
            MIRIZOBossEngine.GetInstance().AddBoss(heart);

            //dun dun dun
            return heart;
        }

        public WE_ConveyorTongue makeWE_ConveyorTongue()
        {
            WE_ConveyorTongue tongue = new WE_ConveyorTongue();
            entities.Add(tongue);

            tongue.Reset();             //This will enable the MOSTLY IRRELEVANT behind the scenes bounds

            return tongue;
        }

        public E_SpikedWall makeE_SpikedWall(Vector2 center, bool movingRight)
        {
            // MovingRight is assigned after Reset, so Reset does not overwrite it.
            E_SpikedWall spikedWall = getOrMakeEntity<E_SpikedWall>();
            spikedWall.Center = center;
            spikedWall.Reset();
            spikedWall.MovingRight = movingRight;

            return spikedWall;
        }

        public E_BouncyBall makeE_BouncyBall(Vector2 center)
        {
            // Ball: Center, then Reset.
            E_BouncyBall bouncyBall = getOrMakeEntity<E_BouncyBall>();
            bouncyBall.Center = center;
            bouncyBall.Reset();

            return bouncyBall;
        }
        #endregion

        #region Boss Battle 13: Robo Splitter but without the accent
        public B_Robo_SplitterL makeB_Robo_SplitterL(Vector2 center)
        {
            // The robo splitter set mirrors the splitter boss makers: the large one is placed with
            // Center, the medium and small ones with Teleport, and each is registered as a boss.
            B_Robo_SplitterL splitter = new B_Robo_SplitterL();
            splitter.Center = center;

            entities.Add(splitter);
            MIRIZOBossEngine.GetInstance().AddBoss(splitter);
            return splitter;
        }
        public B_Robo_SplitterM makeB_Robo_SplitterM(Vector2 position)
        {
            B_Robo_SplitterM splitter = new B_Robo_SplitterM();
            splitter.Teleport(position);

            entities.Add(splitter);
            MIRIZOBossEngine.GetInstance().AddBoss(splitter);
            return splitter;
        }
        public B_Robo_SplitterS makeB_Robo_SplitterS(Vector2 position)
        {
            B_Robo_SplitterS splitter = new B_Robo_SplitterS();
            splitter.Teleport(position);

            entities.Add(splitter);
            MIRIZOBossEngine.GetInstance().AddBoss(splitter);
            return splitter;
        }
        public E_Robo_SplitterMinion makeE_Robo_SplitterMinion(Vector2 position, Vector2 velocity)
        {
            E_Robo_SplitterMinion s = getOrMakeEntity<E_Robo_SplitterMinion>();
            s.Center = position;
            s.Velocity = velocity;

            return s;
        }
        public E_Robo_SplitterProjectile makeE_Robo_SplitterProjectile(Vector2 position, Vector2 velocity)
        {
            E_Robo_SplitterProjectile proj = getOrMakeEntity<E_Robo_SplitterProjectile>();
            proj.Center = position;
            proj.Velocity = velocity;

            return proj;
        }

        public WE_Robo_Splitter_Outro makeWE_Robo_Splitter_Outro(Vector2 center)
        {
            WE_Robo_Splitter_Outro splitter = new WE_Robo_Splitter_Outro();
            splitter.Center = center;
            entities.Add(splitter);
            return splitter;
        }
        #endregion

        #region Boss Battle 14: Lava Squirms
        public E_Robo_Guppy_PreBoss makeE_Robo_Guppy_PreBoss(Vector2 center)
        {
            // Robo pre-boss guppy: appended only.
            E_Robo_Guppy_PreBoss g = new E_Robo_Guppy_PreBoss();
            g.Center = center;
            entities.Add(g);
            return g;
        }

        public PE_Robo_RockSpray makePE_Robo_LavaWormSpray(Vector2 center)
        {
            // Same fixed SetParameters(15, 200) as makePE_LavaWormSpray.
            PE_Robo_RockSpray particle = getOrMakeEntity<PE_Robo_RockSpray>();
            particle.Center = center;
            particle.SetParameters(15, 200);
            return particle;
        }

        //world entities
        public B_Robo_LavaWormsController makeB_Robo_LavaWorms(bool startWithLeftWorm)
        {
            // The robo worms repeat the makeB_LavaWorms layout: a registered controller, then two
            // tail-to-head chains of five parts, with the heads handed to the controller.
            B_Robo_LavaWormsController cont = makeB_Robo_LavaWormsController();
            //Make left worm
            E_Robo_LavaWormsTail leftTail = makeE_Robo_LavaWormTail(cont);
            E_Robo_LavaWormsBodySegment left1 = makeE_Robo_LavaWormBodySegment(cont);
            E_Robo_LavaWormsBodySegment left2 = makeE_Robo_LavaWormBodySegment(cont);
            E_Robo_LavaWormsBodySegment left3 = makeE_Robo_LavaWormBodySegment(cont);
            E_Robo_LavaWormsHead leftHead = makeE_Robo_LavaWormHead(cont);

            //Make right worm
            E_Robo_LavaWormsTail rightTail = makeE_Robo_LavaWormTail(cont);
            E_Robo_LavaWormsBodySegment right1 = makeE_Robo_LavaWormBodySegment(cont);
            E_Robo_LavaWormsBodySegment right2 = makeE_Robo_LavaWormBodySegment(cont);
            E_Robo_LavaWormsBodySegment right3 = makeE_Robo_LavaWormBodySegment(cont);
            E_Robo_LavaWormsHead rightHead = makeE_Robo_LavaWormHead(cont);



            //Assign parents and children
            //Left assignment
            leftTail.AssignParentAndChild(left1, null);
            left1.AssignParentAndChild(left2, leftTail);
            left2.AssignParentAndChild(left3, left1);
            left3.AssignParentAndChild(leftHead, left2);
            leftHead.AssignParentAndChild(null, left3);
            //Right Assignment
            rightTail.AssignParentAndChild(right1, null);
            right1.AssignParentAndChild(right2, rightTail);
            right2.AssignParentAndChild(right3, right1);
            right3.AssignParentAndChild(rightHead, right2);
            rightHead.AssignParentAndChild(null, right3);

            cont.AssignLavaWorms(leftHead, rightHead, startWithLeftWorm);

            return cont;
        }

        private B_Robo_LavaWormsController makeB_Robo_LavaWormsController()
        {
            // Registered with the boss engine, like makeB_LavaWormsController.
            B_Robo_LavaWormsController cont = new B_Robo_LavaWormsController();
            entities.Add(cont);

            MIRIZOBossEngine.GetInstance().AddBoss(cont);

            return cont;
        }

        private E_Robo_LavaWormsBodySegment makeE_Robo_LavaWormBodySegment(B_Robo_LavaWormsController controller)
        {
            E_Robo_LavaWormsBodySegment body = new E_Robo_LavaWormsBodySegment(controller);
            body.Center = new Vector2(-500);
            entities.Add(body);
            return body;
        }

        private E_Robo_LavaWormsHead makeE_Robo_LavaWormHead(B_Robo_LavaWormsController controller)
        {
            E_Robo_LavaWormsHead head = new E_Robo_LavaWormsHead(controller);
            head.Center = new Vector2(-500);
            entities.Add(head);
            return head;
        }

        private E_Robo_LavaWormsTail makeE_Robo_LavaWormTail(B_Robo_LavaWormsController controller)
        {
            E_Robo_LavaWormsTail tail = new E_Robo_LavaWormsTail(controller);
            tail.Center = new Vector2(-500);
            entities.Add(tail);
            return tail;
        }
        #endregion

        #region Boss Battle 15: Robo Shield Bot

        public B_Robo_ShieldBotCore makeB_Robo_ShieldBot(Vector2 position)
        {
            // Unlike makeB_ShieldBot, the robo core gets a Reset after Teleport and before it is
            // appended.
            B_Robo_ShieldBotCore core = new B_Robo_ShieldBotCore();
            core.Teleport(position);
            core.Reset();
            entities.Add(core);
            MIRIZOBossEngine.GetInstance().AddBoss(core);
            return core;
        }

        public E_Robo_ShieldBotShield makeE_Robo_ShieldBotShield(Vector2 position)
        {
            E_Robo_ShieldBotShield shield = getOrMakeEntity<E_Robo_ShieldBotShield>();
            shield.Center = position;
            return shield;
        }

        public E_Robo_ShieldBotDummy makeE_Robo_ShieldBotDummy(Vector2 position)
        {
            E_Robo_ShieldBotDummy dummy = getOrMakeEntity<E_Robo_ShieldBotDummy>();
            dummy.Center = position;
            return dummy;
        }

        public E_Robo_ShieldBotMissile makeE_Robo_ShieldBotMissile(Vector2 position, Vector2 velocity)
        {
            E_Robo_ShieldBotMissile missile = getOrMakeEntity<E_Robo_ShieldBotMissile>();
            missile.Center = position;
            // Same negated-velocity rotation as makeE_ShieldBotMissile.
            missile.Rotation = Entity.Vector2ToDegrees_Special(-velocity);
            return missile;
        }
        #endregion

        #region Boss Battle 16: Robo Bunnythanos

        public B_Robo_BunnyRockette makeB_Robo_BunnyRockette(Vector2 center)
        {
            B_Robo_BunnyRockette rocket = new B_Robo_BunnyRockette();
            rocket.Center = center;
            entities.Add(rocket);
            MIRIZOBossEngine.GetInstance().AddBoss(rocket);
            return rocket;
        }

        public EB_Robo_RacerBazooka makeEB_Robo_RacerBazooka(Vector2 center, Vector2 velocity)
        {
            EB_Robo_RacerBazooka rocket = getOrMakeEntity<EB_Robo_RacerBazooka>();
            // The sound plays, then fixed speed 32 is set, the same speed as makeEB_RacerBazooka.
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
            rocket.Center = center;
            rocket.SetMoveSpeed(32);
            rocket.SetParameters(velocity);
            return rocket;
        }

        public EB_Robo_BazookaShot makeEB_Robo_BazookaShot(Vector2 center, Vector2 velocity)
        {
            EB_Robo_BazookaShot rocket = getOrMakeEntity<EB_Robo_BazookaShot>();
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
            int speed = 24;
            // Same difficulty table as makeEB_BazookaShot: 15, 18, 21 and 25 for levels 0 to 3,
            // and 24 otherwise.
            switch ((int)Game1.DifficultyLevel)
            {
                case 0:
                    speed = 15;
                    break;
                case 1:
                    speed = 18;
                    break;
                case 2:
                    speed = 21;
                    break;
                case 3:
                    speed = 25;
                    break;
            }
            rocket.Center = center;
            rocket.SetMoveSpeed(speed);
            rocket.SetParameters(velocity);
            return rocket;
        }
        #endregion

        #region Boss Battle 17: Robo Battalion
        public B_Robo_Battalion makeB_Robo_Battalion(Vector2 center)
        {
            B_Robo_Battalion battalion = new B_Robo_Battalion();
            battalion.Center = center;
            // PlaceBlobs runs before append and registration, as in makeB_Battalion.
            battalion.PlaceBlobs();
            entities.Add(battalion);
            MIRIZOBossEngine.GetInstance().AddBoss(battalion);
            return battalion;
        }

        /// <summary>
        /// No default values here, unlike the non-robo projectile maker; weight and lifeTimer are
        /// required arguments.
        /// </summary>
        public E_Robo_BattalionProjectile makeE_Robo_BattalionProjectile(Vector2 center, Vector2 velocity, Color color, float weight, int lifeTimer)
        {
            E_Robo_BattalionProjectile projectile = getOrMakeEntity<E_Robo_BattalionProjectile>();
            projectile.Center = center;
            projectile.Reset();
            projectile.Velocity = velocity;
            projectile.Weight = weight;
            projectile.LifeTimer = lifeTimer;
            // Same per-channel jitter of up to 10 either way, clamping and alpha 255 as the
            // non-robo projectile.
            projectile.Color = new Color(color.R + Game1.RandomNumber.Next(-10, 11),
                                            color.G + Game1.RandomNumber.Next(-10, 11),
                                            color.B + Game1.RandomNumber.Next(-10, 11));
            return projectile;
        }
        #endregion

        #region Boss Battle 18: Missile Runner but with missiles
        public B_Rival makeB_Rival(Vector2 center)
        {
            B_Rival rival = new B_Rival();
            rival.Center = center;
            entities.Add(rival);
            MIRIZOBossEngine.GetInstance().AddBoss(rival);
            return rival;
        }

        public WE_Rival_Outro makeWE_Rival_Outro(Vector2 center, bool movingRight)
        {
            WE_Rival_Outro outro = new WE_Rival_Outro();
            // Outro: appended first, then MovingRight and Center are set, with Reset last, so
            // Reset runs on the configured outro.
            entities.Add(outro);
            outro.MovingRight = movingRight;
            outro.Center = center;
            outro.Reset();
            return outro;
        }

        public E_RivalRocket makeE_RivalRocket(Vector2 center, Vector2 velocity)
        {
            // Each rival weapon maker plays its sound before the pool lookup.
            MIRIZOAudioEngine.GetInstance().PlaySound("sfxRocket");
            E_RivalRocket rival = getOrMakeEntity<E_RivalRocket>();
            rival.Center = center;
            // The direction is set through SetDirection rather than SetParameters.
            rival.SetDirection(velocity);
            return rival;
        }

        public E_RivalMine makeE_RivalMine(Vector2 center, Vector2 targetPosition)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("sfxMine");
            E_RivalMine mine = getOrMakeEntity<E_RivalMine>();
            mine.Center = center;
            // The mine stores a target position instead of a velocity.
            mine.SetTargetPosition(targetPosition);
            return mine;
        }

        public EB_RivalMine_Explosion makeEB_RivalMine_Explosion(Vector2 center)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("sBotDie");
            EB_RivalMine_Explosion exp = getOrMakeEntity<EB_RivalMine_Explosion>();
            exp.Center = center;
            // Speed 0 and a zero direction.
            exp.SetMoveSpeed(0);
            exp.SetParameters(Vector2.Zero);
            return exp;
        }

        public E_RivalSword makeE_RivalSword(Vector2 center, Vector2 velocity)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("sfxKatana");
            E_RivalSword sword = getOrMakeEntity<E_RivalSword>();
            sword.Center = center;
            sword.Velocity = velocity;
            return sword;
        }

        public EB_RivalSword_Reflected makeEB_RivalSword_Reflected(Vector2 center, Vector2 velocity)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("sfxRevolver");
            EB_RivalSword_Reflected sw = getOrMakeEntity<EB_RivalSword_Reflected>();
            sw.Center = center;
            // A cast difficulty of 1 or lower, including 0, gives speed 20; 2, 3 and higher give
            // 25.
            if ((int)Game1.DifficultyLevel <= 1) { sw.SetMoveSpeed(20); }
            else { sw.SetMoveSpeed(25); }
            sw.SetParameters(velocity);
            return sw;
        }

        public EB_RivalPistol makeEB_RivalPistol(Vector2 center, Vector2 velocity)
        {
            MIRIZOAudioEngine.GetInstance().PlaySound("sfxBullet");
            EB_RivalPistol pistol = getOrMakeEntity<EB_RivalPistol>();
            pistol.Center = center;
            // Random speed with an exclusive upper bound: level 0 gives 10 to 19, level 1 gives 12
            // to 23, level 2 gives 14 to 27, level 3 gives 16 to 31, and anything else 12 to 23.
            switch ((int)Game1.DifficultyLevel)
            {
                case 0:
                    pistol.SetMoveSpeed(Game1.RandomNumber.Next(10, 20));
                    break;
                case 1:
                    pistol.SetMoveSpeed(Game1.RandomNumber.Next(12, 24));
                    break;
                case 2:
                    pistol.SetMoveSpeed(Game1.RandomNumber.Next(14, 28));
                    break;
                case 3:
                    pistol.SetMoveSpeed(Game1.RandomNumber.Next(16, 32));
                    break;
                default:
                    pistol.SetMoveSpeed(Game1.RandomNumber.Next(12, 24));
                    break;
            }
            pistol.SetParameters(velocity);
            return pistol;
        }

        public E_RivalAirstrike makeE_RivalAirstrike(int MIN_X, int MAX_X, int MIN_Y, int MAX_Y)
        {
            E_RivalAirstrike airstrike = getOrMakeEntity<E_RivalAirstrike>();
            // The bounds are passed as the X pair first, then the Y pair (MIN_X, MAX_X, MIN_Y,
            // MAX_Y), a different order from makeE_LaserBubble.
            airstrike.SetParameters(MIN_X, MAX_X, MIN_Y, MAX_Y);
            return airstrike;
        }

        #endregion
        #endregion

        #region e CHALLENGE

                #region 1.0
        #region Boss Battle 1: Hell Heli
        public CHALLENGE_B_Helicopter makeCHALLENGE_B_Helicopter(Vector2 center, bool facingRight)
        {
            // The CHALLENGE makers mirror the regular boss makers with their own types; this
            // helicopter also takes facingRight through SetParameters.
            CHALLENGE_B_Helicopter boss = new CHALLENGE_B_Helicopter();
            boss.Center = center;
            boss.SetParameters(facingRight);
            entities.Add(boss);
            MIRIZOBossEngine.GetInstance().AddBoss(boss);
            return boss;
        }

        public CHALLENGE_E_Helicopter_BGHelper makeCHALLENGE_E_HelicopterBGHelper(Vector2 center)
        {
            var e = new CHALLENGE_E_Helicopter_BGHelper();
            e.Center = center;
            entities.Add(e);
            return e;
        }


        public CHALLENGE_WE_Helicopter_Outro makeCHALLENGE_WE_Helicopter_Outro(Vector2 center, bool facingRight, float rotation)
        {
            // Outro configured through SetParameters, as for the regular helicopter outro.
            CHALLENGE_WE_Helicopter_Outro outro = new CHALLENGE_WE_Helicopter_Outro();
            outro.SetParameters(center, facingRight, rotation);
            entities.Add(outro);
            return outro;
        }
        #endregion

        #region Boss Battle 2: Splitters
        public CHALLENGE_B_SplitterL makeCHALLENGE_B_SplitterL(Vector2 center)
        {
            CHALLENGE_B_SplitterL splitter = new CHALLENGE_B_SplitterL();
            splitter.Center = center;

            entities.Add(splitter);
            MIRIZOBossEngine.GetInstance().AddBoss(splitter);
            return splitter;
        }
        public CHALLENGE_B_SplitterM makeCHALLENGE_B_SplitterM(Vector2 position)
        {
            // Each call adds and registers a new medium splitter.
            CHALLENGE_B_SplitterM splitter = new CHALLENGE_B_SplitterM();
            splitter.Teleport(position);

            entities.Add(splitter);
            MIRIZOBossEngine.GetInstance().AddBoss(splitter);
            return splitter;
        }
        public CHALLENGE_B_SplitterS makeCHALLENGE_B_SplitterS(Vector2 position)
        {
            CHALLENGE_B_SplitterS splitter = new CHALLENGE_B_SplitterS();
            splitter.Teleport(position);

            entities.Add(splitter);
            MIRIZOBossEngine.GetInstance().AddBoss(splitter);
            return splitter;
        }

        #endregion

        #region Boss Battle 3: Lava Worms + Future intro
        //world entities
        public CHALLENGE_B_LavaWormsController makeCHALLENGE_B_LavaWorms(bool startWithLeftWorm)
        {
            // Same eleven-entity layout as makeB_LavaWorms, using the CHALLENGE types.
            CHALLENGE_B_LavaWormsController cont = makeCHALLENGE_B_LavaWormsController();
            //Make left worm
            CHALLENGE_E_LavaWormsTail leftTail = makeCHALLENGE_E_LavaWormTail(cont);
            CHALLENGE_E_LavaWormsBodySegment left1 = makeCHALLENGE_E_LavaWormBodySegment(cont);
            CHALLENGE_E_LavaWormsBodySegment left2 = makeCHALLENGE_E_LavaWormBodySegment(cont);
            CHALLENGE_E_LavaWormsBodySegment left3 = makeCHALLENGE_E_LavaWormBodySegment(cont);
            CHALLENGE_E_LavaWormsHead leftHead = makeCHALLENGE_E_LavaWormHead(cont);

            //Make right worm
            CHALLENGE_E_LavaWormsTail rightTail = makeCHALLENGE_E_LavaWormTail(cont);
            CHALLENGE_E_LavaWormsBodySegment right1 = makeCHALLENGE_E_LavaWormBodySegment(cont);
            CHALLENGE_E_LavaWormsBodySegment right2 = makeCHALLENGE_E_LavaWormBodySegment(cont);
            CHALLENGE_E_LavaWormsBodySegment right3 = makeCHALLENGE_E_LavaWormBodySegment(cont);
            CHALLENGE_E_LavaWormsHead rightHead = makeCHALLENGE_E_LavaWormHead(cont);



            //Assign parents and children
            //Left assignment
            leftTail.AssignParentAndChild(left1, null);
            left1.AssignParentAndChild(left2, leftTail);
            left2.AssignParentAndChild(left3, left1);
            left3.AssignParentAndChild(leftHead, left2);
            leftHead.AssignParentAndChild(null, left3);
            //Right Assignment
            rightTail.AssignParentAndChild(right1, null);
            right1.AssignParentAndChild(right2, rightTail);
            right2.AssignParentAndChild(right3, right1);
            right3.AssignParentAndChild(rightHead, right2);
            rightHead.AssignParentAndChild(null, right3);

            cont.AssignLavaWorms(leftHead, rightHead, startWithLeftWorm);

            return cont;
        }

        //Local private factories
        private CHALLENGE_B_LavaWormsController makeCHALLENGE_B_LavaWormsController()
        {
            // Registered as a boss, unlike the _PB controller.
            CHALLENGE_B_LavaWormsController cont = new CHALLENGE_B_LavaWormsController();
            entities.Add(cont);

            MIRIZOBossEngine.GetInstance().AddBoss(cont);

            return cont;
        }

        private CHALLENGE_E_LavaWormsBodySegment makeCHALLENGE_E_LavaWormBodySegment(CHALLENGE_B_LavaWormsController controller)
        {
            CHALLENGE_E_LavaWormsBodySegment body = new CHALLENGE_E_LavaWormsBodySegment(controller);
            body.Center = new Vector2(-500);
            entities.Add(body);
            return body;
        }

        private CHALLENGE_E_LavaWormsHead makeCHALLENGE_E_LavaWormHead(CHALLENGE_B_LavaWormsController controller)
        {
            CHALLENGE_E_LavaWormsHead head = new CHALLENGE_E_LavaWormsHead(controller);
            head.Center = new Vector2(-500);
            entities.Add(head);
            return head;
        }

        private CHALLENGE_E_LavaWormsTail makeCHALLENGE_E_LavaWormTail(CHALLENGE_B_LavaWormsController controller)
        {
            CHALLENGE_E_LavaWormsTail tail = new CHALLENGE_E_LavaWormsTail(controller);
            tail.Center = new Vector2(-500);
            entities.Add(tail);
            return tail;
        }
        #endregion
        #region Boss Battle 15: Robo Shield Bot

        public CHALLENGE_B_ShieldBotCore makeCHALLENGE_B_ShieldBot(Vector2 position)
        {
            // Teleport and register, with no Reset here, unlike the robo core maker.
            CHALLENGE_B_ShieldBotCore core = new CHALLENGE_B_ShieldBotCore();
            core.Teleport(position);
            entities.Add(core);
            MIRIZOBossEngine.GetInstance().AddBoss(core);
            return core;
        }

        #endregion

        #region Boss Battle 16: Robo Bunnythanos

        public CHALLENGE_B_BunnyRockette makeCHALLENGE_B_BunnyRockette(Vector2 center)
        {
            CHALLENGE_B_BunnyRockette rocket = new CHALLENGE_B_BunnyRockette();
            rocket.Center = center;
            entities.Add(rocket);
            MIRIZOBossEngine.GetInstance().AddBoss(rocket);
            return rocket;
        }

        #endregion

        #region Boss Battle 8: Robo-Castle MKII edition
        /// <summary>
        /// Private helper used only by the CHALLENGE laser-bot controller maker.
        /// </summary>
        CHALLENGE_E_LaserBot MakeCHALLENGE_E_LaserBot(Vector2 center, CHALLENGE_B_LaserBotsController parent)
        {
            CHALLENGE_E_LaserBot bot = new CHALLENGE_E_LaserBot(parent);
            bot.Center = center;
            entities.Add(bot);
            return bot;
        }
        public CHALLENGE_B_LaserBotsController makeCHALLENGE_B_LaserBotsController(Vector2 center)
        {
            CHALLENGE_B_LaserBotsController c = new CHALLENGE_B_LaserBotsController();
            // Three bots are parked at (-9999, -9999) and appended before their controller, as in
            // makeB_LaserBotsController.
            CHALLENGE_E_LaserBot bot1 = MakeCHALLENGE_E_LaserBot(new Vector2(-9999), c);
            CHALLENGE_E_LaserBot bot2 = MakeCHALLENGE_E_LaserBot(new Vector2(-9999), c);
            CHALLENGE_E_LaserBot bot3 = MakeCHALLENGE_E_LaserBot(new Vector2(-9999), c);
            c.SetParameters(bot1, bot2, bot3);
            c.Center = center;

            entities.Add(c);
            MIRIZOBossEngine.GetInstance().AddBoss(c);
            return c;
        }

        #endregion

        #region Boss Battle 10: Battalion of Blobs
        public CHALLENGE_B_Battalion makeCHALLENGE_B_Battalion(Vector2 center)
        {
            CHALLENGE_B_Battalion battalion = new CHALLENGE_B_Battalion();
            battalion.Center = center;
            // PlaceBlobs runs before append and registration.
            battalion.PlaceBlobs();
            entities.Add(battalion);
            MIRIZOBossEngine.GetInstance().AddBoss(battalion);
            return battalion;
        }

        #endregion

        #region Boss Battle 11: Buddzo's Improved Cummunity Buubbles
        public CHALLENGE_B_BubbleCore makeCHALLENGE_B_BubbleCore(Vector2 center)
        {
            CHALLENGE_B_BubbleCore core = new CHALLENGE_B_BubbleCore();
            core.Center = center;
            entities.Add(core);
            MIRIZOBossEngine.GetInstance().AddBoss(core);
            return core;
        }

        #endregion


        #region Boss Battle 18: Missile Runner but with missiles
        public CHALLENGE_B_Rival makeCHALLENGE_B_Rival(Vector2 center)
        {
            // Rival challenge boss: direct construction, append, register.
            CHALLENGE_B_Rival rival = new CHALLENGE_B_Rival();
            rival.Center = center;
            entities.Add(rival);
            MIRIZOBossEngine.GetInstance().AddBoss(rival);
            return rival;
        }
        #endregion
        #endregion

        #endregion
        #endregion
        #endregion
    }
}
