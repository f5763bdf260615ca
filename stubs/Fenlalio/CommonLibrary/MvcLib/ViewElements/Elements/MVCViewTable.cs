// Stand-in for the maker's framework: a table; its rows are its child elements, then its Rows.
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

        protected override string TagName => "table";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            if (Rows == null)
                return;
            foreach (MVCViewTableRow row in Rows)
                row?.Render(writer);
        }
    }
}
