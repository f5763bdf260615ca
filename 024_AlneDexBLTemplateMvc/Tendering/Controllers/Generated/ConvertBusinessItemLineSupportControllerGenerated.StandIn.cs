// Stand-in for the product's own code: the piece of the generated convert business item line dialog's controller that holds what the
// first commit's piece names but does not hold: the paging step of its result grid, which its paging action calls and the concrete
// controller overrides.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class ConvertBusinessItemLineSupportControllerGenerated
    {
        protected abstract ActionResult BusinessItemLineSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);
    }
}
