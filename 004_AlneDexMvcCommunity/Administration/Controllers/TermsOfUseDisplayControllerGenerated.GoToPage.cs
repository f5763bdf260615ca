// Stand-in for the product's own code: the piece of the terms of use display's generated controller that its versions grid's
// GoToPage action calls and no file holds; its controller overrides it (it moves the rows' window and writes the grid at the page
// asked for).
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class TermsOfUseDisplayControllerGenerated
    {
        protected abstract ActionResult VersionsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber);
    }
}
