// Stand-in for the product's own code: the client of the Community Tsaproxy service.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ITsaproxyService"/>; the endpoint comes from the configuration.</summary>
    public class TsaproxyServiceClient : ServiceClientBase<ITsaproxyService>, ITsaproxyService
    {
        public TsaproxyServiceClient()
        {
        }

        public InitTSAManagementModelResponseMessage InitTSAManagementModel(InitTSAManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.InitTSAManagementModel", request);
                return Channel.Service.InitTSAManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.InitTSAManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.InitTSAManagementModel", request);
            }
        }

        public GetTimestampBalanceResponseMessage GetTimestampBalance(GetTimestampBalanceRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Tsaproxy.GetTimestampBalance", request);
                return Channel.Service.GetTimestampBalance(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Tsaproxy.GetTimestampBalance", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Tsaproxy.GetTimestampBalance", request);
            }
        }
    }
}
