// Stand-in for the product's own code: the generated base of the Marketplace procedure teams service's client (ProcedureTeamsServiceClientGenerated), which no part ships; part 024's buyer dossier creation reads a team by its unique identifier through it.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The channel to <see cref="IProcedureTeamsService"/> (endpoint from the configuration) and the operations that generated code calls through this type.</summary>
    public abstract class ProcedureTeamsServiceClientGenerated : ServiceClientBase<IProcedureTeamsService>
    {
        public ProcedureTeamGetByUniqueIdentifierResponseMessage ProcedureTeamGetByUniqueIdentifier(ProcedureTeamGetByUniqueIdentifierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.ProcedureTeams.ProcedureTeamGetByUniqueIdentifier", request);
                return Channel.Service.ProcedureTeamGetByUniqueIdentifier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.ProcedureTeams.ProcedureTeamGetByUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.ProcedureTeams.ProcedureTeamGetByUniqueIdentifier", request);
            }
        }
            public GetDefaultProfileCatalogTeamResponseMessage GetDefaultProfileCatalogTeam(GetDefaultProfileCatalogTeamRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.ProcedureTeams.GetDefaultProfileCatalogTeam", request);
                return Channel.Service.GetDefaultProfileCatalogTeam(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.ProcedureTeams.GetDefaultProfileCatalogTeam", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.ProcedureTeams.GetDefaultProfileCatalogTeam", request);
            }
        }

        public UpdateProcedureTeamResponseMessage UpdateProcedureTeam(UpdateProcedureTeamRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.ProcedureTeams.UpdateProcedureTeam", request);
                return Channel.Service.UpdateProcedureTeam(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.ProcedureTeams.UpdateProcedureTeam", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.ProcedureTeams.UpdateProcedureTeam", request);
            }
        }
}
}
