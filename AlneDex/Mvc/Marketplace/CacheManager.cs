// Stand-in for the product's own code (in no part): the Marketplace MVC caches, which callers name as CacheManager.<Cache>.Instance.
namespace AlneDex.Mvc.Marketplace
{
    using System.Collections.Concurrent;
    using AlneDex.BusinessItemLibraryProperties;

    public static class CacheManager
    {
        // The business item configurations by unique name. Nothing loads them here (their store is in no part): Get answers null
        // for a name it does not hold.
        public sealed class BusinessItemLibraryCacheManager
        {
            private readonly ConcurrentDictionary<string, BusinessItemConfiguration> _items = new ConcurrentDictionary<string, BusinessItemConfiguration>();

            public static BusinessItemLibraryCacheManager Instance { get; } = new BusinessItemLibraryCacheManager();

            private BusinessItemLibraryCacheManager()
            {
            }

            public BusinessItemConfiguration Get(string uniqueName)
            {
                BusinessItemConfiguration item;
                return uniqueName != null && _items.TryGetValue(uniqueName, out item) ? item : null;
            }
        }
    }
}
