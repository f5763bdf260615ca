// Stand-in for the product's own code: the piece of the procedure choice's generated controller that holds the paging actions'
// internal steps of its two grids (the available and the blocked procedures), which its paging actions call and no piece holds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class ChooseProcedureEditControllerGenerated
    {
        protected virtual ActionResult GrdProceduresAvailableGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult GrdProceduresBlockedGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
