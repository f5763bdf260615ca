// Stand-in for the product's own code: the piece of the generated planned acquisitions search controller that declares the paging
// of its grid of acquisitions and the data hook of its search button, which the first commit's pieces call (the paging overridden
// by the screen's controller) but do not declare.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated
    {
        // The page asked for: the screen's controller loads the rows it lacks and redraws the grid.
        protected abstract ActionResult PlannedAcquisitionsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber);

        // The search button's data, where a piece gives it (none does: the button keeps its text).
        partial void InitializeDataStore_btnSearchAcquisition();
    }
}
