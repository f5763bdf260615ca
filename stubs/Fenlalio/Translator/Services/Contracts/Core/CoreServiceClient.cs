// Stand-in for the maker's framework: the client of the translator's core service.
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICoreService"/>; the endpoint comes from the configuration.</summary>
    public class CoreServiceClient : ServiceClientBase<ICoreService>, ICoreService
    {
        public CoreServiceClient()
        {
        }
    }
}
