// Stand-in for the product's own code: the client of the Marketplace business units service.
namespace AlneDex.Services.Marketplace.Contracts.Businessunits
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IBusinessunitsService"/>; the endpoint comes from the configuration.</summary>
    public class BusinessunitsServiceClient : ServiceClientBase<IBusinessunitsService>, IBusinessunitsService
    {
        public BusinessunitsServiceClient()
        {
        }
    }
}
