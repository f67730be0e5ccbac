/*
 * Declares delegate types that mirror the methods of RenneVel.EntityFactory, nested in a static
 * partial class under the On.RenneVel namespace. Each orig_ delegate has a factory method's
 * signature. The EntityFactory instance is passed explicitly as a leading self parameter, except
 * in the few delegates declared without one. Each hook_ delegate takes a matching orig_ delegate
 * first, then self and the factory method's arguments. Code bound to a hook_ delegate therefore
 * receives the original call as a value it may invoke or skip. Every delegate is marked
 * EditorBrowsable Never, which hides it from IDE completion lists while leaving it public and
 * callable.
 */
using System;
using Microsoft.Xna.Framework;
using System.ComponentModel;

namespace On.RenneVel
{
	public static partial class EntityFactory
	{
        /// <summary>
        ///  Wipes the active entities.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_ClearEntities();

        /// <summary>
        /// Manager of the entities 
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.EntityFactory orig_getInstance();

        /// <summary>
        /// Takes a Game1 and returns an EntityFactory. The _Game1 suffix is required because two
        /// nested delegate types in one class cannot both be named orig_getInstance, so the
        /// overload that takes a game is told apart by naming its parameter type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.EntityFactory orig_getInstance_Game1(global::RenneVel.Game1 z_game);

        /// <summary>
        /// Sets the shape most boss delegates below follow: self, then a Vector2 centre, returning
        /// the concrete boss type rather than a shared base type, so the caller gets a B_Battalion
        /// without a cast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Battalion orig_makeB_Battalion(global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// Same self-plus-centre shape as the battalion delegate. Only the return type differs, so
        /// passing one boss's delegate where another's is expected fails to compile rather than at
        /// run time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_BubbleCore orig_makeB_BubbleCore(global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_BunnyRockette orig_makeB_BunnyRockette(global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// Takes no position. It needs two E_SpikedWall instances and a WE_ConveyorTongue, so those
        /// three entities must already exist when this delegate is invoked. Both wall parameters
        /// share one type, so swapping the _L and _R arguments still compiles.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_DragonHeart orig_makeB_DragonHeart(global::RenneVel.EntityFactory self,
            global::RenneVel.E_SpikedWall spikedWall_L,
            global::RenneVel.E_SpikedWall spikedWall_R,
            global::RenneVel.WE_ConveyorTongue conveyorTongue);

        /// <summary>
        /// Besides the centre, this takes two WE_SecurityElevator instances as left and right. As
        /// with the dragon heart walls, the shared type means the compiler cannot catch the two
        /// being passed in reverse order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Elevator orig_makeB_Elevator(global::RenneVel.EntityFactory self,
            Vector2 center,
            global::RenneVel.WE_SecurityElevator left,
            global::RenneVel.WE_SecurityElevator right);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Helicopter orig_makeB_Helicopter(global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// Returns a controller type rather than a single boss entity, while keeping the usual
        /// self-plus-centre parameters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_LaserBotsController orig_makeB_LaserBotsController(global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// Named makeB_LavaWorms but returns B_LavaWormsController. It takes a Boolean instead of a
        /// position, so no placement can be passed through this delegate.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_LavaWormsController orig_makeB_LavaWorms(global::RenneVel.EntityFactory self, Boolean startWithLeftWorm);

        /// <summary>
        /// Takes nothing but self. Unlike the delegate above, no startWithLeftWorm flag can be
        /// supplied here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_LavaWormsController_PB orig_makeB_LavaWorms_PB(global::RenneVel.EntityFactory self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_MantisI orig_makeB_MantisI(global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_MirrorCore orig_makeB_MirrorCore(global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Rival orig_makeB_Rival(global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// The Robo_ delegates keep the parameters of their non-Robo counterparts but return
        /// distinct Robo_ types. A handler written for one therefore cannot be assigned to the
        /// other.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_Battalion orig_makeB_Robo_Battalion(global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_BunnyRockette orig_makeB_Robo_BunnyRockette(global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// Carries the same startWithLeftWorm Boolean as the plain lava worms delegate and likewise
        /// takes no position.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_LavaWormsController orig_makeB_Robo_LavaWorms(global::RenneVel.EntityFactory self, Boolean startWithLeftWorm);

        /// <summary>
        /// Uses a position parameter rather than a centre, and its return type ends in Core, unlike
        /// the delegate name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_ShieldBotCore orig_makeB_Robo_ShieldBot(global::RenneVel.EntityFactory self, Vector2 position);

        /// <summary>
        /// The large splitter takes a centre, while the medium and small splitters below take a
        /// position. Callers should not assume all three use the same reference point.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_SplitterL orig_makeB_Robo_SplitterL(global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// Same parameter list as the small splitter below. Only the return type tells the two
        /// apart.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_SplitterM orig_makeB_Robo_SplitterM(global::RenneVel.EntityFactory self, Vector2 position);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_Robo_SplitterS orig_makeB_Robo_SplitterS(global::RenneVel.EntityFactory self, Vector2 position);

        /// <summary>
        /// Delegates for E_ entities start with a capital M (MakeE_), while the boss delegates use
        /// makeB_. Renaming either to match the other changes a public type name, which breaks
        /// every reference to it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_AlertDrone orig_MakeE_AlertDrone(global::RenneVel.EntityFactory self, Vector2 position);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_BunnyShuttle orig_MakeE_BunnyShuttle(global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Ghosty orig_MakeE_Ghosty(global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Ghosty_Triggerable orig_MakeE_Ghosty_Triggerable(global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// The direction is an int in degrees, and isBlack is a plain Boolean. Both are passed
        /// straight through with the centre.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_IkarugaLaser orig_MakeE_IkarugaLaser(global::RenneVel.EntityFactory self, Vector2 center, int directionInDegrees, bool isBlack);

        /// <summary>
        /// Has exactly the same parameter list as the plain Ikaruga laser delegate. The two differ
        /// only in their return type, E_IkarugaLaser_Trap.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_IkarugaLaser_Trap orig_MakeE_IkarugaLaser_Trap(global::RenneVel.EntityFactory self, Vector2 center, int directionInDegrees, bool isBlack);

        /// <summary>
        /// Takes both a centre and a starting velocity, the same pair the drill and blob delegates
        /// below use.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_JetSki_Tumbling orig_MakeE_JetSki_Tumbling(global::RenneVel.EntityFactory self, Vector2 center, Vector2 velocity);

        /// <summary>
        /// Five parameters after self. Two are ints, xOffset and moneyWorth, so positional calls
        /// that swap them still compile and silently exchange the values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_JetSki_WithRider orig_MakeE_JetSki_WithRider(
			global::RenneVel.EntityFactory self,
			Vector2 center,
			Boolean rocketLauncher,
			int xOffset,
			int moneyWorth);


        /// <summary>
        /// Mixes types on purpose-named angles: startRotDeg is a float, while MIN_ROT and MAX_ROT
        /// are ints. moveTowardsMax is a separate Boolean.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_LaserTrap orig_MakeE_LaserTrap(
			global::RenneVel.EntityFactory self,
			Vector2 position,
			float startRotDeg,
			Boolean moveTowardsMax,
			int MIN_ROT,
			int MAX_ROT);

        /// <summary>
        /// The rocketLauncher flag exists here, but the robo racer delegate below takes only a
        /// centre, so that choice cannot be passed for the robo version.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RacerBaddie orig_MakeE_RacerBaddie(global::RenneVel.EntityFactory self, Vector2 center, Boolean rocketLauncher);

        /// <summary>
        /// Centre plus velocity, matching the tumbling jet ski and science blob delegates.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboDriller orig_MakeE_RoboDriller(global::RenneVel.EntityFactory self, Vector2 center, Vector2 velocity);

        /// <summary>
        /// Takes a position rather than a centre, like the alert drone and tunnel roof delegates.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboDrone orig_MakeE_RoboDrone(global::RenneVel.EntityFactory self, Vector2 position);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboGhosty orig_MakeE_RoboGhosty(global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboRacerBaddie orig_MakeE_RoboRacerBaddie(global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// Another centre-plus-velocity shape. The two Vector2 parameters share a type, so their
        /// order is not checked by the compiler.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_ScienceBlob orig_MakeE_ScienceBlob(global::RenneVel.EntityFactory self, Vector2 center, Vector2 velocity);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_TunnelRoof orig_MakeE_TunnelRoof(global::RenneVel.EntityFactory self, Vector2 position);
        /// <summary>
        /// Uses a capital M with a WE_ suffix, whereas the WE_ hook delegates further down all
        /// begin with a lowercase makeWE_.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DroneLauncher orig_MakeWE_DroneLauncher(global::RenneVel.EntityFactory self, Vector2 position);

        /// <summary>
        /// From here on the delegates are hook_ shapes. The first parameter is an orig_ delegate
        /// with the same suffix, which a handler invokes to run the factory method's own behaviour.
        /// If the handler never calls it, the caller receives only what the handler returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_SplitterMinion hook_makeE_SplitterMinion(orig_makeE_SplitterMinion orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 velocity);

        /// <summary>
        /// Position plus velocity, the same pair as the splitter minion hook, with a different
        /// return type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_SplitterProjectile hook_makeE_SplitterProjectile(orig_makeE_SplitterProjectile orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 velocity);

        /// <summary>
        /// Takes only a position and no direction, unlike most PB delegates below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_ChainsawBlade hook_makePB_ChainsawBlade(orig_makePB_ChainsawBlade orig, global::RenneVel.EntityFactory self, Vector2 position);

        /// <summary>
        /// Adds a Player instigator after position and direction. This is one of only two PB hooks
        /// here that carry the player who fired.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_ChainsawBase_P1 hook_makePB_Chainsaw_P1(orig_makePB_Chainsaw_P1 orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 direction, global::RenneVel.Player instigator);

        /// <summary>
        /// Identical parameters to the P1 chainsaw hook, returning the P2 type instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_ChainsawBase_P2 hook_makePB_Chainsaw_P2(orig_makePB_Chainsaw_P2 orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 direction, global::RenneVel.Player instigator);

        /// <summary>
        /// Takes damage and size as ints plus a remainVulnerable flag. Damage and size are both
        /// ints, so swapping them compiles without error.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Explosion hook_makePB_Explosion(orig_makePB_Explosion orig,
            global::RenneVel.EntityFactory self,
            Vector2 position,
            int damage,
            int size,
            bool remainVulnerable);

        /// <summary>
        /// Position plus direction is the common player-bullet shape, shared by most PB hooks that
        /// follow.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Flamethrower hook_makePB_Flamethrower(orig_makePB_Flamethrower orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 direction);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Katana hook_makePB_Katana(orig_makePB_Katana orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 direction);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_KatanaReflect hook_makePB_KatanaReflect(orig_makePB_KatanaReflect orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 direction);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Laser hook_makePB_Laser(orig_makePB_Laser orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 direction);

        /// <summary>
        /// Takes no position at all, only a direction, damage and offset. Any placement therefore
        /// has to come from inside the factory method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Melee hook_makePB_Melee(orig_makePB_Melee orig, global::RenneVel.EntityFactory self, Vector2 direction, int damage, int offset);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Mine hook_makePB_Mine(orig_makePB_Mine orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 direction);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Minigun hook_makePB_Minigun(orig_makePB_Minigun orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 direction);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Revolver hook_makePB_Revolver(orig_makePB_Revolver orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 direction);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Rocket hook_makePB_Rocket(orig_makePB_Rocket orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 direction);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Shotgun hook_makePB_Shotgun(orig_makePB_Shotgun orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 direction);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_White hook_makePB_White(orig_makePB_White orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 direction);


        /// <summary>
        /// Named for a lava worm spray but typed to return PE_RockSpray.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PE_RockSpray hook_makePE_LavaWormSpray(orig_makePE_LavaWormSpray orig, global::RenneVel.EntityFactory self, Vector2 center);


        /// <summary>
        /// Robo counterpart of the spray hook above, returning PE_Robo_RockSpray.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PE_Robo_RockSpray hook_makePE_Robo_LavaWormSpray(orig_makePE_Robo_LavaWormSpray orig, global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// Spells out PlayerBullet in the name instead of the PB prefix used elsewhere, yet keeps
        /// the usual position-plus-direction parameters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Homing hook_makePlayerBullet_Homing(orig_makePlayerBullet_Homing orig, global::RenneVel.EntityFactory self, Vector2 position, Vector2 direction);


        /// <summary>
        /// Parameter order is width, height, then centre. The rock spawner hook below puts the
        /// position first, so positional calls cannot be copied between them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BlobSpawner hook_makeWE_BlobSpawner(orig_makeWE_BlobSpawner orig, global::RenneVel.EntityFactory self, int width, int height, Vector2 center);

        /// <summary>
        /// bossNum is a plain int, and flipped is a Boolean placed after it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BossDeco hook_makeWE_BossDeco(orig_makeWE_BossDeco orig,
			global::RenneVel.EntityFactory self,
			Vector2 center,
            int bossNum,
			Boolean flipped);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BossExplosion hook_makeWE_BossExplosion(orig_makeWE_BossExplosion orig, global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BubbleCore_Intro hook_makeWE_BubbleCore_Intro(orig_makeWE_BubbleCore_Intro orig, global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// Adds a float rotation after the centre, unlike the bubble core intro hook above.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BubbleCore_Outro hook_makeWE_BubbleCore_Outro(orig_makeWE_BubbleCore_Outro orig, global::RenneVel.EntityFactory self, Vector2 center, float rotation);

        /// <summary>
        /// Takes only self, so the intro entity is created without any caller-supplied position.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BunnyIntro hook_makeWE_BunnyIntro(orig_makeWE_BunnyIntro orig, global::RenneVel.EntityFactory self);


        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BunnyOutro hook_makeWE_BunnyOutro(orig_makeWE_BunnyOutro orig, global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// Takes only self. The WE_ConveyorTongue it returns is the type the dragon heart delegate
        /// requires as an argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_ConveyorTongue hook_makeWE_ConveyorTongue(orig_makeWE_ConveyorTongue orig, global::RenneVel.EntityFactory self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DragonHeart_Intro hook_makeWE_DragonHeart_Intro(orig_makeWE_DragonHeart_Intro orig, global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DragonHeart_Outro hook_makeWE_DragonHeart_Outro(orig_makeWE_DragonHeart_Outro orig, global::RenneVel.EntityFactory self);

        /// <summary>
        /// Same width, height, centre order as the blob spawner hook.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DrillSpawner hook_makeWE_DrillSpawner(orig_makeWE_DrillSpawner orig, global::RenneVel.EntityFactory self, int width, int height, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_ElectricShieldGenerator hook_makeWE_ElectricShieldGenerator(orig_makeWE_ElectricShieldGenerator orig, global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// destinationY is a single int coordinate passed alongside the Vector2 centre.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_Elevator hook_makeWE_Elevator(orig_makeWE_Elevator orig, global::RenneVel.EntityFactory self, Vector2 center, int destinationY);

        /// <summary>
        /// Takes facingRight and a float bodyRotation, an ordering also used by the helicopter
        /// outro hook below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_Elevator_Outro hook_makeWE_Elevator_Outro(orig_makeWE_Elevator_Outro orig, global::RenneVel.EntityFactory self, Vector2 center, Boolean facingRight, float bodyRotation);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_FourWayBomb hook_makeWE_FourWayBomb(orig_makeWE_FourWayBomb orig, global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// This hook and the waves variant below take only self and return different controller
        /// types.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_GhostyController_Constant hook_makeWE_GhostyController_Constant(orig_makeWE_GhostyController_Constant orig, global::RenneVel.EntityFactory self);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_GhostyController_Waves hook_makeWE_GhostyController_Waves(orig_makeWE_GhostyController_Waves orig, global::RenneVel.EntityFactory self);

        /// <summary>
        /// Centre, a facing flag and a float rotation, in that order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_Helicopter_Outro hook_makeWE_Helicopter_Outro(orig_makeWE_Helicopter_Outro orig, global::RenneVel.EntityFactory self, Vector2 center, Boolean facingRight, float rotation);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_HelpfulArrow hook_makeWE_HelpfulArrow(orig_makeWE_HelpfulArrow orig, global::RenneVel.EntityFactory self, Vector2 position, Boolean facingRight);

        /// <summary>
        /// The rotation is an int in degrees, named rotation_Deg.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_LavaGeyser hook_makeWE_LavaGeyser(orig_makeWE_LavaGeyser orig, global::RenneVel.EntityFactory self, Vector2 position, int rotation_Deg);

        /// <summary>
        /// Three Vector2 parameters in a row: centre, left scythe and right scythe. Any reordering
        /// compiles, so callers must follow this order exactly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_MantisI_Outro hook_makeWE_MantisI_Outro(orig_makeWE_MantisI_Outro orig, global::RenneVel.EntityFactory self,
        Vector2 center,
        Vector2 leftScythePos,
        Vector2 rightScythePos);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_MirrorCore_Intro hook_makeWE_MirrorCore_Intro(orig_makeWE_MirrorCore_Intro orig, global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_MirrorCore_Outro hook_makeWE_MirrorCore_Outro(orig_makeWE_MirrorCore_Outro orig, global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_OpeningDoor hook_makeWE_OpeningDoor(orig_makeWE_OpeningDoor orig, global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_PhysSporeSpawner hook_makeWE_PhysSporeSpawner(orig_makeWE_PhysSporeSpawner orig, global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_RegenPlatform hook_makeWE_RegenPlatform(orig_makeWE_RegenPlatform orig, global::RenneVel.EntityFactory self, Vector2 center);
        
        /// <summary>
        /// Takes a centre, int width and height, and a Vector2 platformVelocity. This is the only
        /// hook here with sizes placed between two Vector2 values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_RegenPlatformArray hook_makeWE_RegenPlatformArray(orig_makeWE_RegenPlatformArray orig, global::RenneVel.EntityFactory self, Vector2 center, int width, int height, Vector2 platformVelocity);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_RivalScene hook_makeWE_RivalScene(orig_makeWE_RivalScene orig, global::RenneVel.EntityFactory self, Vector2 center);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_Rival_Outro hook_makeWE_Rival_Outro(orig_makeWE_Rival_Outro orig, global::RenneVel.EntityFactory self, Vector2 center, Boolean movingRight);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_Robo_Splitter_Outro hook_makeWE_Robo_Splitter_Outro(orig_makeWE_Robo_Splitter_Outro orig, global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        /// Order is position, width, height, which differs from the blob and drill spawner hooks,
        /// where the sizes come first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_RockSpawner hook_makeWE_RockSpawner(orig_makeWE_RockSpawner orig, global::RenneVel.EntityFactory self, Vector2 position, int width, int height);

        /// <summary>
        /// The rotation is an int in degrees. The WE_SecurityButton it returns is the type the
        /// security door hook below takes three of.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_SecurityButton hook_makeWE_SecurityButton(orig_makeWE_SecurityButton orig, global::RenneVel.EntityFactory self, Vector2 position, int rotationDeg);

        /// <summary>
        /// Needs three WE_SecurityButton instances, so the buttons must exist before this is
        /// invoked. The horizontal flag comes last, after all three buttons.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_SecurityDoor hook_makeWE_SecurityDoor(orig_makeWE_SecurityDoor orig, global::RenneVel.EntityFactory self, Vector2 position,
            global::RenneVel.WE_SecurityButton button1, global::RenneVel.WE_SecurityButton button2, global::RenneVel.WE_SecurityButton button3,
            Boolean horizontal);

        /// <summary>
        /// Two float angles follow the centre, rotation then shieldRotation. Both are floats, so
        /// swapping them still compiles.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_ShieldBot_Outro hook_makeWE_ShieldBot_Outro(orig_makeWE_ShieldBot_Outro orig, global::RenneVel.EntityFactory self, Vector2 center, float rotation, float shieldRotation);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_Splitter_Outro hook_makeWE_Splitter_Outro(orig_makeWE_Splitter_Outro orig, global::RenneVel.EntityFactory self, Vector2 center);

        /// <summary>
        ///  Refreshes the active entities
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_RefreshActiveEntities_forUpdating();

        /// <summary>
        /// Like its forUpdating counterpart above, this takes no self parameter and returns
        /// nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void orig_RefreshActiveEntities_forDrawing();

        /// <summary>
        /// The only hook_ delegate here that returns void, so a handler has no entity to hand back.
        /// Skipping the orig call leaves the caller with nothing spawned through it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate void hook_spawnHealth(orig_spawnHealth orig, global::RenneVel.EntityFactory self, Vector2 position);



    }
}
