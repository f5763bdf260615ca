// Stand-in for the product's own code: the piece of the ad zone detail's generated controller that its allowed types grid's
// GoToPage action calls and no file holds, written as the generated screens' other grids carry it (a subclass overrides it):
// the grid, rebuilt on the model's list, is written to the response at the page asked for.
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Web.UI;

    public abstract partial class AdZoneDetailControllerGenerated
    {
        protected virtual ActionResult AllowedTypesGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeAllowedTypesGridP2GenElement();
            if (_grdAllowedTypesGridP2Gen.ActivePaginator != null)
                _grdAllowedTypesGridP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdAllowedTypesGridP2Gen.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
