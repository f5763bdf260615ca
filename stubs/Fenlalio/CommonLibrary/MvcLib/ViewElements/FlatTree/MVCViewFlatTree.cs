// Stand-in for the maker's framework: a flat tree: a table whose rows (a check box, the content its row creator builds and
// one cell per context cell creator) come from the data the controller keeps under its DataKey.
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
            var header = new MVCViewTableRow { Cells = new MVCViewTableCellCollection() };
            header.Cells.Add(new MVCViewTableHeaderCell());
            header.Cells.Add(new MVCViewTableHeaderCell());
            foreach (IMVCViewFlatTreeContextCellCreator contextCell in data.ContextCells)
            {
                var cell = new MVCViewTableHeaderCell { Controller = Controller, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                contextCell.AddHeaderContent(cell);
                header.Cells.Add(cell);
            }
            header.Render(writer);
            foreach (MVCViewFlatTreeRowData rowData in data.Rows)
            {
                var row = new MVCViewFlatTreeRow(rowData) { Controller = Controller, Cells = new MVCViewTableCellCollection() };
                rowData.RowCreator.ConfigureRow(row);
                var checkCell = new MVCViewTableCell { Controller = Controller, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                if (rowData.ShowCheckBox.Value == true)
                    checkCell.ChildElements.Add(new MVCViewLiteralElement
                    {
                        Content = string.Format("<input type=\"checkbox\" name=\"{0}\" value=\"{1}\"{2} />", HttpUtility.HtmlAttributeEncode(data.CheckBoxName),
                            HttpUtility.HtmlAttributeEncode(rowData.Key), rowData.IsChecked ? " checked=\"checked\"" : string.Empty)
                    });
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
            }
            writer.RenderEndTag();
        }
    }
}
