// Stand-in for the maker's framework: the cache of each user's resource configuration (what the user may open), by user code. The
// administrative user edit drops a user's entry once it changed the user's administrative mode; the cache invalidation empties it.
namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    using System.Collections.Concurrent;

    public class UserResourceConfigurationCacheManager
    {
        private readonly ConcurrentDictionary<string, object> entries = new ConcurrentDictionary<string, object>();

        private UserResourceConfigurationCacheManager()
        {
            Fenlalio.CommonLibrary.Caching.CacheInvalidationManager.Register(this);
        }

        public static UserResourceConfigurationCacheManager Instance { get; } = new UserResourceConfigurationCacheManager();

        public void RemoveSingleEntry(string userCode)
        {
            object removed;
            entries.TryRemove(userCode ?? string.Empty, out removed);
        }

        public void ClearCache()
        {
            entries.Clear();
        }
    }
}
