// Stand-in for the maker's framework: a grid: a table with a header row, one row per item of
// its list (built by its rows creator) and its active paginator. With a paginator, the rows of its
// current page are shown (a list that holds no more rows than that page's first is shown whole).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

    public class MVCViewGrid : MVCViewElement
    {
        public MVCViewGrid()
        {
        }

        public MVCViewGrid(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public string TableCssClass { get; set; }

        // The label shown for the grid (a generated dialog sets it).
        public MVCViewLabel AssociatedLabel { get; set; }

        public bool IsSelectable { get; set; }

        public bool IsMultiSelection { get; set; }

        public List<MVCViewGridHeaderColumn> HeaderColumns { get; } = new Fenlalio.CommonLibrary.Collections.CustomList<MVCViewGridHeaderColumn>();

        // The header row is not rendered (its columns still give the widths): part 024's supplier's opportunity dossier workspace's
        // replies grid, whose header texts are empty.
        public Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper HideGridHeader { get; set; }

        public MVCViewPaginatorCollection Paginators { get; } = new MVCViewPaginatorCollection();

        private IMVCViewPaginator activePaginator;

        // The paginator in use: the one set, else the first one added (part 024's contract notice view's documents grid only adds its
        // paginator, and its paging action sets the page on the active one).
        public IMVCViewPaginator ActivePaginator
        {
            get { return activePaginator ?? (Paginators.Count > 0 ? Paginators[0] : null); }
            set { activePaginator = value; }
        }

        public IMVCViewGridRowsCreator RowCreator { get; set; }

        // The rows a row creator added to the grid itself as it built them (part 024's buyer work area grids' replies).
        public List<MVCViewGridRow> Rows { get; } = new List<MVCViewGridRow>();

        // The index of the row its rows creator is making (part 024's procedure edit's commercial agreements grid names a row's
        // element after it).
        public int RowIndex { get; set; }

        // The link that switches the paginator's style, rendered after the paginator.
        public MVCViewElement ChangePagingStyleButton { get; set; }

        // Whether the grid has a paginator to take the style (part 024's dossier workflow view's select-owner dialog asks).
        public bool SetCurrentPagingStyle(PaginatorStyleType style)
        {
            bool paginated = false;
            foreach (MVCViewPaginatorGrid paginator in System.Linq.Enumerable.OfType<MVCViewPaginatorGrid>(Paginators))
            {
                paginator.Style = style;
                paginated = true;
            }
            return paginated;
        }

        // The events the request posted from the grid's elements: each field posted under a name of the grid's elements (its id
        // followed by "_": a row's check box posts its row's value under the check box's name) is an event of that element, the
        // values posted its arguments. None outside a request.
        public IEnumerable<Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.MVCViewPostEvent> PostEvents
        {
            get
            {
                var events = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.MVCViewPostEvent>();
                System.Web.HttpContext context = System.Web.HttpContext.Current;
                if (context == null || string.IsNullOrEmpty(Id))
                    return events;
                foreach (string name in context.Request.Form.AllKeys)
                    if (name != null && name.StartsWith(Id + "_", StringComparison.Ordinal))
                        events.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.MVCViewPostEvent(name, context.Request.Form.GetValues(name)));
                return events;
            }
        }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(TableCssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, TableCssClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            if (HeaderColumns.Count > 0 && !(HideGridHeader != null && HideGridHeader.Value == true))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                foreach (MVCViewGridHeaderColumn header in HeaderColumns)
                    header.Render(writer);
                writer.RenderEndTag();
            }
            var owned = RowCreator as IMVCViewGridOwnedRowsCreator;
            if (owned != null)
                owned.Grid = this;
            if (RowCreator != null)
            {
                List<MVCViewGridRow> rows = new List<MVCViewGridRow>(RowCreator.CreateRows());
                int size = ActivePaginator != null && ActivePaginator.PageSize > 0 ? ActivePaginator.PageSize : rows.Count;
                int first = ActivePaginator == null ? 0 : ActivePaginator.CurrentPage * size;
                if (first >= rows.Count || first < 0)
                    first = 0;
                int count = Math.Min(size, rows.Count - first);
                foreach (MVCViewGridRow row in rows.GetRange(first, count))
                    row?.Render(writer);
            }
            writer.RenderEndTag();
            ActivePaginator?.Render(writer);
            ChangePagingStyleButton?.Render(writer);
        }

        // The selection cell of the row made for an item, at the column given (part 024's buyer dossier management's grid of the
        // users chosen, another generator version's): a check box, ticked, as the grid lists the items chosen.
        public MVCViewGridColumn CreateCheckboxCell<TNode>(TNode item, int columnIndex)
        {
            var column = new MVCViewGridColumn { Controller = Controller, CssClass = "GridSelectionCell" };
            if (columnIndex < HeaderColumns.Count)
                column.HeaderId = HeaderColumns[columnIndex].Id;
            column.Elements.Add(new MVCViewCheckBox { Name = (Id ?? string.Empty) + "_chk", IsChecked = true });
            return column;
        }
    }
}
