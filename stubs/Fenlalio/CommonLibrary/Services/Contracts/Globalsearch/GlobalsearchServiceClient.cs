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

        public GlobalSearchResponseMessage GlobalSearch(GlobalSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Framework.Globalsearch.GlobalSearch", request);
                return Channel.Service.GlobalSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Framework.Globalsearch.GlobalSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Framework.Globalsearch.GlobalSearch", request);
            }
        }
    }
}
