// Stand-in for the product's own code: the client of the Marketplace tendering support service.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ITenderingSupportService"/>; the endpoint comes from the configuration.</summary>
    public class TenderingSupportServiceClient : ServiceClientBase<ITenderingSupportService>, ITenderingSupportService
    {
        public TenderingSupportServiceClient()
        {
        }
    }
}
