// Stand-in for the maker's framework: the cells of a grid row (MVCViewGridRow.Cells), as another generator version adds them: a
// column goes into the row's columns; any other element added as a cell gets a column of its own.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    // Enumerable (its row's columns) so that a row's cells can be given as a collection initializer (part 024's contract notice view).
    public class MVCViewGridRowCells : System.Collections.IEnumerable
    {
        private readonly MVCViewGridRow row;

        public MVCViewGridRowCells(MVCViewGridRow row)
        {
            this.row = row;
        }

        public void Add(MVCViewGridColumn column)
        {
            row.Columns.Add(column);
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return row.Columns.GetEnumerator();
        }

        public void Add(MVCViewElement element)
        {
            var column = new MVCViewGridColumn(row);
            column.Elements.Add(element);
            row.Columns.Add(column);
        }
    }
}
