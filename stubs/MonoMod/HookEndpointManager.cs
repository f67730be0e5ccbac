// Stands in for MonoMod.RuntimeDetour.HookGen.HookEndpointManager (legacy MonoMod.RuntimeDetour):
// On hooks detour a method, IL hooks rewrite its instructions; both are applied with Harmony.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Reflection.Emit;
using HarmonyLib;
using MonoMod.Cil;

namespace MonoMod.RuntimeDetour.HookGen
{
    /// <summary>
    /// Keeps one endpoint per hooked method, holding its On hooks and IL manipulators. The first On
    /// hook installs a Harmony prefix that runs the hooks newest first, each handed an orig
    /// delegate that runs the next older hook and finally the method itself. Each IL change removes
    /// the transpiler and, if any manipulators remain, reapplies it over all of them. Unlike
    /// MonoMod's HookEndpointManager, this stub raises no OnAdd, OnRemove, OnModify or OnUnmodify
    /// events that could cancel a change.
    /// </summary>
    public static class HookEndpointManager
    {
        private class Endpoint
        {
            public MethodBase Method;
            public List<Delegate> Hooks = new List<Delegate>();
            public List<Delegate> Manipulators = new List<Delegate>();
            public Func<object[], object> Original;
        }

        // One link of a hook chain: Index is the hook it runs, -1 the method as it was.
        private class Chain
        {
            public Endpoint Endpoint;
            public Delegate[] Hooks;
            public int Index;

            public object Invoke(object[] args)
            {
                if (Index < 0)
                {
                    Endpoint.Original ??= MakeOriginal(Endpoint.Method);
                    bypass = Endpoint.Method;
                    try
                    {
                        return Endpoint.Original(args);
                    }
                    finally
                    {
                        bypass = null;
                    }
                }
                Delegate hook = Hooks[Index];
                object[] call = new object[args.Length + 1];
                call[0] = Cached(origFactories, hook.GetType(), MakeOrigFactory)(new Chain { Endpoint = Endpoint, Hooks = Hooks, Index = Index - 1 });
                args.CopyTo(call, 1);
                return Cached(hookInvokers, hook.GetType(), MakeHookInvoker)(hook, call);
            }
        }

        private static readonly Harmony harmony = new Harmony("MonoMod.RuntimeDetour.HookGen");
        private static readonly HarmonyMethod prefix = new HarmonyMethod(typeof(HookEndpointManager).GetMethod(nameof(Prefix), BindingFlags.NonPublic | BindingFlags.Static));
        private static readonly HarmonyMethod prefixVoid = new HarmonyMethod(typeof(HookEndpointManager).GetMethod(nameof(PrefixVoid), BindingFlags.NonPublic | BindingFlags.Static));
        private static readonly HarmonyMethod transpiler = new HarmonyMethod(typeof(HookEndpointManager).GetMethod(nameof(Transpiler), BindingFlags.NonPublic | BindingFlags.Static));
        private static readonly Dictionary<MethodBase, Endpoint> endpoints = new Dictionary<MethodBase, Endpoint>();
        private static readonly Dictionary<Type, Func<Chain, Delegate>> origFactories = new Dictionary<Type, Func<Chain, Delegate>>();
        private static readonly Dictionary<Type, Func<Delegate, object[], object>> hookInvokers = new Dictionary<Type, Func<Delegate, object[], object>>();

        // The method whose next call on this thread is orig: it runs as it was.
        [ThreadStatic]
        private static MethodBase bypass;

        public static void Add<T>(MethodBase method, Delegate hookDelegate) where T : Delegate
        {
            Endpoint endpoint = GetEndpoint(method);
            endpoint.Hooks.Add(hookDelegate);
            if (endpoint.Hooks.Count == 1)
            {
                harmony.Patch(method, prefix: method is MethodInfo info && info.ReturnType != typeof(void) ? prefix : prefixVoid);
            }
        }

        public static void Remove<T>(MethodBase method, Delegate hookDelegate) where T : Delegate
        {
            Endpoint endpoint = GetEndpoint(method);
            int index = endpoint.Hooks.LastIndexOf(hookDelegate);
            if (index < 0)
            {
                return;
            }
            endpoint.Hooks.RemoveAt(index);
            if (endpoint.Hooks.Count == 0)
            {
                harmony.Unpatch(method, HarmonyPatchType.Prefix, harmony.Id);
            }
        }

        public static void Modify<T>(MethodBase method, Delegate callback) where T : Delegate
        {
            Endpoint endpoint = GetEndpoint(method);
            endpoint.Manipulators.Add(callback);
            Retranspile(endpoint);
        }

        public static void Unmodify<T>(MethodBase method, Delegate callback)
        {
            Endpoint endpoint = GetEndpoint(method);
            int index = endpoint.Manipulators.LastIndexOf(callback);
            if (index < 0)
            {
                return;
            }
            endpoint.Manipulators.RemoveAt(index);
            Retranspile(endpoint);
        }

        private static Endpoint GetEndpoint(MethodBase method)
        {
            if (!endpoints.TryGetValue(method, out Endpoint endpoint))
            {
                endpoint = new Endpoint { Method = method };
                endpoints.Add(method, endpoint);
            }
            return endpoint;
        }

        private static void Retranspile(Endpoint endpoint)
        {
            harmony.Unpatch(endpoint.Method, HarmonyPatchType.Transpiler, harmony.Id);
            if (endpoint.Manipulators.Count > 0)
            {
                harmony.Patch(endpoint.Method, transpiler: transpiler);
            }
        }

        private static bool PrefixVoid(MethodBase __originalMethod, object __instance, object[] __args)
        {
            object result = null;
            return Prefix(__originalMethod, __instance, __args, ref result);
        }

        private static bool Prefix(MethodBase __originalMethod, object __instance, object[] __args, ref object __result)
        {
            if (bypass == __originalMethod)
            {
                bypass = null;
                return true;
            }
            Endpoint endpoint = endpoints[__originalMethod];
            Delegate[] hooks = endpoint.Hooks.ToArray();
            object[] args = __originalMethod.IsStatic ? __args : __args.Prepend(__instance).ToArray();
            __result = new Chain { Endpoint = endpoint, Hooks = hooks, Index = hooks.Length - 1 }.Invoke(args);
            return false;
        }

        private static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instructions, MethodBase original)
        {
            ILContext il = new ILContext(instructions.ToList());
            foreach (ILContext.Manipulator manipulator in endpoints[original].Manipulators)
            {
                manipulator(il);
            }
            return il.Instrs;
        }

        private static V Cached<V>(Dictionary<Type, V> cache, Type type, Func<Type, V> make)
        {
            if (!cache.TryGetValue(type, out V value))
            {
                value = make(type);
                cache.Add(type, value);
            }
            return value;
        }

        // Calls the method without virtual dispatch: args hold self first for instance methods.
        private static Func<object[], object> MakeOriginal(MethodBase method)
        {
            List<Type> types = method.GetParameters().Select(p => p.ParameterType).ToList();
            if (!method.IsStatic)
            {
                types.Insert(0, method.DeclaringType);
            }
            DynamicMethod dynamicMethod = new DynamicMethod("orig_" + method.Name, typeof(object), new[] { typeof(object[]) }, typeof(HookEndpointManager).Module, true);
            ILGenerator il = dynamicMethod.GetILGenerator();
            for (int i = 0; i < types.Count; i++)
            {
                il.Emit(OpCodes.Ldarg_0);
                il.Emit(OpCodes.Ldc_I4, i);
                il.Emit(OpCodes.Ldelem_Ref);
                il.Emit(OpCodes.Unbox_Any, types[i]);
            }
            Type returnType = typeof(void);
            if (method is ConstructorInfo constructor)
            {
                il.Emit(OpCodes.Call, constructor);
            }
            else
            {
                il.Emit(OpCodes.Call, (MethodInfo)method);
                returnType = ((MethodInfo)method).ReturnType;
            }
            if (returnType == typeof(void))
            {
                il.Emit(OpCodes.Ldnull);
            }
            else if (returnType.IsValueType)
            {
                il.Emit(OpCodes.Box, returnType);
            }
            il.Emit(OpCodes.Ret);
            return dynamicMethod.CreateDelegate<Func<object[], object>>();
        }

        // For a hook_X type: makes the orig_X delegate that runs the rest of the chain.
        private static Func<Chain, Delegate> MakeOrigFactory(Type hookType)
        {
            Type origType = hookType.GetMethod("Invoke").GetParameters()[0].ParameterType;
            MethodInfo invoke = origType.GetMethod("Invoke");
            ParameterExpression chain = Expression.Parameter(typeof(Chain));
            ParameterExpression[] parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            Expression body = Expression.Call(chain, typeof(Chain).GetMethod(nameof(Chain.Invoke)),
                Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object)))));
            if (invoke.ReturnType != typeof(void))
            {
                body = Expression.Convert(body, invoke.ReturnType);
            }
            return Expression.Lambda<Func<Chain, Delegate>>(Expression.Lambda(origType, body, parameters), chain).Compile();
        }

        private static Func<Delegate, object[], object> MakeHookInvoker(Type hookType)
        {
            MethodInfo invoke = hookType.GetMethod("Invoke");
            ParameterExpression hook = Expression.Parameter(typeof(Delegate));
            ParameterExpression args = Expression.Parameter(typeof(object[]));
            Expression body = Expression.Invoke(Expression.Convert(hook, hookType),
                invoke.GetParameters().Select((p, i) => Expression.Convert(Expression.ArrayIndex(args, Expression.Constant(i)), p.ParameterType)));
            body = invoke.ReturnType == typeof(void) ? Expression.Block(body, Expression.Constant(null)) : Expression.Convert(body, typeof(object));
            return Expression.Lambda<Func<Delegate, object[], object>>(body, hook, args).Compile();
        }
    }
}
