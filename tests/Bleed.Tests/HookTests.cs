/*
 * Checks the generated On and IL hook events against a small game method. On hooks wrap the
 * original and nest inside each other, IL hooks rewrite its instructions, and removing a hook
 * restores the earlier behaviour. The last test subscribes a do-nothing handler to every hook
 * event in the hook assembly, to show that each one resolves to a game method. Each test adds and
 * removes its hooks within the same method, so no hook leaks into another test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using HarmonyLib;
using Microsoft.Xna.Framework.Input;
using MonoMod.Cil;
using RenneVel;
using Xunit;

namespace Bleed.Tests
{
    public class HookTests
    {
        /// <summary>
        /// A default GamePadState has no buttons pressed, so without hooks this returns false.
        /// </summary>
        private static bool aDown()
        {
            return MIRIZOInputerHelper.IsButtonDown(MIRIZOInput_Button.A, new GamePadState());
        }

        [Fact]
        public void OnHooksChainLastOutermostAndStopWhenRemoved()
        {
            List<string> calls = new List<string>();
            On.RenneVel.MIRIZOInputerHelper.hook_IsButtonDown inner = (orig, button, gps) =>
            {
                calls.Add("inner");
                return !orig(button, gps);
            };
            On.RenneVel.MIRIZOInputerHelper.hook_IsButtonDown outer = (orig, button, gps) =>
            {
                calls.Add("outer");
                return orig(button, gps);
            };
            // The hook added last runs first: outer calls orig, which is inner, and inner flips
            // the original false to true, giving the order outer, then inner.
            On.RenneVel.MIRIZOInputerHelper.IsButtonDown += inner;
            On.RenneVel.MIRIZOInputerHelper.IsButtonDown += outer;
            Assert.True(aDown());
            Assert.Equal(new[] { "outer", "inner" }, calls);

            On.RenneVel.MIRIZOInputerHelper.IsButtonDown -= inner;
            // With inner removed, outer passes the original false straight through.
            Assert.False(aDown());
            On.RenneVel.MIRIZOInputerHelper.IsButtonDown -= outer;
            calls.Clear();
            Assert.False(aDown());
            // The empty list shows that a removed hook is no longer called at all.
            Assert.Empty(calls);
        }

        [Fact]
        public void ILHookRewritesMethodUntilRemoved()
        {
            ILContext.Manipulator alwaysDown = il =>
            {
                // The body becomes just push 1 and return, so the method answers true for any
                // input.
                il.Instrs.Clear();
                il.Instrs.Add(new CodeInstruction(OpCodes.Ldc_I4_1));
                il.Instrs.Add(new CodeInstruction(OpCodes.Ret));
            };
            IL.RenneVel.MIRIZOInputerHelper.IsButtonDown += alwaysDown;
            // The result is taken while the hook is installed, and the hook is removed before
            // asserting, so a failed assert cannot leave it in place.
            bool rewritten = aDown();
            IL.RenneVel.MIRIZOInputerHelper.IsButtonDown -= alwaysDown;
            Assert.True(rewritten);
            Assert.False(aDown());
        }

        // Subscribing fails when an event's lookup finds no game method (or the method cannot be hooked).
        [Fact]
        public void EveryHookEventFindsItsGameMethod()
        {
            List<string> failed = new List<string>();
            IEnumerable<Type> hookClasses = typeof(On.RenneVel.Game1).Assembly.GetTypes()
                .Where(t => t.Namespace != null && (t.Namespace.StartsWith("On.") || t.Namespace.StartsWith("IL.")));
            foreach (Type hookClass in hookClasses)
            {
                foreach (EventInfo hookEvent in hookClass.GetEvents(BindingFlags.Public | BindingFlags.Static))
                {
                    MethodInfo invoke = hookEvent.EventHandlerType.GetMethod("Invoke");
                    // Hook delegate types differ for each method, so expression trees build a
                    // delegate of each event's exact type that returns the default of its return
                    // type.
                    ParameterExpression[] parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
                    Delegate noOp = Expression.Lambda(hookEvent.EventHandlerType, Expression.Default(invoke.ReturnType), parameters).Compile();
                    try
                    {
                        // Static events take a null target, and subscribing then at once
                        // unsubscribing leaves no hook installed.
                        hookEvent.AddEventHandler(null, noOp);
                        hookEvent.RemoveEventHandler(null, noOp);
                    }
                    catch (Exception e)
                    {
                        // AddEventHandler called by reflection wraps the subscriber's exception,
                        // so the inner exception carries the useful message.
                        failed.Add(hookClass.FullName + "." + hookEvent.Name + ": " + (e.InnerException ?? e).Message);
                    }
                }
            }
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }
    }
}
