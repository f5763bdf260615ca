// Stand-in for the product's own code: the client of the Marketplace tendering service.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ITenderingService"/>; the endpoint comes from the configuration.</summary>
    public class TenderingServiceClient : ServiceClientBase<ITenderingService>, ITenderingService
    {
        public TenderingServiceClient()
        {
        }
    }
}
