/*
 * Declares a set of public delegate types, each shaped as a call to an EntityFactory creation
 * routine: the factory instance comes first as an explicit parameter named self, followed by that
 * routine's arguments, and the return type is the entity the routine yields. Because the instance
 * travels as an ordinary argument, a value of one of these delegates can stand for a call on any
 * EntityFactory, so code can receive it, hold it and invoke it later with the same or altered
 * arguments. Every declaration carries EditorBrowsable(Never), which only hides it from editor
 * completion lists; it stays public and callable. The delegates share no state and require no call
 * order.
 */
namespace On.RenneVel {
    public static partial class EntityFactory {
        /// <summary>
        /// The argument order is self, center, movingRight, so the Vector2 must come before the
        /// bool, as in (factory, new Vector2(100, 50), true). Vector2 is a struct and is passed by
        /// value, so the callee cannot change the caller's copy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_SpikedWall orig_makeE_SpikedWall(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool movingRight);
        /// <summary>
        /// This delegate and the projectile delegate below have the identical list (self, position,
        /// velocity), yet they are separate delegate types. C# will not assign one to the other
        /// without wrapping, because delegate types do not convert just because their signatures
        /// match.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_SplitterMinion orig_makeE_SplitterMinion(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 velocity);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.E_SplitterProjectile orig_makeE_SplitterProjectile(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 velocity);
        /// <summary>
        /// Unlike most bullet shapes here, this one takes only a position and no direction, so a
        /// caller holding an aiming vector cannot pass it through this delegate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_ChainsawBlade orig_makePB_ChainsawBlade(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);
        /// <summary>
        /// The P1 and P2 delegates share the list (self, position, direction, instigator) and
        /// differ only in return type. The Player argument is a reference, so the bullet can be
        /// linked to the exact player object passed in.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_ChainsawBase_P1 orig_makePB_Chainsaw_P1(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_ChainsawBase_P2 orig_makePB_Chainsaw_P2(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction, global::RenneVel.Player instigator);
        /// <summary>
        /// The order is position, damage, size, remainVulnerable. Damage and size are both int, so
        /// swapping them still compiles: (f, pos, 3, 40, false) and (f, pos, 40, 3, false) pass
        /// different values with no type error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Explosion orig_makePB_Explosion(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, int damage, int size, bool remainVulnerable);
        /// <summary>
        /// From Flamethrower through White, every delegate except Melee uses (self, position,
        /// direction), so only the return type tells them apart. A handler written for one will not
        /// bind to another without conversion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Flamethrower orig_makePB_Flamethrower(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Katana orig_makePB_Katana(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_KatanaReflect orig_makePB_KatanaReflect(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Laser orig_makePB_Laser(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction);
        /// <summary>
        /// Melee has no position at all and takes direction, damage, offset instead. The two ints
        /// sit side by side, so their order must be kept exactly, since the compiler cannot catch a
        /// swap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Melee orig_makePB_Melee(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 direction, int damage, int offset);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Mine orig_makePB_Mine(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Minigun orig_makePB_Minigun(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Revolver orig_makePB_Revolver(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Rocket orig_makePB_Rocket(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Shotgun orig_makePB_Shotgun(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_White orig_makePB_White(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction);
        /// <summary>
        /// The return type is PE_RockSpray, not a type carrying the LavaWormSpray name, so a call
        /// through this delegate hands back a PE_RockSpray reference. Only a center position is
        /// supplied.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PE_RockSpray orig_makePE_LavaWormSpray(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        /// <summary>
        /// As with the delegate above, the return type is PE_Robo_RockSpray rather than a type
        /// named after the Robo_LavaWormSpray routine, and the only argument besides self is
        /// center.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PE_Robo_RockSpray orig_makePE_Robo_LavaWormSpray(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        /// <summary>
        /// Homing has the same (self, position, direction) list as the bullet delegates above but
        /// is a distinct type. The list is not interchangeable with them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.PlayerBullet_Homing orig_makePlayerBullet_Homing(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::Microsoft.Xna.Framework.Vector2 direction);
        /// <summary>
        /// Here width and height come before center. The rock spawner delegate instead puts
        /// position first and the sizes after it, so copying arguments from one spawner call to the
        /// other needs reordering.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BlobSpawner orig_makeWE_BlobSpawner(global::RenneVel.EntityFactory self, int width, int height, global::Microsoft.Xna.Framework.Vector2 center);
        /// <summary>
        /// The order is center, bossNum, flipped. bossNum is a plain int passed through unchanged,
        /// so this shape sets no range on it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BossDeco orig_makeWE_BossDeco(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, int bossNum, bool flipped);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BossExplosion orig_makeWE_BossExplosion(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BubbleCore_Intro orig_makeWE_BubbleCore_Intro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        /// <summary>
        /// Compared with the Intro delegate above, the Outro adds one float rotation after center.
        /// That makes them distinct types even apart from their return types.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BubbleCore_Outro orig_makeWE_BubbleCore_Outro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, float rotation);
        /// <summary>
        /// Only self is taken, so every call through this delegate passes the same arguments apart
        /// from the factory instance. The delegates for ConveyorTongue, DragonHeart_Outro and both
        /// GhostyController variants have the same self-only shape.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BunnyIntro orig_makeWE_BunnyIntro(global::RenneVel.EntityFactory self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_BunnyOutro orig_makeWE_BunnyOutro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_ConveyorTongue orig_makeWE_ConveyorTongue(global::RenneVel.EntityFactory self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DragonHeart_Intro orig_makeWE_DragonHeart_Intro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DragonHeart_Outro orig_makeWE_DragonHeart_Outro(global::RenneVel.EntityFactory self);
        /// <summary>
        /// DrillSpawner repeats the BlobSpawner order width, height, center. The two ints are
        /// adjacent, so a swapped width and height would compile unnoticed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_DrillSpawner orig_makeWE_DrillSpawner(global::RenneVel.EntityFactory self, int width, int height, global::Microsoft.Xna.Framework.Vector2 center);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_ElectricShieldGenerator orig_makeWE_ElectricShieldGenerator(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        /// <summary>
        /// destinationY is an int while center is a Vector2 of floats, so a float target coordinate
        /// must be converted before it is passed, and any fraction is lost.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_Elevator orig_makeWE_Elevator(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, int destinationY);
        /// <summary>
        /// The order is center, facingRight, bodyRotation. The Helicopter_Outro delegate further
        /// down has the same parameter types in the same order but is a separate type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_Elevator_Outro orig_makeWE_Elevator_Outro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool facingRight, float bodyRotation);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_FourWayBomb orig_makeWE_FourWayBomb(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_GhostyController_Constant orig_makeWE_GhostyController_Constant(global::RenneVel.EntityFactory self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_GhostyController_Waves orig_makeWE_GhostyController_Waves(global::RenneVel.EntityFactory self);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_Helicopter_Outro orig_makeWE_Helicopter_Outro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool facingRight, float rotation);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_HelpfulArrow orig_makeWE_HelpfulArrow(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, bool facingRight);
        /// <summary>
        /// rotation_Deg is an int, so only whole-degree angles can be passed, for example 90 rather
        /// than 90.5. The security button delegate below also takes an int angle, named
        /// rotationDeg.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_LavaGeyser orig_makeWE_LavaGeyser(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, int rotation_Deg);
        /// <summary>
        /// The three Vector2 arguments are center, leftScythePos, rightScythePos in that order.
        /// Swapping the two scythe positions compiles without complaint, so callers must keep left
        /// before right.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_MantisI_Outro orig_makeWE_MantisI_Outro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, global::Microsoft.Xna.Framework.Vector2 leftScythePos, global::Microsoft.Xna.Framework.Vector2 rightScythePos);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_MirrorCore_Intro orig_makeWE_MirrorCore_Intro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_MirrorCore_Outro orig_makeWE_MirrorCore_Outro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_OpeningDoor orig_makeWE_OpeningDoor(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_PhysSporeSpawner orig_makeWE_PhysSporeSpawner(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_RegenPlatform orig_makeWE_RegenPlatform(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        /// <summary>
        /// The order is center, width, height, platformVelocity. The Vector2 velocity is copied in
        /// by value, so changing the caller's vector afterwards does not alter the value already
        /// passed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_RegenPlatformArray orig_makeWE_RegenPlatformArray(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, int width, int height, global::Microsoft.Xna.Framework.Vector2 platformVelocity);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_RivalScene orig_makeWE_RivalScene(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_Rival_Outro orig_makeWE_Rival_Outro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, bool movingRight);
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_Robo_Splitter_Outro orig_makeWE_Robo_Splitter_Outro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        /// <summary>
        /// RockSpawner places position before width and height, unlike the Blob and Drill spawners,
        /// which put the sizes first. Arguments must follow this order when built for this
        /// delegate.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_RockSpawner orig_makeWE_RockSpawner(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, int width, int height);
        /// <summary>
        /// rotationDeg is a whole-degree int. The WE_SecurityButton this delegate returns is the
        /// same type the security door delegate below takes three of.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_SecurityButton orig_makeWE_SecurityButton(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, int rotationDeg);
        /// <summary>
        /// The three buttons are WE_SecurityButton references, the type returned through the
        /// delegate above, so results of that call can be passed straight in. The horizontal flag
        /// comes last, after all three buttons.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_SecurityDoor orig_makeWE_SecurityDoor(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position, global::RenneVel.WE_SecurityButton button1, global::RenneVel.WE_SecurityButton button2, global::RenneVel.WE_SecurityButton button3, bool horizontal);
        /// <summary>
        /// rotation and shieldRotation are two adjacent floats after center. Their order must be
        /// kept, because the compiler cannot tell them apart.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_ShieldBot_Outro orig_makeWE_ShieldBot_Outro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center, float rotation, float shieldRotation);
        /// <summary>
        /// Only center is supplied. The Robo_Splitter_Outro delegate above has the same (self,
        /// center) shape but a different return type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate global::RenneVel.WE_Splitter_Outro orig_makeWE_Splitter_Outro(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 center);
        /// <summary>
        /// spawnHealth is the only delegate here that returns void, so a call through it yields no
        /// entity to keep or inspect. Any effect of the call has to be observed through other
        /// means.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public delegate void orig_spawnHealth(global::RenneVel.EntityFactory self, global::Microsoft.Xna.Framework.Vector2 position);
    }
}
