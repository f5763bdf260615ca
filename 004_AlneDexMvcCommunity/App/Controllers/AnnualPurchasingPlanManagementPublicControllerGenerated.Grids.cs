// Stand-in for the product's own generated code: the paging and ordering steps of the plan management screen's two grids, which
// its generated piece AnnualPurchasingPlanManagementPublicControllerGenerated.ExportSearch.cs calls and the screen's controller
// overrides; no piece of the first commit declares them.
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated
    {
        protected virtual ActionResult GridAPPGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        protected virtual ActionResult GridAPPOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        protected virtual ActionResult GridAcquisitionsNeedsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        protected virtual ActionResult GridAcquisitionsNeedsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
    }
}
