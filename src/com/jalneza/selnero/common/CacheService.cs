/*
 * Keeps one process-wide, thread-safe key-to-object store. A put under an existing key replaces
 * the old value.
 */
using System;
namespace com.jalneza.selnero.common
{

    public class CacheService
    {
        private static System.Collections.Concurrent.ConcurrentDictionary<string, Object> cache = new System.Collections.Concurrent.ConcurrentDictionary<string, Object>();

        public static void  putToCache(string key, Object content)
        {
            cache[key] = content;
        }

        /// <summary>
        /// What was put under key, or null.
        /// </summary>
        public static Object getFromCache(string key)
        {
            Object content;
            // A stored null and a missing key both come back as null.
            return cache.TryGetValue(key, out content) ? content : null;
        }
    }

}
