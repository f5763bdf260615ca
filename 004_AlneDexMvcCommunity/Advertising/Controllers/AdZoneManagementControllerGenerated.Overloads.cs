// The piece of the ad zone management's generated controller that its quick, advanced and reset searches call (PerformSearch,
// RefreshMatchingResultsGrid and ResetManagement with no arguments; its piece AdZoneManagementControllerGenerated.Methods.cs, of
// another generator version) and no file holds: a new search (not added to the rows already loaded), the grid written at the
// model's page, and the reset that keeps the perspective.
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using AlneDex.Mvc.Community.Advertising.Models;

    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
    {
        public virtual void PerformSearch()
        {
            PerformSearch(false);
        }

        public virtual void RefreshMatchingResultsGrid()
        {
            RefreshMatchingResultsGrid(Model.PageNumber.Value ?? 0);
        }

        private void ResetManagement()
        {
            ResetManagement(false);
        }
    }
}
