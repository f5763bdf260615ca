// Stand-in for the product's own code: the client of the Community ReferenceData service.
namespace AlneDex.Services.Community.Contracts.ReferenceData
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IReferenceDataService"/>; the endpoint comes from the configuration.</summary>
    public class ReferenceDataServiceClient : ServiceClientBase<IReferenceDataService>, IReferenceDataService
    {
        public ReferenceDataServiceClient()
        {
        }
    }
}
