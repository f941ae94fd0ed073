/*
 * Wraps Cache so that values go in and come out typed as T. Get uses an as-cast and returns null
 * when the entry is missing or holds another type.
 */
using System;

namespace PrilaVia.Utils
{
    public class TypedCache<T> : Cache where T : class
    {
        public TypedCache(Type callingTypeParam) : base(callingTypeParam) {
        }

        public TypedCache (Type callingTypeParam, TimeSpan expirationCheckSpanParameter) : base(callingTypeParam, expirationCheckSpanParameter) {
        }

        /// <summary>
        /// new hides the base Get, so a call made through a Cache-typed reference still returns
        /// object.
        /// </summary>
        public new T Get(string key) {
            return base.Get(key) as T;
        }

        public void Insert(string key, T current, DateTime absoluteExpiration, TimeSpan slidingExpiration) {
            base.Insert(key, current, absoluteExpiration, slidingExpiration);
        }
    }
}
