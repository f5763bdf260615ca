// Stand-in for the product's own generated code: the paging step of the procedure type filter's results grid, which its generated
// controller's paging action calls; no piece of the first commit declares it.
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class FilterProcedureTypePublicSupportControllerGenerated
    {
        protected virtual ActionResult ProceduresSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
    }
}
