// Stand-in for the product's marketplace entities: the cache of the business item configurations, found by their unique name (the library they are read from is not in this build).
using AlneDex.BusinessItemLibraryProperties;

namespace AlneDex.Entities.Marketplace.CacheManager
{
    public abstract class BusinessItemLibraryPropertiesCacheManager
    {
        /// <summary>The cache the entities read the configurations through.</summary>
        public static BusinessItemLibraryPropertiesCacheManager Instance { get; set; }

        public abstract BusinessItemConfiguration GetConfiguration(string configurationUniqueName);
    }
}
