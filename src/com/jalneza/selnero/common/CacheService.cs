using System;
namespace com.jalneza.selnero.common
{

    /// <summary>
    /// Static hooks keyed by string; callers use them without an instance.
    /// </summary>
    public class CacheService
    {
        public static void  putToCache(string key, Object content)
        {
        }

        public static Object getFromCache(string key)
        {
            return null;
        }
    }

}
