// Stand-in for the product's own code: the client of the Marketplace procedure profile service.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IProcedureProfileService"/>; the endpoint comes from the configuration.</summary>
    public class ProcedureProfileServiceClient : ServiceClientBase<IProcedureProfileService>, IProcedureProfileService
    {
        public ProcedureProfileServiceClient()
        {
        }
    }
}
