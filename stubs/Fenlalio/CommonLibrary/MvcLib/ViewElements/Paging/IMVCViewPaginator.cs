// Stand-in for the maker's framework: a paginator of a grid as the grid holds it (the page shown, the rows of a page, the action
// its links post to).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public interface IMVCViewPaginator
    {
        int CurrentPage { get; set; }

        int PageSize { get; set; }

        MVCViewElementPostBackTrigger PostBackTrigger { get; set; }

        void Render(HtmlTextWriter writer);
    }
}
