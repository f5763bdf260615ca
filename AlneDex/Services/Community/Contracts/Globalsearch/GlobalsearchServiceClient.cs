// Stand-in for the product's own code: the client of the Community Globalsearch service.
namespace AlneDex.Services.Community.Contracts.Globalsearch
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
