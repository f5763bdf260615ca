// Stand-in for the product's own code: the client of the Marketplace companies service.
namespace AlneDex.Services.Marketplace.Contracts.Companies
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICompaniesService"/>; the endpoint comes from the configuration.</summary>
    public class CompaniesServiceClient : CompaniesServiceClientGenerated, ICompaniesService
    {
        public CompaniesServiceClient()
        {
        }
    }
}
