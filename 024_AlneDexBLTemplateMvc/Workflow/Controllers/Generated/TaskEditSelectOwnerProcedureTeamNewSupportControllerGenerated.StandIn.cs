// Stand-in for the product's own code: the piece of the generated controller of the workflow view's select-owner dialog that holds
// the paging actions' internal steps (users and business units grids), which the first commit's generated piece calls and its
// controller overrides but no piece holds; and the question the marketplace team helper (AlneDex/, which does not see the
// business-line contracts) puts to the business-line tendering service for the profile document of a PPI at a hook.
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using System;
    using System.Web.Mvc;

    public abstract partial class TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated
    {
        static TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated()
        {
            if (AlneDex.Mvc.Marketplace.Helpers.TeamHelper.ProfileDocUniqueNameOfPPI == null)
                AlneDex.Mvc.Marketplace.Helpers.TeamHelper.ProfileDocUniqueNameOfPPI = ProfileDocUniqueNameOfPPI;
        }

        // The unique name of the profile document of a PPI at a workflow hook, from the business-line tendering service.
        private static string ProfileDocUniqueNameOfPPI(string ppiUniqueIdentifier, string procedureWorkflowHookName)
        {
            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.GetProfileDocUniqueNameByPPIUniqueIdentifierRequestMessage(
                    Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                request.PPIUniqueIdentifier = ppiUniqueIdentifier;
                request.ProcedureWorkflowHookName = procedureWorkflowHookName;
                var response = client.GetProfileDocUniqueNameByPPIUniqueIdentifier(request);
                return response == null ? null : response.ProfileDocUniqueName;
            }
        }

        // As the generated controllers' paging steps: the controller gives the page.
        protected virtual ActionResult UsersSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            throw new NotImplementedException();
        }

        protected virtual ActionResult BUsMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            throw new NotImplementedException();
        }
    }
}
