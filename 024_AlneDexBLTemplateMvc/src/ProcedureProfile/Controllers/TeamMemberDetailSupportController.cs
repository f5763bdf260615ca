/*
 * Fills the team member detail list for the index view. It starts from an empty tree node and,
 * only when a procedure team member id is given, asks the procedure teams service for that
 * member's details and converts any returned result into the model.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public class TeamMemberDetailSupportController : Generated.TeamMemberDetailSupportControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            // Starting with an empty node means the view still gets a list when no id is given or
            // the service returns no result.
            Model.TeamMemberDetailList.Value = new NodeBase<GetTeamMembersDetailsByIdQueryResultSetModelValueNode>();
            if (IndexProcedureTeamMemberId != null)
            {
                using (var serviceClient = new ProcedureTeamsServiceClient())
                {
                    var request = new GetTeamMembersDetailsByIdRequestMessage(CurrentUserContext);
                    request.ProcedureTeamMemberId = IndexProcedureTeamMemberId.Value;

                    // Asks for rows from index 1 up to Int32.MaxValue, so the requested range is
                    // effectively unbounded.
                    request.StartIdx = 1;
                    request.EndIdx = 2147483647;

                    var filterResult = serviceClient.GetTeamMembersDetailsById(request);

                    if (filterResult.QueryResult != null)
                        Model.TeamMemberDetailList.Value = ProcedureTeamsModelsAdapter.Transform((NodeBase<GetTeamMembersDetailsByIdQueryResultSetModelValueNode>)null, filterResult.QueryResult);
                }
            }

            // Runs only after the list is set, so the base handling sees the final model.
            return base.IndexInternal();
        }
    }
}
