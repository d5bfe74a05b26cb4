/*
 * Keeps one in-memory cache per application id: the static registry hands out a shared CacheModel
 * for each id, and each model wraps a MemoryCache created on first use. Set records every key it
 * stores in StoredKeys, and Clear, RemoveAll and ContainsKey work from that list rather than from
 * the cache itself. Every CacheModel operation catches exceptions and reports them through
 * Status.Result instead of throwing, so callers must check the returned Status.
 */
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Utility.Managers
{
    public class CacheManager
    {
        #region Cache Generale

        /// <summary>
        /// There is one CacheModel per application id. Creating the dictionary and the first use of
        /// an id are synchronized on m_cCachesLock, so concurrent callers share one model.
        /// </summary>
        static Dictionary<string, CacheModel> m_cCaches;
        /// <summary>
        /// Guards both the creation of m_cCaches and the check-then-add of each new application id.
        /// </summary>
        static readonly object m_cCachesLock = new object();
        public static Dictionary<string, CacheModel> Caches
        {
            get
            {
                // Monitor locks are re-entrant, so GetCacheModel can read Caches while already
                // holding this same lock without deadlocking.
                lock (m_cCachesLock)
                {
                    if (m_cCaches == null) { m_cCaches = new Dictionary<string, CacheModel>(); }
                    return m_cCaches;
                }
            }
        }

        /// <summary>
        /// The first call for an id creates and registers a model, and later calls return that same
        /// instance. A null id makes the dictionary lookup throw.
        /// </summary>
        public static CacheModel GetCacheModel(string csAppId)
        {
            lock (m_cCachesLock)
            {
                //recupero cache model
                if (Caches.ContainsKey(csAppId)) { return Caches[csAppId]; }
                else
                {
                    CacheModel cModel = new CacheModel(csAppId);
                    Caches.Add(csAppId, cModel);
                    return cModel;
                }
            }
        }

        #endregion

        public class CacheModel
        {
            #region Singleton Cache

            /// <summary>
            /// Used by the two-argument Set, for example new TimeSpan(0, 240, 0), which is four
            /// hours.
            /// </summary>
            public const int DEFAULT_CACHE_EXPIRATION_MINUTES = 240; //4 hours

            /// <summary>
            /// Lists the keys written through Set. An entry the MemoryCache drops on expiry stays
            /// in this list until Remove, Clear or RemoveAll takes it out.
            /// </summary>
            public List<string> StoredKeys { get; private set; } = new List<string>();

            private MemoryCache m_cCache;
            public MemoryCache Cache
            {
                get
                {
                    // The cache is built on the first access to this property.
                    if (m_cCache == null)
                    {
                        var cOptions = new MemoryCacheOptions();
                        m_cCache = new MemoryCache(cOptions);
                    }
                    return m_cCache;
                }
            }

            public string AppId { get; private set; }
            public CacheModel(string csAppId)
            {
                this.AppId = csAppId;
            }

            /// <summary>
            /// An empty or null key returns INVALID_PARAMETER without touching the cache. The entry
            /// is committed to the MemoryCache when it is disposed at the end of the using block.
            /// Sliding expiration restarts the timeout each time the entry is read.
            /// </summary>
            public Status.Result Set<T>(string csKey, T cObject, TimeSpan cExpiration)
            {
                if (string.IsNullOrEmpty(csKey))
                {
                    return new Status.Result(Status.eStatus.INVALID_PARAMETER);
                }
                try
                {
                    using (var cEntry = this.Cache.CreateEntry(csKey))
                    {
                        cEntry.Value = cObject;
                        cEntry.SlidingExpiration = cExpiration;
                    }

                    // The Contains check keeps StoredKeys free of duplicates when the same key is
                    // set again.
                    if (!this.StoredKeys.Contains(csKey)) { this.StoredKeys.Add(csKey); }

                    // The parameterless Result leaves Status at its default value, which is
                    // SUCCESS (0).
                    return new Status.Result();
                }
                catch (Exception ex)
                {
                    return new Status.Result(ex);
                }
            }

            public Status.Result Set<T>(string csKey, T cObject)
            {
                TimeSpan cExpiration = new TimeSpan(0, DEFAULT_CACHE_EXPIRATION_MINUTES, 0);
                return Set(csKey, cObject, cExpiration);
            }

            /// <summary>
            /// cObject is set to default first so the out value is defined on every return path. A
            /// missing key gives NO_ITEM_FIND and leaves cObject at default.
            /// </summary>
            public Status.Result Get<T>(string csKey, out T cObject)
            {
                cObject = default(T);
                try
                {
                    if (string.IsNullOrEmpty(csKey))
                    {
                        return new Status.Result(Status.eStatus.INVALID_PARAMETER);
                    }
                    //recupero l'oggetto dalla cache
                    var exists = Cache.TryGetValue(csKey, out cObject);

                    if (!exists)
                    {
                        return new Status.Result(Status.eStatus.NO_ITEM_FIND);
                    }

                    return new Status.Result(Status.eStatus.SUCCESS);
                }
                catch (Exception ex)
                {
                    return new Status.Result(ex);
                }
            }

            /// <summary>
            /// Removing a key that is not present does nothing and still returns success.
            /// </summary>
            public Status.Result Remove(string csKey)
            {
                try
                {
                    this.Cache.Remove(csKey);

                    if (this.StoredKeys.Contains(csKey)) { this.StoredKeys.Remove(csKey); }

                    return new Status.Result();
                }
                catch (Exception ex)
                {
                    return new Status.Result(ex);
                }
            }

            public Status.Result Clear()
            {
                try
                {
                    // Only keys recorded in StoredKeys are removed; the list is emptied
                    // afterwards.
                    foreach (string csKey in this.StoredKeys)
                    {
                        this.Cache.Remove(csKey);
                    }
                    this.StoredKeys.Clear();
                    return new Status.Result();
                }
                catch (Exception ex)
                {
                    return new Status.Result(ex);
                }
            }

            public Status.Result RemoveAll(string csKeyPrefix)
            {
                try
                {
                    // The loop runs over a ToList snapshot because Remove edits StoredKeys, and
                    // changing a list under foreach would throw. For example, the prefix "user_"
                    // removes "user_1" and "user_2" but keeps "admin_user_1". A null prefix throws
                    // inside StartsWith and is returned as an error Result.
                    foreach (string csKey in this.StoredKeys.ToList())
                    {
                        if (csKey.StartsWith(csKeyPrefix))
                        {
                            var cResultRemove = this.Remove(csKey);
                            if (cResultRemove.Status == Status.eStatus.SUCCESS)
                            {
                                this.StoredKeys.Remove(csKey);
                            }
                        }
                    }

                    return new Status.Result();
                }
                catch (Exception ex)
                {
                    return new Status.Result(ex);
                }
            }

            /// <summary>
            /// Answers from StoredKeys alone, without asking the MemoryCache whether the entry is
            /// still live.
            /// </summary>
            public bool ContainsKey(string csKey)
            {
                return this.StoredKeys.Any(p => p == csKey);
            }

            #endregion
        }
    }
}
