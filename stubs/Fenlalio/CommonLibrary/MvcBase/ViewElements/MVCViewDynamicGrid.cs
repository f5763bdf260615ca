// Stand-in for the maker's framework: a grid whose columns are given at run time (the result of a custom query builder query):
// a header cell per column definition and a row per row of data, its values in the columns' order.
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class MVCViewDynamicGrid : MVCViewGrid
    {
        public MVCViewDynamicGrid()
        {
        }

        public MVCViewDynamicGrid(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public CustomList<QueryResultColumnModel> ColumnDefinitions { get; set; }

        public CustomList<QueryResultRowModel> RowData { get; set; }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (ColumnDefinitions == null)
            {
                base.WriteChildren(writer);
                return;
            }
            if (!string.IsNullOrEmpty(TableCssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, TableCssClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (QueryResultColumnModel column in ColumnDefinitions)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.WriteEncodedText(column.Label.Value ?? column.Name.Value ?? string.Empty);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            if (RowData != null)
                foreach (QueryResultRowModel row in RowData)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    foreach (StringValueNode value in row.Values.Value)
                    {
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        writer.WriteEncodedText(value.Value ?? string.Empty);
                        writer.RenderEndTag();
                    }
                    writer.RenderEndTag();
                }
            writer.RenderEndTag();
            ActivePaginator?.Render(writer);
            ChangePagingStyleButton?.Render(writer);
        }
    }
}
