// Stand-in for the product's own code: the client of the Marketplace procedure teams service.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IProcedureTeamsService"/>; the endpoint comes from the configuration.</summary>
    public class ProcedureTeamsServiceClient : ServiceClientBase<IProcedureTeamsService>, IProcedureTeamsService
    {
        public ProcedureTeamsServiceClient()
        {
        }
    }
}
