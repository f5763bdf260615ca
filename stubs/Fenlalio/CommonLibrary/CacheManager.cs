// Stand-in for the maker's framework: the cache of the objects a screen hands to a later request by a key (as the objection reply
// dialog's document view link carries its document).
namespace Fenlalio.CommonLibrary
{
    using System;
    using System.Collections.Concurrent;

    public static class CacheManager
    {
        private static readonly ConcurrentDictionary<string, object> Entries = new ConcurrentDictionary<string, object>();

        // Keeps the object and answers its new key.
        public static string RegisterInCache(object entry)
        {
            string key = Guid.NewGuid().ToString("N");
            Entries[key] = entry;
            return key;
        }
    }
}
