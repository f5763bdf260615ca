// Stand-in for the product's own code: the client of the Marketplace globalsearch service.
namespace AlneDex.Services.Marketplace.Contracts.Globalsearch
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
