// Stand-in for the maker's framework: a row of a grid, built for one item of the grid's list.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.Web.UI;

    public class MVCViewGridRow : MVCViewElement
    {
        public MVCViewGridRow(MVCViewGrid grid, int rowIndex)
        {
            ParentElement = grid;
            RowIndex = rowIndex;
        }

        public int RowIndex { get; }

        public List<MVCViewGridColumn> Columns { get; } = new List<MVCViewGridColumn>();

        protected override string TagName => "tr";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            foreach (MVCViewGridColumn column in Columns)
                column?.Render(writer);
        }
    }
}
