// Stand-in for the product's own code: the client of the Community BiSupport service.
namespace AlneDex.Services.Community.Contracts.BiSupport
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IBiSupportService"/>; the endpoint comes from the configuration.</summary>
    public class BiSupportServiceClient : ServiceClientBase<IBiSupportService>, IBiSupportService
    {
        public BiSupportServiceClient()
        {
        }
    }
}
