// Stand-in for the product's own code: the client of the Marketplace credits service.
namespace AlneDex.Services.Marketplace.Contracts.Credits
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICreditsService"/>; the endpoint comes from the configuration.</summary>
    public class CreditsServiceClient : ServiceClientBase<ICreditsService>, ICreditsService
    {
        public CreditsServiceClient()
        {
        }
    }
}
