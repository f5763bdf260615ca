// Stand-in for the product's own generated code: the paging steps of the plan edit screen's two grids (acquisitions and needs),
// which its generated piece AnnualPurchasingPlanEditPublicControllerGenerated._currentPerspective.cs calls and the screen's
// controller overrides; no piece of the first commit declares them.
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated
    {
        protected virtual ActionResult TempAcqGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        protected virtual ActionResult TempNeedsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
    }
}
