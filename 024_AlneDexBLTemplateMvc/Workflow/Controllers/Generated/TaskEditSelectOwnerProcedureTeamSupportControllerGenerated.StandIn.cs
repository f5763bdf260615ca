// Stand-in for the product's own code: the piece of the generated controller of the procedure dossier workflow view's select-owner dialog that declares the paging actions' internal steps (users and business units grids), which the first commit's generated piece calls and its controller overrides but no piece holds.
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class TaskEditSelectOwnerProcedureTeamSupportControllerGenerated
    {
        protected abstract ActionResult UsersSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        protected abstract ActionResult BUsMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);
    }
}
