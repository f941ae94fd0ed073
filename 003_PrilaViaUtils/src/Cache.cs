/*
 * Keeps string-keyed objects in memory, each entry expiring at a fixed time or after a span from
 * when it was stored, on top of a ConcurrentDictionary. Each instance adds itself to a static
 * registry when constructed and is removed on Dispose or finalization, so ClearAllCaches can empty
 * every registered cache. Reads treat expired entries as absent but leave them stored. Expired
 * entries are deleted only by RemoveExpiredCacheItems, which Insert calls once the check interval
 * has passed since the last sweep. TypedCache narrows Get and Insert to a single reference type.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using log4net;

namespace PrilaVia.Utils
{
        [Serializable]
        public class Cache : IDisposable
        {
                /// <summary>
                /// Plain List shared by all instances, so every access below goes through
                /// cacheLock.
                /// </summary>
                internal static readonly IList<Cache> RegisteredCaches = new List<Cache>();
                /// <summary>
                /// One lock for all caches, so it also serializes expiry sweeps across different
                /// instances.
                /// </summary>
                private static object cacheLock = new object();

                private ConcurrentDictionary<string, CacheItem> cacheDictionary =
                        new ConcurrentDictionary<string, CacheItem>();

                /// <summary>
                /// Not serialized, so after deserialization it is null and the Log property
                /// recreates it.
                /// </summary>
                [NonSerialized] private ILog log;
                private readonly Type callingType;
                /// <summary>
                /// Starts at construction time, so Insert cannot trigger a sweep until one full
                /// interval has passed.
                /// </summary>
                private DateTime lastExpirationCheck = TimeHelper.Now();
                /// <summary>
                /// Default sweep interval of 30 minutes, replaced by the second constructor.
                /// </summary>
                private readonly TimeSpan expirationCheckSpan = new TimeSpan(0, 30, 0);

                /// <summary>
                /// Example: last sweep at T with a 30 minute span gives false until just after
                /// T+30min, then true until the next sweep resets the timestamp.
                /// </summary>
                protected internal virtual bool MustCheckExpiration =>
                        lastExpirationCheck + expirationCheckSpan < TimeHelper.Now();

                public static readonly DateTime NoAbsoluteExpiration = DateTime.MaxValue;
                public static readonly TimeSpan NoSlidingExpiration = TimeSpan.MaxValue;

                public Cache(Type callingTypeParam)
                {
                        lock (cacheLock)
                        {
                                callingType = callingTypeParam;
                                RegisteredCaches.Add(this);
                        }
                }

                public Cache(Type callingTypeParam, TimeSpan expirationCheckSpanParameter)
                {
                        lock (cacheLock)
                        {
                                callingType = callingTypeParam;
                                expirationCheckSpan = expirationCheckSpanParameter;
                                RegisteredCaches.Add(this);
                        }
                }

                [ExcludeFromCodeCoverage]
                ~Cache()
                {
                        Dispose(false);
                }

                /// <summary>
                /// An expired entry reports false here but stays in the dictionary until a sweep or
                /// removal.
                /// </summary>
                public bool Contains(string key)
                {
                        var found = cacheDictionary.TryGetValue(key, out var value);

                        if (found)
                                found = !value.IsExpired;

                        return found;
                }

                /// <summary>
                /// Returns null for a missing key, an expired entry or a stored null, so callers
                /// cannot tell these apart.
                /// </summary>
                public object Get(string key)
                {
                        cacheDictionary.TryGetValue(key, out var result);
                        if (result != null && result.IsExpired)
                                result = null;

                        if (result != null && Log.IsDebugEnabled)
                                Log.Debug("Cache get from " + callingType + "\t: " + key);

                        return result?.CachedObject;
                }

                public void Remove(string key)
                {
                        if (!cacheDictionary.ContainsKey(key))
                                return;

                        // The ContainsKey check and this removal are separate steps, so
                        // removedItem is null if another thread removed the key in between, and
                        // nothing is logged.
                        cacheDictionary.TryRemove(key, out var removedItem);

                        if (Log.IsInfoEnabled && removedItem != null)
                                Log.Info("Cache remove from " + callingType + "\t: " + key);
                }

                /// <summary>
                /// A new CacheItem is created on each call, so replacing a key restarts its sliding
                /// span from now.
                /// </summary>
                public void Insert(string key, object current, DateTime absoluteExpiration, TimeSpan slidingExpiration)
                {
                        var item = new CacheItem(current, absoluteExpiration, slidingExpiration);

                        if (cacheDictionary.TryGetValue(key, out var oldItem))
                                cacheDictionary.TryUpdate(key, item, oldItem);
                        else
                                cacheDictionary.TryAdd(key, item);

                        if (Log.IsInfoEnabled)
                                Log.Info("Cache insert into " + callingType + "\t: " + current + " - " + key);

                        // Sweeps only happen as a side effect of Insert, so a cache that is only
                        // read keeps its expired entries.
                        if (MustCheckExpiration)
                                RemoveExpiredCacheItems();
                }

                protected internal virtual void RemoveExpiredCacheItems()
                {
                        lock (cacheLock)
                        {
                                // Checked again inside the lock so that concurrent inserts that
                                // both saw the interval elapse run only one sweep.
                                if (!MustCheckExpiration) return;

                                using (var enumerator = cacheDictionary.GetEnumerator())
                                {
                                        // Expired keys are collected first and removed afterwards
                                        // rather than removed while the enumerator is running.
                                        var removeList = new List<string>();

                                        while (enumerator.MoveNext())
                                        {
                                                var currentValue = enumerator.Current.Value;
                                                if (currentValue != null && currentValue.IsExpired)
                                                        removeList.Add(enumerator.Current.Key);
                                        }

                                        foreach (var key in removeList)
                                        {
                                                cacheDictionary.TryRemove(key, out var removedItem);
                                                if (Log.IsInfoEnabled && removedItem != null)
                                                        Log.Info("Cache remove from " + callingType + "\t: " + key);
                                        }

                                        // Resetting the timestamp starts the next interval from
                                        // the end of this sweep.
                                        lastExpirationCheck = TimeHelper.Now();
                                }
                        }
                }

                /// <summary>
                /// Scans every entry and evaluates expiry against the current time on each call.
                /// </summary>
                public int CountActiveObjects => cacheDictionary.Values.Count(item => !item.IsExpired);

                /// <summary>
                /// Prefix match, so key "user:" counts live entries "user:1" and "user:2".
                /// StartsWith(string) compares using the current culture.
                /// </summary>
                public int CountActiveObjectsWithKey(string key) =>
                        cacheDictionary.Count(item => !item.Value.IsExpired && item.Key.StartsWith(key));

                public int CountExpiredObjects => cacheDictionary.Values.Count(item => item.IsExpired);

                private ILog Log => log ?? (log = LogManager.GetLogger(typeof(Cache)));

                /// <summary>
                /// Immutable snapshot of a value and its expiry settings, with the clock read once
                /// at creation.
                /// </summary>
                [Serializable]
                public class CacheItem
                {
                        private readonly object cachedObject;
                        private readonly DateTime absoluteExpiration;
                        private readonly TimeSpan slidingExpiration;
                        private readonly DateTime creationTime;

                        public CacheItem(object cachedObjectParam, DateTime absoluteExpirationParam,
                                TimeSpan slidingExpirationParam)
                        {
                                cachedObject = cachedObjectParam;
                                absoluteExpiration = absoluteExpirationParam;
                                slidingExpiration = slidingExpirationParam;
                                creationTime = TimeHelper.Now();
                        }

                        /// <summary>
                        /// The sliding span is measured from creation, not from the last read. With
                        /// sliding 10 minutes and no absolute expiry, an item stored at T is
                        /// expired after T+10min even if read at T+5min. The MaxValue defaults can
                        /// never be exceeded, so they disable the corresponding check.
                        /// </summary>
                        public bool IsExpired
                        {
                                get
                                {
                                        var now = TimeHelper.Now();
                                        return now > absoluteExpiration || now - creationTime > slidingExpiration;
                                }
                        }

                        public object CachedObject => cachedObject;
                }

                /// <summary>
                /// Empties the dictionary without taking cacheLock and without logging each key.
                /// </summary>
                public void RemoveAll()
                {
                        cacheDictionary.Clear();
                }

                public delegate bool CacheFindDelegate<in T>(string keyCheck, T valueCheck);

                /// <summary>
                /// Expired entries are skipped without calling the delegate. Each live value is
                /// cast to T before the delegate sees it, so the cast throws if a live entry holds
                /// a value not convertible to T.
                /// </summary>
                public void RemoveWithCheck<T>(CacheFindDelegate<T> findDelegate)
                {
                        // Read once so that all removals in this call make the same logging
                        // decision.
                        var isInfoEnabled = Log.IsInfoEnabled;
                        var removeList = new List<string>();

                        foreach (var item in cacheDictionary)
                                if (!item.Value.IsExpired && findDelegate(item.Key, (T)item.Value.CachedObject))
                                        removeList.Add(item.Key);

                        foreach (var key in removeList)
                        {
                                cacheDictionary.TryRemove(key, out var removedItem);
                                if (isInfoEnabled && removedItem != null)
                                        Log.Info("Cache remove from " + callingType + "\t: " + key);
                        }
                }

                /// <summary>
                /// Holding cacheLock keeps the registry from changing while it is enumerated.
                /// </summary>
                public static void ClearAllCaches()
                {
                        lock (cacheLock)
                        {
                                foreach (var cache in RegisteredCaches)
                                        cache.RemoveAll();
                        }
                }

                /// <summary>
                /// Suppresses finalization first, then runs the shared unregister path.
                /// </summary>
                public void Dispose()
                {
                        GC.SuppressFinalize(this);
                        Dispose(true);
                }

                /// <summary>
                /// The disposing flag is ignored. Both paths only remove this instance from the
                /// registry and leave its entries untouched.
                /// </summary>
                protected void Dispose(bool disposing)
                {
                        lock (cacheLock)
                        {
                                RegisteredCaches.Remove(this);
                        }
                }
        }

        /// <summary>
        /// T is limited to reference types so Get can use an as-cast.
        /// </summary>
        public class TypedCache<T> : Cache
                where T : class
        {
                public TypedCache(Type callingTypeParam) : base(callingTypeParam)
                {
                }

                public TypedCache(Type callingTypeParam, TimeSpan expirationCheckSpanParameter) : base(
                        callingTypeParam, expirationCheckSpanParameter)
                {
                }

                /// <summary>
                /// Hides rather than overrides the base Get, so a call through a Cache reference
                /// returns object. An entry of another type comes back as null.
                /// </summary>
                public new T Get(string key) => base.Get(key) as T;

                /// <summary>
                /// Adds an overload taking T; the base Insert taking object is still reachable and
                /// can store non-T values that this Get returns as null.
                /// </summary>
                public void Insert(string key, T current, DateTime absoluteExpiration, TimeSpan slidingExpiration) =>
                        base.Insert(key, current, absoluteExpiration, slidingExpiration);
        }
}
