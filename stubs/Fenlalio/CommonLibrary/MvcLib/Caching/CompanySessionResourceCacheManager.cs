// Stand-in for the maker's framework: the cache of the companies' session resources, a provider a company (made on its first use).
namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    using System.Collections.Concurrent;

    public class CompanySessionResourceCacheManager
    {
        private readonly ConcurrentDictionary<string, CompanySessionResourceProvider> providers = new ConcurrentDictionary<string, CompanySessionResourceProvider>();

        public static CompanySessionResourceCacheManager Instance { get; } = new CompanySessionResourceCacheManager();

        public CompanySessionResourceProvider Get(string companyCode)
        {
            return providers.GetOrAdd(companyCode ?? string.Empty, code => new CompanySessionResourceProvider(code));
        }
    }
}
