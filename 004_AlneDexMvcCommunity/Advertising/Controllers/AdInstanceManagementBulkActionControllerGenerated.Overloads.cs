// The piece of the ad instance bulk action's generated controller that its searches, folder and paging style actions call
// (PerformSearch and RefreshMatchingResultsGrid with no arguments; the pieces AdInstanceManagementBulkActionControllerGenerated
// .QuickSearchAjaxInternal and .Jet, of another generator version) and no file holds: a new search (not added to the rows already
// loaded) and the grid written at the model's page.
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using AlneDex.Mvc.Community.Advertising.Models;

    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
    {
        public virtual void PerformSearch()
        {
            PerformSearch(false);
        }

        public virtual void RefreshMatchingResultsGrid()
        {
            RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);
        }
    }
}
