// Stand-in for the product's own code: the piece of the ad zone detail's generated controller that its allowed types grid's
// GoToPage action calls and no file holds, written as the generated screens' other grids carry it (a subclass overrides it).
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Web.Mvc;

    public abstract partial class AdZoneDetailControllerGenerated
    {
        protected virtual ActionResult AllowedTypesGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            throw new NotImplementedException();
        }
    }
}
