using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace PrilaVia.Utils
{
    public static class TypeExtensions
    {
        /// <summary>
        /// True for types that are lists: arrays, IList and the generic list types and interfaces.
        /// </summary>
        public static bool IsListType(this Type type)
        {
            if (type.IsArray || typeof(IList).IsAssignableFrom(type))
                return true;
            var lists = new[] { typeof(IList<>), typeof(ICollection<>), typeof(IEnumerable<>), typeof(List<>) };
            return type.IsGenericType && lists.Contains(type.GetGenericTypeDefinition());
        }
    }
}
