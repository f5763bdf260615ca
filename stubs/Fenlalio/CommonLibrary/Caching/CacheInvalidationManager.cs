// Stand-in for the maker's framework: drops the cached copies of a cache type (named by its assembly-qualified name) in every
// application instance. This program keeps no cache of the lists it names (the reference data caches of the maker's client are
// not rebuilt), so there is nothing to drop.
namespace Fenlalio.CommonLibrary.Caching
{
    public static class CacheInvalidationManager
    {
        public static void InvalidateAllCacheInstances(string cacheTypeName)
        {
        }
    }
}
