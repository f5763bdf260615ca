// The part's own code that no file holds: the paging step of the connect users edit screen's grid, which its generated
// Grid1GoToPage action calls; like its sibling Grid1OrderByInternal it does nothing until the screen's controller overrides it.
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class ConnectUsersEditControllerGenerated
    {
        protected virtual System.Web.Mvc.ActionResult Grid1GoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
