// The part's own code that no file holds: the paging step of the user display's access history grid, which its generated
// AccessHistoryGridGoToPage action calls; like its sibling AccessHistoryGridOrderByInternal it does nothing until the screen's
// controller overrides it (UserDisplayController does).
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserDisplayControllerGenerated
    {
        protected virtual System.Web.Mvc.ActionResult AccessHistoryGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
