// Stand-in for the maker's framework: a table row rendering its cells.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewTableRow : MVCViewElement
    {
        public MVCViewTableRow()
        {
        }

        public MVCViewTableRow(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The element with the controller of its screen (as another generator version builds it).
        public MVCViewTableRow(string sentenceCode, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
            : this(sentenceCode)
        {
            Controller = controller;
        }

        public MVCViewTableCellCollection Cells { get; set; }

        protected override string TagName => "tr";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (Cells == null)
                return;
            foreach (MVCViewTableCell cell in Cells)
                cell?.Render(writer);
        }
    }
}
