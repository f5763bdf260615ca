// Stand-in for the maker's framework: empties the caches of a kind after the data they hold changed (a screen that saved it asks
// for it). The caches of this application are known to it as they are made; a kind named that has no cache here empties none.
namespace Fenlalio.CommonLibrary.Caching
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class CacheInvalidationManager
    {
        private static readonly List<WeakReference> caches = new List<WeakReference>();

        public static void Register(object cache)
        {
            lock (caches)
                caches.Add(new WeakReference(cache));
        }

        /// <summary>Empties every cache of the kind named (its assembly-qualified type name).</summary>
        public static void InvalidateAllCacheInstances(string cacheTypeName)
        {
            InvalidateAllCacheInstances(cacheTypeName, null);
        }

        /// <summary>Empties every cache of the kind named (its assembly-qualified type name); the key is not used: all is emptied.</summary>
        public static void InvalidateAllCacheInstances(string cacheTypeName, object key)
        {
            Type type = Type.GetType(cacheTypeName, false);
            List<object> found;
            lock (caches)
            {
                caches.RemoveAll(c => !c.IsAlive);
                found = caches.Select(c => c.Target).Where(c => c != null && type != null && type.IsInstanceOfType(c)).ToList();
            }
            foreach (object cache in found)
                cache.GetType().GetMethod("ClearCache")?.Invoke(cache, null);
        }
    }
}
