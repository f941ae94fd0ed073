/*
 * Keeps a process-wide registry of source-to-target mapping definitions, keyed by the two type
 * names, plus a separate set of mapping names. CreateMap stores a MemberInjection that the caller
 * then configures fluently. Map later looks it up by the same type pair and applies it to a
 * target, taking a fresh target from the IoC kernel when none is given. AssertConfigurationIsValid
 * runs each stored injection's own check.
 */
using System;
using System.Collections.Generic;
using PrilaVia.Utils.IoC;
using Omu.ValueInjecter;

namespace PrilaVia.Utils.Mapping
{
    public static class Mapper
    {
        /// <summary>
        /// Keyed by GetKey, so each source/target type pair holds at most one injection; access is
        /// guarded by locking this dictionary itself, while the name set uses lockObject.
        /// </summary>
        private static readonly Dictionary<string, IMemberInjection> registeredInjections = new Dictionary<string, IMemberInjection>();
        private static readonly HashSet<string> registeredMappings = new HashSet<string>();
        private static readonly object lockObject = new object();

        /// <summary>
        /// Determines whether the specified Mapping was not yet registered and performs a thread save registration.
        /// </summary>
        /// <param name="mapping">Name of the mapping.</param>
        /// <returns>
        /// 	<c>true</c> if this instance can register the mapping specified; otherwise, <c>false</c>.
        /// </returns>
        public static bool TryRegister(string mapping)
        {
            lock (lockObject)
            {
                if (registeredMappings.Contains(mapping))
                    return false;

                registeredMappings.Add(mapping);
                return true;
            }
        }

        public static MemberInjection<TSource, TTarget> CreateMap<TSource, TTarget>() where TTarget : class
        {
            var key = GetKey<TSource, TTarget>();
            var injection = new MemberInjection<TSource, TTarget>();
            lock (registeredInjections)
            {
                // Dictionary.Add throws ArgumentException if a map for this type pair already
                // exists, so CreateMap succeeds only once per pair.
                registeredInjections.Add(key, injection);
            }
            return injection;
        }

        public static TTarget Map<TSource, TTarget>(TSource source)
        {
            // The target instance is resolved from the IoC kernel, so TTarget must be registered
            // there.
            return Map(source, IoC.IoC.Kernel.Get<TTarget>());
        }

        public static TTarget Map<TSource, TTarget>(TSource source, TTarget target)
        {
            var key = GetKey<TSource, TTarget>();

            IMemberInjection injection;
            bool found;
            lock (registeredInjections)
            {
                found = registeredInjections.TryGetValue(key, out injection);
            }

            if (found)
                return (TTarget)target.InjectFrom(injection, source);

            throw new NotSupportedException($"No Injection found for {typeof(TSource)} to {typeof(TTarget)}");

        }

        public static MemberInjection<TSource, TTarget> GetInjection<TSource, TTarget>() where TTarget : class
        {
            var key = GetKey<TSource, TTarget>();

            lock (registeredInjections)
            {
                if (registeredInjections.TryGetValue(key, out var injection))
                    return (MemberInjection<TSource, TTarget>)injection;
            }
            return null;
        }

        public static void AssertConfigurationIsValid()
        {
            foreach (var injection in registeredInjections.Values)
            {
                injection.AssertConfigurationIsValid();
            }
        }

        private static string GetKey<TSource, TTarget>()
        {
            // Uses each type's full name, e.g. Order and OrderDto in namespace Shop give
            // "Shop.Order:Shop.OrderDto".
            return typeof(TSource) + ":" + typeof(TTarget);
        }
    }
}
