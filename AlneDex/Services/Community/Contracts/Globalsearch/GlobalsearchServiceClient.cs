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

        public InitGlobalSearchModelResponseMessage InitGlobalSearchModel(InitGlobalSearchModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Globalsearch.InitGlobalSearchModel", request);
                return Channel.Service.InitGlobalSearchModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Globalsearch.InitGlobalSearchModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Globalsearch.InitGlobalSearchModel", request);
            }
        }
    }
}
