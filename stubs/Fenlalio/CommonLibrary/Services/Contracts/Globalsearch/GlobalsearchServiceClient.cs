// Stand-in for the maker's framework: the client of the Globalsearch service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IGlobalsearchService"/>; the endpoint comes from the configuration.</summary>
    public class GlobalsearchServiceClient : ServiceClientBase<IGlobalsearchService>, IGlobalsearchService
    {
        public GlobalsearchServiceClient()
        {
        }
    }
}
