// Stand-in for the product's own code: the piece of the generated controller of the procedure team's add-users-groups dialog that
// holds the paging action's internal step, which the first commit's generated piece calls and its controller overrides but no piece holds.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Web.Mvc;

    public abstract partial class AddUsersGroupsSupportControllerGenerated
    {
        // As the generated controllers' paging steps: the controller gives the page; without it the model cannot be restored.
        protected virtual ActionResult AvaiableUsersGroupsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            throw new NotImplementedException();
        }
    }
}
