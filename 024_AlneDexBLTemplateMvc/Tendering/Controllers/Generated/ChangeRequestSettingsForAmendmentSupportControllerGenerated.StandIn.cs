// Stand-in for the product's own code: the piece of the amendment settings change dialog's generated controller that declares what
// its pieces call and its controller overrides but no piece holds: the amortization plan grid's paging step (its paging action
// calls it), the plan's total (the plan's total span shows it) and the maximum amortization check (the plan's add button is
// enabled by it), and the answers of the lots' flat tree controller (its controller adds and removes the lots' rows through the
// tree's data, as the procedure edit does with its own answers).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : IMVCViewFlatTreeController
    {
        // The amortization plan grid's paging step: the controller shows the page asked for.
        protected virtual ActionResult AmortizantionPlanGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new EmptyResult();
        }

        // The amortization plan's total: the controller computes it.
        protected virtual StringValueWrapper GetAmortizationPlanSum()
        {
            return null;
        }

        // The maximum amortization check (it sets the plan's add button's IsEnabled): the controller decides.
        protected virtual bool MaximumAmortizationValueAmendmentReached()
        {
            return false;
        }

        // The lots' flat tree: expanding or checking a row needs no answer of the server (as the procedure edit's own lots tree).
        public virtual void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {
        }

        public virtual void OnBeforeExpandAll(string contextKey)
        {
        }

        public virtual ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        public virtual ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }
    }
}
