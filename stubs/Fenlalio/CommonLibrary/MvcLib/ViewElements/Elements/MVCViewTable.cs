// Stand-in for the maker's framework: a table; its rows are its child elements, then its header row (in thead), then its Rows.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewTable : MVCViewContainerElement
    {
        public MVCViewTable()
        {
        }

        public MVCViewTable(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public MVCViewTableRowCollection Rows { get; set; }

        public MVCViewTableHeaderRow HeaderRow { get; set; }

        protected override string TagName => "table";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (HeaderRow != null)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Thead);
                HeaderRow.Render(writer);
                writer.RenderEndTag();
            }
            if (Rows == null)
                return;
            foreach (MVCViewTableRow row in Rows)
                row?.Render(writer);
        }
    }
}
