/*
 * Sequence helpers: one finds the position of the first match, the other cuts a sequence into runs
 * of adjacent elements.
 */
using System;
using System.Collections.Generic;

namespace TellaLin.Wpf.Common.UI.Utils
{
    public static class LinqExtensions
    {
        /// <summary>
        /// Returns the zero-based position of the first item for which comparer is true, and stops
        /// enumerating there. Returns -1 for no match or an empty source.
        /// </summary>
        public static int FindIndex<T>(this IEnumerable<T> sourceList, Func<T, bool> comparer)
        {
            var index = 0;
            foreach (var item in sourceList)
            {
                if (comparer(item))
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        /// <summary>
        /// Starts a new group whenever splitOn(previous, next) is true. With 1,2,3,7,8 and
        /// (a,b)=&gt;b-a&gt;1 it yields [1,2,3] then [7,8]. An empty source yields nothing, and
        /// groups are produced lazily.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Split<T>(this IEnumerable<T> source, Func<T, T, bool> splitOn)
        {
            using (var p = source.GetEnumerator())
            {
                var has = p.MoveNext();
                while (has)
                {
                    var cur = p.Current;

                    var c = new List<T> { cur };
                    // The element that ends a group stays in p.Current with has true, so the outer
                    // loop starts the next group with it.
                    while ((has = p.MoveNext()) && !splitOn(cur, p.Current))
                        c.Add(cur = p.Current);
                    yield return c;
                }
            }
        }
    }
}
