// Stand-in for the maker's framework: a cell of a grid row as another generator version builds it (the award bulk action's grid):
// made on its row, it is the row's next cell; made on another cell, it is a part of that cell; it shows its Element.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewGridCell : MVCViewGridColumn
    {
        private readonly bool nested;

        public MVCViewGridCell(MVCViewGridRow row)
            : base(row)
        {
            row?.Columns.Add(this);
        }

        // A cell on no row yet, its content given as text (another generator version's: part 024's buyer dossier management adds its
        // cells to its row's Cells).
        public MVCViewGridCell()
            : base((MVCViewGridRow)null)
        {
        }

        // A cell on no row yet with a flag of another generator version (part 024's contract notice view's documents grid: false on
        // its description and paid cells) that nothing here reads: it is drawn as any other.
        public MVCViewGridCell(bool flag)
            : base((MVCViewGridRow)null)
        {
        }

        public MVCViewGridCell(MVCViewGridCell cell)
            : base((MVCViewGridRow)null)
        {
            nested = true;
            cell?.Elements.Add(this);
        }

        // A cell of the column under the header given, whose element the cell creator makes when its row is made (as the full
        // company search's generator version builds it: MVCViewGridRowCreator's Cells); it shows while its header column does.
        public MVCViewGridCell(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller, MVCViewGridHeaderColumn headerColumn, object creatorData, System.Delegate cellCreator)
            : base((MVCViewGridRow)null)
        {
            Controller = controller;
            IsVisible = headerColumn?.IsVisible;
            CellCreator = cellCreator;
        }

        // Makes the cell's element (an MVCViewGridCellCreator of the row's advanced creator).
        public System.Delegate CellCreator { get; }

        // The item of the row the cell shows.
        public new Fenlalio.CommonLibrary.MvcLib.TreeModel.INode ValueNode { get; set; }

        // The element the cell shows (after its parts).
        public MVCViewElement Element { get; set; }

        // The element the cell shows, as another generator version names it (part 024's contract notice view's documents grid).
        public MVCViewElement Value { get => Element; set => Element = value; }

        protected override string TagName => nested ? "div" : "td";

        // The cell's content as markup (after its element).
        public string Content { get; set; }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            Element?.Render(writer);
            if (Content != null)
                writer.Write(Content);
        }
    }
}
