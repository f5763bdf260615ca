// Stand-in for the maker's framework: the header row of a table (its HeaderRow), rendering its header cells.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewTableHeaderRow : MVCViewElement
    {
        // A header row whose table is given as its ParentElement.
        public MVCViewTableHeaderRow()
        {
        }

        public MVCViewTableHeaderRow(MVCViewTable table)
        {
            ParentElement = table;
        }

        public MVCViewTableHeaderRow(MVCViewTable table, string sentenceCode)
            : base(sentenceCode)
        {
            ParentElement = table;
        }

        public MVCViewTableHeaderCellCollection Cells { get; set; }

        protected override string TagName => "tr";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (Cells == null)
                return;
            foreach (MVCViewTableHeaderCell cell in Cells)
                cell?.Render(writer);
        }
    }
}
