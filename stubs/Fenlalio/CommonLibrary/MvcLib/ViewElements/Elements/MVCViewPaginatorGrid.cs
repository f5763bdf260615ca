// Stand-in for the maker's framework: the paginator of a grid: links that post the page to
// show to the grid's paging action, as the generated paging actions read it: pageNumber, from 0,
// and the page's rows startIdx to endIdx, from 0 (page 1 of 20 rows: 20 to 39).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.Linq;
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
        }

        public int RowCount { get; }

        public bool HasMoreRows { get; }

        public MVCViewGrid Grid { get; }

        // The page shown, from 0 (the generated screens show their first page as page 0).
        public int CurrentPage { get; set; }

        public PaginatorStyleType Style { get; set; }

        // Rows of a page: the setting "DefaultGridPageSize" unless set.
        public int PageSize { get; set; } = Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridPageSize;

        public MVCViewElementPostBackTrigger PostBackTrigger { get; set; }

        public virtual void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "Paginator");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            if (CurrentPage > 0 && Style != PaginatorStyleType.OnlyGoToNextPageActive)
                RenderLink(writer, CurrentPage - 1, "<");
            writer.WriteEncodedText((CurrentPage + 1).ToString());
            if (HasMoreRows || (PageSize > 0 && RowCount > (CurrentPage + 1) * PageSize))
                RenderLink(writer, CurrentPage + 1, ">");
            writer.RenderEndTag();
        }

        private void RenderLink(HtmlTextWriter writer, int page, string text)
        {
            if (PostBackTrigger != null)
            {
                // The page's window, each once, in place of the page shown's that the trigger's own arguments carry; startIndex and
                // endIndex only where the trigger names them.
                int first = page * PageSize, last = first + PageSize - 1;
                MVCViewArgumentCollection own = PostBackTrigger.Arguments ?? new MVCViewArgumentCollection();
                var window = new Dictionary<string, int> { { "pageNumber", page }, { "startIdx", first }, { "endIdx", last } };
                if (own.Any(a => a.Name == "startIndex"))
                    window["startIndex"] = first;
                if (own.Any(a => a.Name == "endIndex"))
                    window["endIndex"] = last;
                var trigger = new MVCViewElementPostBackTrigger
                {
                    AreaName = PostBackTrigger.AreaName,
                    ControllerName = PostBackTrigger.ControllerName,
                    ActionName = PostBackTrigger.ActionName,
                    Arguments = new MVCViewArgumentCollection(own.Where(a => !window.ContainsKey(a.Name)))
                };
                foreach (KeyValuePair<string, int> value in window)
                    trigger.Arguments.Add(new MVCViewArgument { Name = value.Key, Value = value.Value.ToString() });
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, trigger.GetScript(Grid));
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Href, "#");
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.WriteEncodedText(text);
            writer.RenderEndTag();
        }
    }
}
