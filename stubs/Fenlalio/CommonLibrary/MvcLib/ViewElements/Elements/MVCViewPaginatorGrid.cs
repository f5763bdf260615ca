// Stand-in for the maker's framework: the paginator of a grid: links that post the page to
// show (argument pageNumber) to the grid's paging action.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract class MVCViewPaginatorGrid : IMVCViewPaginator
    {
        protected MVCViewPaginatorGrid(int rowCount, bool hasMoreRows, MVCViewGrid grid)
        {
            RowCount = rowCount;
            HasMoreRows = hasMoreRows;
            Grid = grid;
            CurrentPage = 1;
        }

        public int RowCount { get; }

        public bool HasMoreRows { get; }

        public MVCViewGrid Grid { get; }

        public int CurrentPage { get; set; }

        public PaginatorStyleType Style { get; set; }

        // Rows of a page: the setting "DefaultGridPageSize" unless set.
        public int PageSize { get; set; } = Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridPageSize;

        public MVCViewElementPostBackTrigger PostBackTrigger { get; set; }

        public virtual void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "Paginator");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            if (CurrentPage > 1 && Style != PaginatorStyleType.OnlyGoToNextPageActive)
                RenderLink(writer, CurrentPage - 1, "<");
            writer.WriteEncodedText(CurrentPage.ToString());
            if (HasMoreRows || (PageSize > 0 && RowCount > CurrentPage * PageSize))
                RenderLink(writer, CurrentPage + 1, ">");
            writer.RenderEndTag();
        }

        private void RenderLink(HtmlTextWriter writer, int page, string text)
        {
            if (PostBackTrigger != null)
            {
                var trigger = new MVCViewElementPostBackTrigger
                {
                    AreaName = PostBackTrigger.AreaName,
                    ControllerName = PostBackTrigger.ControllerName,
                    ActionName = PostBackTrigger.ActionName,
                    Arguments = new MVCViewArgumentCollection(PostBackTrigger.Arguments ?? new MVCViewArgumentCollection())
                };
                trigger.Arguments.Add(new MVCViewArgument { Name = "pageNumber", Value = page.ToString() });
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, trigger.GetScript(Grid));
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Href, "#");
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.WriteEncodedText(text);
            writer.RenderEndTag();
        }
    }
}
