// Stand-in for the product's own generated code (not in the first commit): the member of the generated controller of the plan edit's
// dialog relating an acquisition with procedures that its pieces call and none declares (the paging of its procedures' grid, which
// lists all the procedures found on one page: nothing to draw).
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class RelateWithProcedureSupportControllerGenerated
    {
        protected virtual ActionResult TempRelateWithProcedureGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }
    }
}
