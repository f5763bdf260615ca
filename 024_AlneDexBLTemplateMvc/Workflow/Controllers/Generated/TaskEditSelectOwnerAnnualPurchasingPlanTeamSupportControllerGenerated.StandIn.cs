// Stand-in for the product's own code: the piece of the generated controller of the plan workflow view's select-owner dialog that holds
// the paging actions' internal steps (users and business units grids), which the first commit's generated piece calls and its
// controller overrides but no piece holds.
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using System;
    using System.Web.Mvc;

    public abstract partial class TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated
    {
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
