/*
 * Declares delegate types that describe calls on a RenneVel.EntityFactory instance. Each one takes
 * that factory as its first parameter, `self`, then a fixed list of arguments, and returns an
 * object of a RenneVel type. Because the caller passes `self`, one delegate value can run against
 * any factory instance it is handed. The types sit inside a static class that has the same simple
 * name as the factory, in a namespace that ends in RenneVel. That is why every type reference is
 * written with global::, so it reaches the top-level RenneVel and Microsoft.Xna.Framework
 * namespaces and not the enclosing ones. Nothing here holds state: the types only fix the shape of
 * each call.
 */
namespace On.RenneVel
{
    using global::System;
    using global::System.ComponentModel;
    using global::RenneVel;
    using global::Microsoft.Xna.Framework;

    public static partial class EntityFactory
    {
        /// <summary>
        /// EditorBrowsable(Never) hides this type from code completion in referencing projects, but
        /// it stays fully usable when compiling and at run time. The same holds for every delegate
        /// below. The delegate name ends in ShieldBot while the return type is B_ShieldBotCore, so
        /// search by the delegate name rather than by the returned type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_ShieldBotCore orig_makeB_ShieldBot(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// This splitter variant names its Vector2 `center`, while the M and S variants below name
        /// theirs `position`. Arguments bind by position, so the different names change nothing at
        /// the call site.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_SplitterL orig_makeB_SplitterL(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Vector2 is a struct and is passed by value. Any change the invoked code makes to
        /// `position` is not seen in the caller's variable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_SplitterM orig_makeB_SplitterM(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The three B_Splitter delegates have the same parameter list and differ only in return
        /// type. C# delegate types are never implicitly convertible to one another, so a value of
        /// one cannot be stored in a variable of another.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_SplitterS orig_makeB_SplitterS(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// This is the only delegate in the file whose sole parameter is `self`. Invoking it needs
        /// nothing beyond a factory instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.B_TestBoss orig_makeB_TestBoss(global::RenneVel.EntityFactory self);

        /// <summary>
        /// Here two ints come before the Vector2, unlike most delegates in this file, where the
        /// vector comes first. A call with (factory, 32, 16, pos) binds width 32 and height 16.
        /// Swapping the two ints still compiles and silently exchanges the dimensions.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BlockingVolume orig_makeBlockingVolume(global::RenneVel.EntityFactory self, int width, int height, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The CHALLENGE_B_ delegates mirror the B_ ones earlier in this file in name and
        /// parameters. They are still separate types because their return types differ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_Battalion orig_makeCHALLENGE_B_Battalion(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// The parameter list is just `self` and a Vector2 `center`, the most common shape in this
        /// file.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_BubbleCore orig_makeCHALLENGE_B_BubbleCore(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// The shape matches the delegate above. Only the return type tells the two apart.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_BunnyRockette orig_makeCHALLENGE_B_BunnyRockette(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// `facingRight` follows `center`. The same pair opens the CHALLENGE_WE_Helicopter_Outro
        /// delegate further down, which adds a float after it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_Helicopter orig_makeCHALLENGE_B_Helicopter(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool facingRight);

        /// <summary>
        /// The delegate name ends in Controller, matching its return type, unlike the LavaWorms
        /// delegate that follows.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_LaserBotsController orig_makeCHALLENGE_B_LaserBotsController(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// There is no Vector2 here: the only argument after `self` is a bool. The delegate name
        /// ends in LavaWorms while the returned type is CHALLENGE_B_LavaWormsController.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_LavaWormsController orig_makeCHALLENGE_B_LavaWorms(global::RenneVel.EntityFactory self, bool startWithLeftWorm);

        /// <summary>
        /// Takes `self` and a `center` vector only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_Rival orig_makeCHALLENGE_B_Rival(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// As with the non-challenge ShieldBot delegate, the name stops at ShieldBot while the
        /// return type adds Core.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_ShieldBotCore orig_makeCHALLENGE_B_ShieldBot(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The challenge splitters repeat the B_ splitter pattern: L takes `center`, while M and S
        /// take `position`.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_SplitterL orig_makeCHALLENGE_B_SplitterL(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// The signature is identical to the S variant below apart from the return type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_SplitterM orig_makeCHALLENGE_B_SplitterM(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// This is the last of the six splitter delegates. Each is a distinct type, even where
        /// parameters match exactly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_B_SplitterS orig_makeCHALLENGE_B_SplitterS(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The delegate name reads HelicopterBGHelper without an underscore, while the return type
        /// has Helicopter_BGHelper. The same mismatch recurs for the non-challenge helper further
        /// down.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_E_Helicopter_BGHelper orig_makeCHALLENGE_E_HelicopterBGHelper(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// The three arguments after `self` bind in order: `center`, `facingRight`, then the float
        /// `rotation`. A call with (factory, pos, true, 0f) passes facingRight true and rotation 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_WE_Helicopter_Outro orig_makeCHALLENGE_WE_Helicopter_Outro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool facingRight, float rotation);

        /// <summary>
        /// The delegate name drops the WE_ prefix that the return type WE_DO_Chandelier carries.
        /// `inLight` is the only flag.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DO_Chandelier orig_makeDO_Chandelier(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool inLight);

        /// <summary>
        /// Same one-vector shape as the other DO_ delegates, differing only in return type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DO_Egg orig_makeDO_Egg(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Takes `self` and a `center` vector, like the Egg delegate above.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DO_Server orig_makeDO_Server(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// `center` and `velocity` are both Vector2. Passing them in the wrong order compiles
        /// without complaint and binds the velocity vector as the center.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_BazookaShot orig_makeEB_BazookaShot(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// The bool `isBlack` comes last, after the `direction` vector. No other delegate in this
        /// file takes a flag by that name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_BotShot orig_makeEB_BotShot(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 direction, bool isBlack);

        /// <summary>
        /// Uses `direction` rather than `velocity`. The signature itself says nothing about whether
        /// the vector's length matters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_BouncyLaser orig_makeEB_BouncyLaser(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 direction);

        /// <summary>
        /// Takes a `center` vector only, like the explosion delegates.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_DrillerBlast orig_makeEB_DrillerBlast(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Has the same (center, direction) list as the HeliMinigunShot delegate. The two still
        /// cannot be assigned to each other.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_EleMinigunShot orig_makeEB_EleMinigunShot(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 direction);

        /// <summary>
        /// Takes a `center` vector only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_ElectricShield orig_makeEB_ElectricShield(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Same shape as the RivalMine_Explosion delegate; only the return type differs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_Explosion orig_makeEB_Explosion(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Takes a `velocity` vector but no separate speed, unlike the Hairball and LaserBullet
        /// delegates that follow.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_GunBullet orig_makeEB_GunBullet(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Both a `velocity` vector and an int `speed` are passed. The signature alone does not fix
        /// how the two are combined.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_Hairball orig_makeEB_Hairball(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity, int speed);

        /// <summary>
        /// Has the same parameter list as the EleMinigunShot delegate; only the return type
        /// differs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_HeliMinigunShot orig_makeEB_HeliMinigunShot(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 direction);

        /// <summary>
        /// The int is named `moveSpeed` here, while similar delegates call it `speed`. Only its
        /// position in the list matters to a caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_LaserBubble_Laser orig_makeEB_LaserBubble_Laser(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 direction, int moveSpeed);

        /// <summary>
        /// The (center, velocity, speed) list is shared with the LavaBullet, LavaWormBullet,
        /// RoboEnergyBall and RoboGrenade delegates.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_LaserBullet orig_makeEB_LaserBullet(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity, int speed);

        /// <summary>
        /// Same three arguments as LaserBullet, bound in the same order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_LavaBullet orig_makeEB_LavaBullet(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity, int speed);

        /// <summary>
        /// Same three arguments again. The return type is the only thing that tells this delegate
        /// apart.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_LavaWormBullet orig_makeEB_LavaWormBullet(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity, int speed);

        /// <summary>
        /// The L and S MantisI energy-ball delegates both take (center, direction) and differ only
        /// in return type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_MantisI_EnergyBallL orig_makeEB_MantisI_EnergyBallL(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 direction);

        /// <summary>
        /// A caller holding the L delegate cannot pass it where this one is expected, despite the
        /// identical parameters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_MantisI_EnergyBallS orig_makeEB_MantisI_EnergyBallS(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 direction);

        /// <summary>
        /// Takes (center, direction) with no speed value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_MiniLaser orig_makeEB_MiniLaser(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 direction);

        /// <summary>
        /// Four arguments after `self`, in this order: center, velocity, speed, yellow. A call with
        /// (factory, c, v, 3, true) binds speed 3 and yellow true.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_OrganicBullet orig_makeEB_OrganicBullet(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity, int speed, bool yellow);

        /// <summary>
        /// Same (center, velocity) shape as BazookaShot. The Robo_RacerBazooka delegate further
        /// down repeats it again.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RacerBazooka orig_makeEB_RacerBazooka(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Takes only `center`, like the Explosion delegate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RivalMine_Explosion orig_makeEB_RivalMine_Explosion(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// The Rival pistol and reflected-sword delegates share (center, velocity).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RivalPistol orig_makeEB_RivalPistol(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Same shape as the pistol delegate above, kept as a distinct type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RivalSword_Reflected orig_makeEB_RivalSword_Reflected(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Takes `velocity` plus an int `speed`, like RoboGrenade below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RoboEnergyBall orig_makeEB_RoboEnergyBall(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity, int speed);

        /// <summary>
        /// Identical parameter list to RoboEnergyBall.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RoboGrenade orig_makeEB_RoboGrenade(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity, int speed);

        /// <summary>
        /// Unlike the two Robo delegates above, this one takes a `direction` vector with its speed,
        /// not a velocity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RoboLaser orig_makeEB_RoboLaser(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 direction, int speed);

        /// <summary>
        /// The Robo_ bazooka delegates repeat the (center, velocity) shape of the non-Robo ones.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_Robo_BazookaShot orig_makeEB_Robo_BazookaShot(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Repeats the RacerBazooka parameters, with a different return type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_Robo_RacerBazooka orig_makeEB_Robo_RacerBazooka(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Takes (center, velocity) like the shot delegates, though its return type has the E_
        /// prefix.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Barrel orig_makeE_Barrel(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Five arguments after `self`: center, velocity, a Color, a float `weight` and an int
        /// `lifeTimer`. Color is a struct, so it is copied in just like the vectors. The
        /// Robo_BattalionProjectile delegate has the identical list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_BattalionProjectile orig_makeE_BattalionProjectile(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity, global::Microsoft.Xna.Framework.Color color, float weight, int lifeTimer);

        /// <summary>
        /// Takes a `center` vector only.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_BouncyBall orig_makeE_BouncyBall(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// The `exploding` flag after `center` also appears in the Floater and both RoboCell
        /// delegates.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Cell orig_makeE_Cell(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool exploding);

        /// <summary>
        /// Names its first vector `position` rather than `center`. The binding is positional either
        /// way.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_EleArcingBomb orig_makeE_EleArcingBomb(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// `dropCenter` is an int, not a Vector2. Passing a vector here does not compile.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_EleBarrageShot orig_makeE_EleBarrageShot(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, int dropCenter);

        /// <summary>
        /// Same (center, exploding) list as the Cell delegate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Floater orig_makeE_Floater(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool exploding);

        /// <summary>
        /// Takes (center, velocity), both Vector2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_GradiusBall orig_makeE_GradiusBall(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// The GuppyFlier and GuppyFlierChaser delegates both take a single `position` vector.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_GuppyFlier orig_makeE_GuppyFlier(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Same shape as GuppyFlier; only the return type differs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_GuppyFlierChaser orig_makeE_GuppyFlierChaser(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// PreBoss delegates here take `center`, not `position`.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Guppy_PreBoss orig_makeE_Guppy_PreBoss(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Takes only `center`, unlike the HeliMissile delegate below, which also takes a velocity.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_HeliBomb orig_makeE_HeliBomb(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Takes (position, velocity).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_HeliMissile orig_makeE_HeliMissile(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Delegate name and return type differ by an underscore, as with the challenge helper
        /// delegate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Helicopter_BGHelper orig_makeE_HelicopterBGHelper(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Takes a single `center` vector.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Helicopter_PreBoss orig_makeE_Helicopter_PreBoss(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Two delegates return E_HitBox. Delegate type names must be unique within a class, so
        /// each name ends with its parameter types. This one takes an Enemy `parent` and two ints,
        /// width before height.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_HitBox orig_makeE_HitBox_Enemy_int_int(global::RenneVel.EntityFactory self, global::RenneVel.Enemy parent, int width, int height);

        /// <summary>
        /// This adds a trailing bool `invincible`. Choosing the suffix _Enemy_int_int_bool over
        /// _Enemy_int_int picks the four-argument shape.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_HitBox orig_makeE_HitBox_Enemy_int_int_bool(global::RenneVel.EntityFactory self, global::RenneVel.Enemy parent, int width, int height, bool invincible);

        /// <summary>
        /// `direction` is an int here, not a vector. The KittyHairball and RoboKitty_Grenade
        /// delegates take it the same way.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_KittyBarrel orig_makeE_KittyBarrel(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, int direction);

        /// <summary>
        /// Same (position, int direction) list as KittyBarrel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_KittyHairball orig_makeE_KittyHairball(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, int direction);

        /// <summary>
        /// Takes a single `position` vector.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_KittyNormal orig_makeE_KittyNormal(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Six arguments after `self`: center, velocity, then four ints bound in the order
        /// ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_LaserBubble orig_makeE_LaserBubble(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity, int ARENA_MIN_X, int ARENA_MIN_Y, int ARENA_MAX_X, int ARENA_MAX_Y);

        /// <summary>
        /// Takes (center, velocity).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_LavaBall orig_makeE_LavaBall(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Takes a single `position` vector.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_LavaBurrower orig_makeE_LavaBurrower(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Takes `position`, while the SetPieceLavaFlier delegate further down takes `center`.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_LavaFlier orig_makeE_LavaFlier(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Same single-`center` shape as the other PreBoss delegates.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_MantisI_PreBoss orig_makeE_MantisI_PreBoss(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Takes (center, velocity), matching LavaBall.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_NormalBubble orig_makeE_NormalBubble(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// The bool `scripted` follows `center`. No other delegate in this file has that flag.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_PhysSpore orig_makeE_PhysSpore(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool scripted);

        /// <summary>
        /// The bounds here bind in the order MIN_X, MAX_X, MIN_Y, MAX_Y, not LaserBubble's
        /// min-min-max-max order. Passing (0, 0, 320, 180) meant in LaserBubble's order gives MIN_X
        /// 0, MAX_X 0, MIN_Y 320 and MAX_Y 180. That still compiles, because all four are ints.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RivalAirstrike orig_makeE_RivalAirstrike(global::RenneVel.EntityFactory self, int MIN_X, int MAX_X, int MIN_Y, int MAX_Y);

        /// <summary>
        /// Both arguments are Vector2, `center` then `targetPosition`. Reversing them compiles.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RivalMine orig_makeE_RivalMine(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 targetPosition);

        /// <summary>
        /// The Rival rocket and sword delegates share (center, velocity).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RivalRocket orig_makeE_RivalRocket(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Same list as RivalRocket, with a distinct return type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RivalSword orig_makeE_RivalSword(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Takes a single `position` vector.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboBurrower orig_makeE_RoboBurrower(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The RoboCell delegates repeat the (center, exploding) list of Cell and Floater.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboCell_Chaser orig_makeE_RoboCell_Chaser(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool exploding);

        /// <summary>
        /// Same list as RoboCell_Chaser.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboCell_Floater orig_makeE_RoboCell_Floater(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool exploding);

        /// <summary>
        /// The Robo flier delegates each take only `position`.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboGuppyFlier orig_makeE_RoboGuppyFlier(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Takes an int `direction`, like the Kitty delegates.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboKitty_Grenade orig_makeE_RoboKitty_Grenade(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, int direction);

        /// <summary>
        /// Takes a single `position` vector.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboKitty_Normal orig_makeE_RoboKitty_Normal(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Same shape as LavaFlier.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboLavaFlier orig_makeE_RoboLavaFlier(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Takes a single `position` vector.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboSquid orig_makeE_RoboSquid(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Identical argument list to BattalionProjectile: center, velocity, color, weight,
        /// lifeTimer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_BattalionProjectile orig_makeE_Robo_BattalionProjectile(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 velocity, global::Microsoft.Xna.Framework.Color color, float weight, int lifeTimer);

        /// <summary>
        /// Takes `center`, like the other PreBoss delegates.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_Guppy_PreBoss orig_makeE_Robo_Guppy_PreBoss(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// The three Robo_ShieldBot delegates parallel the ShieldBot dummy, missile and shield
        /// delegates at the end of this file.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_ShieldBotDummy orig_makeE_Robo_ShieldBotDummy(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The missile delegates are the only ShieldBot ones taking a second vector, `velocity`.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_ShieldBotMissile orig_makeE_Robo_ShieldBotMissile(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Takes a single `position` vector.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_ShieldBotShield orig_makeE_Robo_ShieldBotShield(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Minion and projectile both take (position, velocity).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_SplitterMinion orig_makeE_Robo_SplitterMinion(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Same list as Robo_SplitterMinion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_SplitterProjectile orig_makeE_Robo_SplitterProjectile(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Takes a single `position` vector.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RobotFlier orig_makeE_RobotFlier(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The RockL, RockM and RockS delegates all take one `position` vector. Only their return
        /// types keep them apart.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RockL orig_makeE_RockL(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Same shape as RockL.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RockM orig_makeE_RockM(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// This is the smallest of the three rock delegates by name; its shape is unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RockS orig_makeE_RockS(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Uses `center` where the plain LavaFlier delegate uses `position`. Both are a single
        /// Vector2.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_SetPieceLavaFlier orig_makeE_SetPieceLavaFlier(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Takes a single `position` vector, matching Robo_ShieldBotDummy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_ShieldBotDummy orig_makeE_ShieldBotDummy(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// Takes (position, velocity), like Robo_ShieldBotMissile.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_ShieldBotMissile orig_makeE_ShieldBotMissile(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Takes a single `position` vector, like Robo_ShieldBotShield.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_ShieldBotShield orig_makeE_ShieldBotShield(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);
    }
}
