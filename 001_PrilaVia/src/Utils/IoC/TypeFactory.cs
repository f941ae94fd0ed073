using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PrilaVia.Utils.IoC
{
    /// <summary>
    /// Factory for type creation
    /// </summary>
    public class TypeFactory
    {
        /// <summary>
        /// Type cache
        /// </summary>
        private static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>();

        /// <summary>
        /// Type cache.
        /// Type name is key
        /// Type instance is value.
        /// </summary>
        public static Dictionary<string, Type> TypeCache
        {
            // This static cache is shared by every instance and can be changed through this
            // property.
            get
            {
                return typeCache;
            }
        }

        /// <summary>
        /// Returns new instance of type for given type name
        /// </summary>
        /// <param name="typeName">Full type name</param>
        /// <returns>Instance of type identified by given name</returns>
        public object Create(string typeName)
        {
            // 1) Just in the case: Quick search for primitives and standard types
            var result = CreateQuickType(typeName);
            // Known names return a boxed default (zero, false or empty string) and never reach
            // Activator or the type search.
            if (result != null)
            {
                return result;
            }

            // 2) Search the type in assemblies
            return Activator.CreateInstance(this.GetType(typeName));
        }

        /// <summary>
        /// Returns new instance of given type
        /// </summary>
        /// <param name="type">Type to create</param>
        /// <returns>Instance for given type</returns>
        public object Create(Type type)
        {
            // 1) Just in the case: Quick search for primitives and standard types
            object result = CreateQuickType(type.FullName);
            if (result != null)
            {
                return result;
            }

            // 2) Full searching for given type and its instance.
            if (type.IsListType() && type.IsInterface && type.IsGenericType)
            {
                // Activator cannot instantiate an interface, so a generic list interface gets
                // List<T> with the same type arguments, e.g. IList<int> yields new List<int>().
                result = Activator.CreateInstance(typeof(List<>).MakeGenericType(type.GetGenericArguments()));
            }
            else
            {
                // Needs a value type or a public parameterless constructor; string would fail
                // here, which is one reason known names are answered above.
                result = Activator.CreateInstance(type);
            }

            return result;
        }

        /// <summary>
        /// Finds type for given type name.
        /// </summary>
        /// <param name="typeName">Short form (e.g. string) or full type name</param>
        /// <returns>Type for given type name</returns>
        public Type GetType(string typeName)
        {
            // 1) Just in the case: Quick search for primitives and standard types
            var quickType = FindQuickType(typeName);
            // Built-in names are answered before the cache, so they are never stored in it.
            if (quickType != default(Type))
            {
                return quickType;
            }

            Type result;

            // 2) Check existing cache
            if (TypeCache.TryGetValue(typeName, out result))
            {
                return result;
            }

            // 3) Full searching for given type name.
            // The type name can be a short name (e.g. string) or value from value provider (assembly name and type name)
            result = Type.GetType(typeName) ?? FindType(typeName, AppDomain.CurrentDomain.GetAssemblies());
            // A name that no assembly resolves is stored as null, so later calls return null from
            // the cache without searching again, even after more assemblies are loaded.
            TypeCache.Add(typeName, result);
            return result;
        }

        /// <summary>
        /// Finds quickly specified type name of C# type (or "equivalent" like "String")
        /// </summary>
        /// <param name="typeName">Type name</param>
        /// <returns>Known type or undefined</returns>
        private static Type FindQuickType(string typeName)
        {
            // Matching is case-sensitive and exact: "String" is accepted but "Int32" is not. A
            // null name matches no case and yields null. This list must stay in step with
            // CreateQuickType.
            switch (typeName)
            {
                case "System.Byte":
                case "byte":
                    return typeof(Byte);
                case "System.SByte":
                case "sbyte":
                    return typeof(SByte);
                case "System.Int16":
                case "short":
                    return typeof(Int16);
                case "System.Int32":
                case "int":
                    return typeof(Int32);
                case "long":
                case "System.Int64":
                    return typeof(Int64);
                case "System.UInt16":
                case "ushort":
                    return typeof(UInt16);
                case "uint":
                case "System.UInt32":
                    return typeof(UInt32);
                case "ulong":
                case "System.UInt64":
                    return typeof(UInt64);
                case "float":
                case "System.Single":
                    return typeof(Single);
                case "System.Double":
                case "double":
                    return typeof(Double);
                case "System.Decimal":
                case "decimal":
                    return typeof(Decimal);
                case "System.Char":
                case "char":
                    return typeof(Char);
                case "bool":
                case "System.Boolean":
                    return typeof(Boolean);
                case "System.String":
                case "string":
                case "String":
                    return typeof(String);
            }

            return null;
        }

        /// <summary>
        /// Creates quickly specified object for standard C# type name (or "equivalent" like "String")
        /// Unknown object retuns "null".
        /// </summary>
        /// <param name="typeName">Type name</param>
        /// <returns>Instance for known type or null</returns>
        private static object CreateQuickType(string typeName)
        {
            // Keep these cases identical to FindQuickType so Create and GetType agree on which
            // names are built in.
            switch (typeName)
            {
                case "System.Byte":
                case "byte":
                    return (byte)0;
                case "System.SByte":
                case "sbyte":
                    return (sbyte)0;
                case "System.Int16":
                case "short":
                    return (short)0;
                case "System.Int32":
                case "int":
                    return 0;
                case "long":
                case "System.Int64":
                    return (long)0;
                case "System.UInt16":
                case "ushort":
                    return (ushort)0;
                case "uint":
                case "System.UInt32":
                    return (uint)0;
                case "ulong":
                case "System.UInt64":
                    return (ulong)0;
                case "float":
                case "System.Single":
                    return (float)0;
                case "System.Double":
                case "double":
                    return (double)0;
                case "System.Decimal":
                case "decimal":
                    return decimal.Zero;
                case "System.Char":
                case "char":
                    return (char)0;
                case "bool":
                case "System.Boolean":
                    return false;
                case "System.String":
                case "string":
                case "String":
                    return string.Empty;
            }

            return null;
        }

        /// <summary>
        /// Find type in given assemblies
        /// </summary>
        /// <param name="type">Type to find</param>
        /// <param name="assemblies">Assemblies with type</param>
        /// <returns>Found type</returns>
        private static Type FindType(string type, IEnumerable<Assembly> assemblies)
        {
            // The first assembly, in load order, that defines the full name wins; null when none
            // does.
            return assemblies.Select(a => a.GetType(type)).FirstOrDefault(result => result != default(Type));
        }
    }
}
