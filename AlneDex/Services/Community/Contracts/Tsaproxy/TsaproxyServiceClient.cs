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
    }
}
