// The part's own code that no file holds: the paging step of the administrative user edit's company picker grid, which its
// generated SelectResultsGoToPage action calls; like its sibling SelectResultsOrderByInternal it does nothing until the screen's
// controller overrides it.
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class SelectCompanysSupportControllerGenerated
    {
        protected virtual System.Web.Mvc.ActionResult SelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
