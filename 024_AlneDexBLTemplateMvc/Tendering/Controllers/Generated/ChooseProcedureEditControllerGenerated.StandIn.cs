// Stand-in for the product's own code: the piece of the generated controller of the procedure choice (ChooseProcedureEdit, which the
// procedure edit includes) that holds its two grids' paging actions' internal steps, which the first commit's generated piece calls but
// no piece holds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class ChooseProcedureEditControllerGenerated
    {
        // As the generated controllers' paging steps: the controller fills the page; the generated one has nothing to render.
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
