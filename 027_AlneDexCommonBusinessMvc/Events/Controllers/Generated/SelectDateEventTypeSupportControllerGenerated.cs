// Stand-in for the product's own code: the piece of the generated date type dialog controller that its grid's
// GoToPage action calls and the part does not ship. The dialog holds every date type in its model, so a page
// is the grid shown at that page, written to the response as the dialog's search does.
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Web.UI;

    public abstract partial class SelectDateEventTypeSupportControllerGenerated
    {
        protected virtual ActionResult GridFoundEventDataTypesGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeGridFoundEventDataTypesElement();
            if (_grdGridFoundEventDataTypes.ActivePaginator != null)
                _grdGridFoundEventDataTypes.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = new HtmlTextWriter(HttpContext.Response.Output))
            {
                _grdGridFoundEventDataTypes.Render(writer);
            }
            return new EmptyResult();
        }
    }
}
