// Stand-in for the maker's framework: a flat tree: a table whose rows (a check box, the content its row creator builds and
// one cell per context cell creator; the child rows of an expanded row under it) come from the data the controller keeps under its DataKey.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class MVCViewFlatTree : MVCViewElement
    {
        public MVCViewFlatTree()
        {
        }

        public MVCViewFlatTree(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The key of the element data (MVCViewFlatTreeData) the rows come from.
        public string DataKey { get; set; }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            var data = Controller?.GetElementData(DataKey) as MVCViewFlatTreeData;
            if (data == null)
                return;
            data.CheckBoxName = (ClientId ?? "flatTree") + "_chk";
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            var header = new MVCViewFlatTreeHeaderRow { Cells = new MVCViewTableCellCollection() };
            data.FlatTreeHeaderRowCreator?.ConfigureRow(header);
            header.Cells.Add(new MVCViewTableHeaderCell());
            var headerContentCell = new MVCViewTableHeaderCell { Controller = Controller, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            data.FlatTreeHeaderRowCreator?.AddContent(headerContentCell);
            header.Cells.Add(headerContentCell);
            foreach (IMVCViewFlatTreeContextCellCreator contextCell in data.ContextCells)
            {
                var cell = new MVCViewTableHeaderCell { Controller = Controller, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                contextCell.AddHeaderContent(cell);
                header.Cells.Add(cell);
            }
            header.Render(writer);
            foreach (MVCViewFlatTreeRowData rowData in data.Rows)
                RenderRow(writer, Controller, data, rowData, null, true);
            writer.RenderEndTag();
        }

        internal static void RenderRow(HtmlTextWriter writer, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase Controller, MVCViewFlatTreeData data, MVCViewFlatTreeRowData rowData,
            MVCViewFlatTreeRowData parent, bool withChildRows)
        {
            var row = new MVCViewFlatTreeRow(rowData) { Controller = Controller, Cells = new MVCViewTableCellCollection() };
            rowData.RowCreator.ConfigureRow(row);
            // A row whose child rows come a page at a time keeps its paging state (the page shown) and has it filled again.
            rowData.RowCreator.ConfigureRowPagingData(rowData);
            if (rowData.UsePaging.Value == true)
            {
                var pagingData = rowData.PagingData ?? new Fenlalio.CommonLibrary.MvcLib.Paging.MVCViewPaginationElementData();
                rowData.RowCreator.AddPaginationData(pagingData);
                rowData.PagingData = pagingData;
            }
            // The row's key, by which a script of the page finds the row (MVCViewFlatTreeRowData.WriteSetCssClass).
            row.Attributes["data-key"] = rowData.Key;
            if (parent != null && rowData.RenderAsChild)
                row.Attributes["data-parent"] = parent.Key;
            bool expandable = rowData.RowCreator.HasChildNodes();
            var checkCell = new MVCViewTableCell { Controller = Controller, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            if (rowData.ShowCheckBox.Value == true)
                checkCell.ChildElements.Add(new MVCViewLiteralElement
                {
                    Content = string.Format("<input type=\"checkbox\" name=\"{0}\" value=\"{1}\"{2} />", HttpUtility.HtmlAttributeEncode(data.CheckBoxName),
                        HttpUtility.HtmlAttributeEncode(rowData.Key), rowData.IsChecked.Value == true ? " checked=\"checked\"" : string.Empty)
                });
            if (rowData.ShowExpandCollapseBox.Value == true && expandable)
                checkCell.ChildElements.Add(new MVCViewLiteralElement { Content = rowData.IsExpanded.Value == true ? "<span class=\"FltCollapse\">-</span>" : "<span class=\"FltExpand\">+</span>" });
            row.Cells.Add(checkCell);
            var contentCell = new MVCViewTableCell { Controller = Controller, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            rowData.RowCreator.AddContent(contentCell);
            row.Cells.Add(contentCell);
            foreach (IMVCViewFlatTreeContextCellCreator contextCell in data.ContextCells)
            {
                var cell = new MVCViewTableCell { Controller = Controller, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                contextCell.AddRowContent(cell, rowData);
                row.Cells.Add(cell);
            }
            row.Render(writer);
            // An expanded row shows the rows its row creator gives under it (keyed after it).
            if (!withChildRows || rowData.IsExpanded.Value != true || !expandable)
                return;
            int index = 0;
            foreach (IMVCViewFlatTreeRowCreator child in rowData.RowCreator.GetChildNodes(rowData))
                RenderRow(writer, Controller, data, new MVCViewFlatTreeRowData(child, rowData.Key + "_" + (++index)), rowData, true);
        }
    }
}
