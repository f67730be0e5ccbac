/*
 * Declares one public delegate type per entity-producing method of global::RenneVel.EntityFactory.
 * Each delegate has the same shape: a callable of the matching orig_ type comes first, then the
 * factory instance as self, then the arguments the factory call carries, and the handler returns
 * the entity the call should yield. A handler can call orig with the incoming arguments or with
 * altered ones, then adjust the result, or it can return a different instance of the same type.
 * The class is static and partial, so these nested types merge with any other declarations of
 * On.RenneVel.EntityFactory. Nothing here holds state or runs code. Each declaration carries
 * EditorBrowsable(Never), which hides it from IntelliSense listings but leaves it fully
 * accessible.
 */
namespace On.RenneVel {
    public static partial class EntityFactory {

        /// <summary>
        /// A handler method must list orig, self, center, facingRight and rotation in exactly this
        /// order and with these types, because delegate binding matches the whole parameter list by
        /// position. Parameter names may differ freely. Vector2 is a struct, so center arrives as a
        /// copy. Changing it inside the handler only affects what the handler later passes to orig,
        /// not the caller's variable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.CHALLENGE_WE_Helicopter_Outro hook_makeCHALLENGE_WE_Helicopter_Outro(orig_makeCHALLENGE_WE_Helicopter_Outro orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, bool facingRight, float rotation);

        /// <summary>
        /// inLight follows center. A handler that forwards it to orig must keep that order.
        /// Dropping or swapping the arguments would no longer match the orig_ signature the
        /// delegate declares.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DO_Chandelier hook_makeDO_Chandelier(orig_makeDO_Chandelier orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, bool inLight);

        /// <summary>
        /// Only a position is supplied after self, so center is the only input a handler can vary
        /// before calling orig. Any value assignable to WE_DO_Egg satisfies the return type,
        /// including one of a derived class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DO_Egg hook_makeDO_Egg(orig_makeDO_Egg orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// The parameter list has the same layout as hook_makeDO_Egg's, but C# never treats two
        /// delegate types as interchangeable because their signatures look alike. A hook_makeDO_Egg
        /// instance cannot be assigned here without wrapping it in a new delegate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DO_Server hook_makeDO_Server(orig_makeDO_Server orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// velocity is a full Vector2 with no separate speed argument. Compare
        /// hook_makeEB_LaserBullet below, which carries both, so code shared between the two
        /// delegates cannot assume the same inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_BazookaShot hook_makeEB_BazookaShot(orig_makeEB_BazookaShot orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// isBlack is the last argument. A handler that wants a fixed value can pass a constant in
        /// that slot when it calls orig, instead of forwarding the value it received.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_BotShot hook_makeEB_BotShot(orig_makeEB_BotShot orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 direction, bool isBlack);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_BouncyLaser hook_makeEB_BouncyLaser(orig_makeEB_BouncyLaser orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 direction);

        /// <summary>
        /// The list holds center alone, as do EB_ElectricShield, EB_Explosion and
        /// EB_RivalMine_Explosion below. Each is still a separate delegate type, so a handler
        /// registered for one does not cover the others.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_DrillerBlast hook_makeEB_DrillerBlast(orig_makeEB_DrillerBlast orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// EleMinigunShot and HeliMinigunShot below both take center and direction and return
        /// different types. A single generic handler body can serve both only through two separate
        /// delegate instances.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_EleMinigunShot hook_makeEB_EleMinigunShot(orig_makeEB_EleMinigunShot orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 direction);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_ElectricShield hook_makeEB_ElectricShield(orig_makeEB_ElectricShield orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_Explosion hook_makeEB_Explosion(orig_makeEB_Explosion orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_GunBullet hook_makeEB_GunBullet(orig_makeEB_GunBullet orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// velocity and speed reach orig as independent values. Scaling the vector leaves speed
        /// unchanged unless the handler also changes the int, and the reverse holds too. For
        /// example, doubling velocity while forwarding speed as received changes only the vector
        /// the factory gets.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_Hairball hook_makeEB_Hairball(orig_makeEB_Hairball orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity, int speed);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_HeliMinigunShot hook_makeEB_HeliMinigunShot(orig_makeEB_HeliMinigunShot orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 direction);

        /// <summary>
        /// This delegate calls its int moveSpeed where its neighbours say speed. Binding ignores
        /// names, so a handler may call it speed; the position after direction is what decides
        /// which value it gets.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_LaserBubble_Laser hook_makeEB_LaserBubble_Laser(orig_makeEB_LaserBubble_Laser orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 direction, int moveSpeed);

        /// <summary>
        /// This delegate carries velocity plus an int speed, like the Lava and Robo bullet
        /// delegates that follow. All of them take the int last, after the Vector2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_LaserBullet hook_makeEB_LaserBullet(orig_makeEB_LaserBullet orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity, int speed);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_LavaBullet hook_makeEB_LavaBullet(orig_makeEB_LavaBullet orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity, int speed);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_LavaWormBullet hook_makeEB_LavaWormBullet(orig_makeEB_LavaWormBullet orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity, int speed);

        /// <summary>
        /// The L and S energy-ball delegates, here and at the next declaration, have identical
        /// argument lists but return EB_MantisI_EnergyBallL and EB_MantisI_EnergyBallS
        /// respectively. Registering a handler for one leaves the other untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_MantisI_EnergyBallL hook_makeEB_MantisI_EnergyBallL(orig_makeEB_MantisI_EnergyBallL orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 direction);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_MantisI_EnergyBallS hook_makeEB_MantisI_EnergyBallS(orig_makeEB_MantisI_EnergyBallS orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 direction);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_MiniLaser hook_makeEB_MiniLaser(orig_makeEB_MiniLaser orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 direction);

        /// <summary>
        /// Four arguments follow self: center, velocity, speed and yellow. A handler that alters
        /// only yellow still has to forward the other three unchanged to orig, or the entity is
        /// built from different inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_OrganicBullet hook_makeEB_OrganicBullet(orig_makeEB_OrganicBullet orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity, int speed, bool yellow);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RacerBazooka hook_makeEB_RacerBazooka(orig_makeEB_RacerBazooka orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// The list holds only center, so a handler has no velocity or direction to adjust. The
        /// returned EB_RivalMine_Explosion is the only other thing it can change.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RivalMine_Explosion hook_makeEB_RivalMine_Explosion(orig_makeEB_RivalMine_Explosion orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RivalPistol hook_makeEB_RivalPistol(orig_makeEB_RivalPistol orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// center and velocity are the only inputs. Any difference between this delegate and
        /// hook_makeEB_RivalPistol lies in the orig type and the return type, not in the arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RivalSword_Reflected hook_makeEB_RivalSword_Reflected(orig_makeEB_RivalSword_Reflected orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RoboEnergyBall hook_makeEB_RoboEnergyBall(orig_makeEB_RoboEnergyBall orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity, int speed);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RoboGrenade hook_makeEB_RoboGrenade(orig_makeEB_RoboGrenade orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity, int speed);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_RoboLaser hook_makeEB_RoboLaser(orig_makeEB_RoboLaser orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 direction, int speed);

        /// <summary>
        /// The Robo_ bazooka delegates, here and at the next declaration, take center and velocity
        /// just as hook_makeEB_BazookaShot and hook_makeEB_RacerBazooka do above. Each pair still
        /// needs separate handlers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_Robo_BazookaShot hook_makeEB_Robo_BazookaShot(orig_makeEB_Robo_BazookaShot orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.EB_Robo_RacerBazooka hook_makeEB_Robo_RacerBazooka(orig_makeEB_Robo_RacerBazooka orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// The delegate returns E_Barrel, yet its arguments match the EB_ projectile delegates, so
        /// argument shape alone does not tell the E_ and EB_ groups apart.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Barrel hook_makeE_Barrel(orig_makeE_Barrel orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// Color is a struct like Vector2, so color is copied into the handler. weight is a float
        /// and lifeTimer an int, and both must be forwarded in that order.
        /// hook_makeE_Robo_BattalionProjectile further down has the same list and returns
        /// E_Robo_BattalionProjectile.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_BattalionProjectile hook_makeE_BattalionProjectile(orig_makeE_BattalionProjectile orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity, Microsoft.Xna.Framework.Color color, float weight, int lifeTimer);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_BouncyBall hook_makeE_BouncyBall(orig_makeE_BouncyBall orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// center plus the bool exploding is also the list for E_Floater, E_RoboCell_Chaser and
        /// E_RoboCell_Floater. A handler that forces exploding must be registered on each of those
        /// types separately.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Cell hook_makeE_Cell(orig_makeE_Cell orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, bool exploding);

        /// <summary>
        /// The vector is named position here, not center as in most delegates above. The delegate
        /// does not say which point either name refers to, so a handler should forward the value it
        /// received rather than convert between the two.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_EleArcingBomb hook_makeE_EleArcingBomb(orig_makeE_EleArcingBomb orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// dropCenter is an int, not a Vector2. A handler that computes it in floating point must
        /// convert it before calling orig, and a plain cast to int truncates, so 12.9f becomes 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_EleBarrageShot hook_makeE_EleBarrageShot(orig_makeE_EleBarrageShot orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position, int dropCenter);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Floater hook_makeE_Floater(orig_makeE_Floater orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, bool exploding);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_GradiusBall hook_makeE_GradiusBall(orig_makeE_GradiusBall orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// The flier and chaser delegates, here and at the next declaration, each take only
        /// position. The Lava, Robo and RobotFlier variants further down share the same
        /// single-argument layout.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_GuppyFlier hook_makeE_GuppyFlier(orig_makeE_GuppyFlier orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_GuppyFlierChaser hook_makeE_GuppyFlierChaser(orig_makeE_GuppyFlierChaser orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Guppy_PreBoss hook_makeE_Guppy_PreBoss(orig_makeE_Guppy_PreBoss orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_HeliBomb hook_makeE_HeliBomb(orig_makeE_HeliBomb orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_HeliMissile hook_makeE_HeliMissile(orig_makeE_HeliMissile orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// The delegate name has no underscore between Helicopter and BGHelper, but the return type
        /// is E_Helicopter_BGHelper. A search by the type name will not find this declaration.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Helicopter_BGHelper hook_makeE_HelicopterBGHelper(orig_makeE_HelicopterBGHelper orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Helicopter_PreBoss hook_makeE_Helicopter_PreBoss(orig_makeE_Helicopter_PreBoss orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// Two delegates cover E_HitBox. This one takes parent, width and height. The next adds a
        /// trailing bool invincible, and each name ends in its parameter types so the two overloads
        /// stay distinct. A handler must pick the delegate whose list it matches.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_HitBox hook_makeE_HitBox_Enemy_int_int(orig_makeE_HitBox_Enemy_int_int orig, global::RenneVel.EntityFactory self, global::RenneVel.Enemy parent, int width, int height);

        /// <summary>
        /// This is the four-argument overload. A handler for it does not run for calls routed
        /// through hook_makeE_HitBox_Enemy_int_int, so changing hit boxes everywhere needs both
        /// delegates.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_HitBox hook_makeE_HitBox_Enemy_int_int_bool(orig_makeE_HitBox_Enemy_int_int_bool orig, global::RenneVel.EntityFactory self, global::RenneVel.Enemy parent, int width, int height, bool invincible);

        /// <summary>
        /// direction is an int, not the bool facingRight used in
        /// hook_makeCHALLENGE_WE_Helicopter_Outro. The same int direction appears in the
        /// KittyHairball and RoboKitty_Grenade delegates below.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_KittyBarrel hook_makeE_KittyBarrel(orig_makeE_KittyBarrel orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position, int direction);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_KittyHairball hook_makeE_KittyHairball(orig_makeE_KittyHairball orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position, int direction);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_KittyNormal hook_makeE_KittyNormal(orig_makeE_KittyNormal orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The four bounds arrive in the order ARENA_MIN_X, ARENA_MIN_Y, ARENA_MAX_X, ARENA_MAX_Y,
        /// so each minimum is followed by the other axis's minimum. All four are ints, so swapping
        /// them still compiles and silently hands orig the wrong limits.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_LaserBubble hook_makeE_LaserBubble(orig_makeE_LaserBubble orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity, int ARENA_MIN_X, int ARENA_MIN_Y, int ARENA_MAX_X, int ARENA_MAX_Y);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_LavaBall hook_makeE_LavaBall(orig_makeE_LavaBall orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_LavaBurrower hook_makeE_LavaBurrower(orig_makeE_LavaBurrower orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_LavaFlier hook_makeE_LavaFlier(orig_makeE_LavaFlier orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_MantisI_PreBoss hook_makeE_MantisI_PreBoss(orig_makeE_MantisI_PreBoss orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_NormalBubble hook_makeE_NormalBubble(orig_makeE_NormalBubble orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// scripted is the only bool. A handler can pass it through unchanged or substitute its own
        /// value when calling orig.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_PhysSpore hook_makeE_PhysSpore(orig_makeE_PhysSpore orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, bool scripted);

        /// <summary>
        /// This is the only delegate here whose arguments after self include no vector. Its four
        /// ints arrive as MIN_X, MAX_X, MIN_Y, MAX_Y, with each axis's min and max together. That
        /// differs from hook_makeE_LaserBubble, so code reused between them must reorder the
        /// values.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RivalAirstrike hook_makeE_RivalAirstrike(orig_makeE_RivalAirstrike orig, global::RenneVel.EntityFactory self, int MIN_X, int MAX_X, int MIN_Y, int MAX_Y);

        /// <summary>
        /// Both vectors are positions: center and targetPosition. Neither is a velocity, so logic
        /// written for the center-plus-velocity delegates above does not carry over.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RivalMine hook_makeE_RivalMine(orig_makeE_RivalMine orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 targetPosition);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RivalRocket hook_makeE_RivalRocket(orig_makeE_RivalRocket orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity);

        /// <summary>
        /// E_RivalSword takes center and velocity. The reflected sword projectile has its own
        /// delegate, hook_makeEB_RivalSword_Reflected, which a handler here does not cover.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RivalSword hook_makeE_RivalSword(orig_makeE_RivalSword orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboBurrower hook_makeE_RoboBurrower(orig_makeE_RoboBurrower orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboCell_Chaser hook_makeE_RoboCell_Chaser(orig_makeE_RoboCell_Chaser orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, bool exploding);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboCell_Floater hook_makeE_RoboCell_Floater(orig_makeE_RoboCell_Floater orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, bool exploding);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboGuppyFlier hook_makeE_RoboGuppyFlier(orig_makeE_RoboGuppyFlier orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboKitty_Grenade hook_makeE_RoboKitty_Grenade(orig_makeE_RoboKitty_Grenade orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position, int direction);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboKitty_Normal hook_makeE_RoboKitty_Normal(orig_makeE_RoboKitty_Normal orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboLavaFlier hook_makeE_RoboLavaFlier(orig_makeE_RoboLavaFlier orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RoboSquid hook_makeE_RoboSquid(orig_makeE_RoboSquid orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The argument list and order match hook_makeE_BattalionProjectile exactly: center,
        /// velocity, color, weight, lifeTimer. Only the orig type and the return type differ.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_BattalionProjectile hook_makeE_Robo_BattalionProjectile(orig_makeE_Robo_BattalionProjectile orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, Microsoft.Xna.Framework.Vector2 velocity, Microsoft.Xna.Framework.Color color, float weight, int lifeTimer);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_Guppy_PreBoss hook_makeE_Robo_Guppy_PreBoss(orig_makeE_Robo_Guppy_PreBoss orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        /// <summary>
        /// The three Robo_ShieldBot delegates here mirror the ShieldBot ones near the end. The
        /// dummy and shield take position, and the missile adds velocity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_ShieldBotDummy hook_makeE_Robo_ShieldBotDummy(orig_makeE_Robo_ShieldBotDummy orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_ShieldBotMissile hook_makeE_Robo_ShieldBotMissile(orig_makeE_Robo_ShieldBotMissile orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 velocity);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_ShieldBotShield hook_makeE_Robo_ShieldBotShield(orig_makeE_Robo_ShieldBotShield orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The splitter minion and projectile delegates, here and at the next declaration, both
        /// take position and velocity and differ only in the type they return.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_SplitterMinion hook_makeE_Robo_SplitterMinion(orig_makeE_Robo_SplitterMinion orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 velocity);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_Robo_SplitterProjectile hook_makeE_Robo_SplitterProjectile(orig_makeE_Robo_SplitterProjectile orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 velocity);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RobotFlier hook_makeE_RobotFlier(orig_makeE_RobotFlier orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The three rock delegates, here and at the next two declarations, take a single position
        /// each. Handling all rock sizes needs three registrations.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RockL hook_makeE_RockL(orig_makeE_RockL orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RockM hook_makeE_RockM(orig_makeE_RockM orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_RockS hook_makeE_RockS(orig_makeE_RockS orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The set-piece lava flier takes center, unlike hook_makeE_LavaFlier, which names its
        /// vector position.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_SetPieceLavaFlier hook_makeE_SetPieceLavaFlier(orig_makeE_SetPieceLavaFlier orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_ShieldBotDummy hook_makeE_ShieldBotDummy(orig_makeE_ShieldBotDummy orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The missile is the only ShieldBot delegate that takes a velocity. The dummy and shield
        /// delegates around it take position alone.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_ShieldBotMissile hook_makeE_ShieldBotMissile(orig_makeE_ShieldBotMissile orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position, Microsoft.Xna.Framework.Vector2 velocity);

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_ShieldBotShield hook_makeE_ShieldBotShield(orig_makeE_ShieldBotShield orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 position);

        /// <summary>
        /// The final delegate pairs center with the bool movingRight. A handler flipping it passes
        /// the negated value to orig, and center still has to be forwarded first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_SpikedWall hook_makeE_SpikedWall(orig_makeE_SpikedWall orig, global::RenneVel.EntityFactory self, Microsoft.Xna.Framework.Vector2 center, bool movingRight);

    }
}
