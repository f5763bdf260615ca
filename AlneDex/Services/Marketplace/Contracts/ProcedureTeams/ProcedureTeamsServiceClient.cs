// Stand-in for the product's own code: the client of the Marketplace procedure teams service.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IProcedureTeamsService"/>; the endpoint comes from the configuration.</summary>
    public class ProcedureTeamsServiceClient : ProcedureTeamsServiceClientGenerated, IProcedureTeamsService
    {
        public ProcedureTeamsServiceClient()
        {
        }

        /// <summary>
        /// Each operation wraps one remote call in the same three hooks, keyed by the string
        /// Marketplace.ProcedureTeams plus the operation name; a new method copied from this one
        /// needs that string changed in all three places.
        /// </summary>
        public ProcedureTeamGetByIdResponseMessage ProcedureTeamGetById(ProcedureTeamGetByIdRequestMessage request)
        {
            try
            {
                // BeforeRequest is inside the try, so if it throws, OnError and AfterRequest still
                // run for that request.
                Channel.BeforeRequest("Marketplace.ProcedureTeams.ProcedureTeamGetById", request);
                // The response from Channel.Service is returned as received.
                return Channel.Service.ProcedureTeamGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.ProcedureTeams.ProcedureTeamGetById", request, e);
                // A bare throw rethrows the same exception with its stack trace, so OnError only
                // observes the failure and callers still receive it.
                throw;
            }
            finally
            {
                // Being in finally, AfterRequest runs once per call whether it returned or threw,
                // and after OnError when it threw.
                Channel.AfterRequest("Marketplace.ProcedureTeams.ProcedureTeamGetById", request);
            }
        }

        public GetTeamMembersDetailsByIdResponseMessage GetTeamMembersDetailsById(GetTeamMembersDetailsByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.ProcedureTeams.GetTeamMembersDetailsById", request);
                return Channel.Service.GetTeamMembersDetailsById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.ProcedureTeams.GetTeamMembersDetailsById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.ProcedureTeams.GetTeamMembersDetailsById", request);
            }
        }

        /// <summary>
        /// Same pattern as above; only the operation name and the Channel.Service method differ.
        /// </summary>
        public GetActiveUsersGroupsByCompanyResponseMessage GetActiveUsersGroupsByCompany(GetActiveUsersGroupsByCompanyRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.ProcedureTeams.GetActiveUsersGroupsByCompany", request);
                return Channel.Service.GetActiveUsersGroupsByCompany(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.ProcedureTeams.GetActiveUsersGroupsByCompany", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.ProcedureTeams.GetActiveUsersGroupsByCompany", request);
            }
        }

        public GetUsersGroupRoleOwnerCompanyCodeResponseMessage GetUsersGroupRoleOwnerCompanyCode(GetUsersGroupRoleOwnerCompanyCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.ProcedureTeams.GetUsersGroupRoleOwnerCompanyCode", request);
                // The request's unique identifier string is sent as set; nothing in this method
                // inspects it first.
                return Channel.Service.GetUsersGroupRoleOwnerCompanyCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.ProcedureTeams.GetUsersGroupRoleOwnerCompanyCode", request, e);
                throw;
            }
            finally
            {
                // The name passed here matches the one given to BeforeRequest and OnError in this
                // method, so the three hooks can be paired by it.
                Channel.AfterRequest("Marketplace.ProcedureTeams.GetUsersGroupRoleOwnerCompanyCode", request);
            }
        }
    }
}
