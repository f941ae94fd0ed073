/*
 * Keeps a process-wide registry of ValueInjecter member injections, one per source/target type
 * pair. A pair must first be registered with CreateMap before Map or GetInjection can use it. Map
 * injects either into a TTarget resolved from the IoC kernel or into a target the caller supplies.
 * A separate set of names lets callers run one-time setup through TryRegister. The injection
 * dictionary is locked on itself, and the name set is locked on lockObject.
 */
using System;
using System.Collections.Generic;
using PrilaVia.Utils.IoC;
using Omu.ValueInjecter;

namespace PrilaVia.Utils.Mapping {
    public static class Mapper {
        /// <summary>
        /// Keyed by GetKey's "source:target" string; each value is the MemberInjection&lt;TSource,
        /// TTarget&gt; that CreateMap created for that pair.
        /// </summary>
        private static readonly Dictionary<string, IMemberInjection> registeredInjections
            = new Dictionary<string, IMemberInjection>();

        private static readonly HashSet<string> registeredMappings
            = new HashSet<string>();

        private static readonly object lockObject = new object();

        /// <summary>
        /// Returns true only the first time a given name is seen, so callers can run one-time
        /// setup.
        /// </summary>
        public static bool TryRegister(string mapping) {
            lock (lockObject) {
                if (registeredMappings.Contains(mapping)) {
                    return false;
                }

                registeredMappings.Add(mapping);
                return true;
            }
        }

        public static MemberInjection<TSource, TTarget> CreateMap<TSource, TTarget>() where TTarget : class {
            var key = GetKey<TSource, TTarget>();
            var injection = new MemberInjection<TSource, TTarget>();
            // Add throws on a second map for the same type pair.
            lock (registeredInjections) {
                registeredInjections.Add(key, injection);
            }
            return injection;
        }

        public static TTarget Map<TSource, TTarget>(TSource source) {
            // Obtains the target instance from the IoC kernel, so TTarget must be resolvable
            // there.
            return Map<TSource, TTarget>(source, IoC.IoC.Kernel.Get<TTarget>());
        }

        public static TTarget Map<TSource, TTarget>(TSource source, TTarget target) {
            var key = GetKey<TSource, TTarget>();
            IMemberInjection memberInjection;
            bool found;
            lock (registeredInjections) {
                found = registeredInjections.TryGetValue(key, out memberInjection);
            }
            if (found) {
                // InjectFrom copies the members of source into target as the registered injection
                // directs, then returns target, which is cast back to TTarget.
                return (TTarget)target.InjectFrom(memberInjection, source);
            }

            throw new NotSupportedException($"No Injection found for {typeof(TSource)} to {typeof(TTarget)}");
        }

        public static MemberInjection<TSource, TTarget> GetInjection<TSource, TTarget>() where TTarget : class {
            var key = GetKey<TSource, TTarget>();
            IMemberInjection memberInjection;
            lock (registeredInjections) {
                if (registeredInjections.TryGetValue(key, out memberInjection)) {
                    // This cast holds because CreateMap stores exactly a MemberInjection<TSource,
                    // TTarget> under this key. An unregistered pair yields null here, whereas Map
                    // throws.
                    return (MemberInjection<TSource, TTarget>)memberInjection;
                }
            }

            return null;
        }

        public static void AssertConfigurationIsValid() {
            // Asks each registered injection in turn to check its own configuration.
            foreach (var injection in registeredInjections.Values) {
                injection.AssertConfigurationIsValid();
            }
        }

        private static string GetKey<TSource, TTarget>() {
            // Type.ToString gives the namespace-qualified name, so types that share a short name
            // in different namespaces still get distinct keys.
            return typeof(TSource) + ":" + typeof(TTarget);
        }
    }
}
