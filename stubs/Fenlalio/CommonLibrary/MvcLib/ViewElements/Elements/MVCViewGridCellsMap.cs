// Stand-in for the maker's framework: the cells of the grid row being made, by their names: a cell is made on the row at its first
// ask (so in the order they are asked for), and a new row starts with none (part 024's invitation configuration edit's grid).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public class MVCViewGridCellsMap
    {
        private readonly Dictionary<string, MVCViewGridCell> cells = new Dictionary<string, MVCViewGridCell>();
        private MVCViewGridRow row;

        public MVCViewGridRow Row
        {
            get { return row; }
            set { row = value; cells.Clear(); }
        }

        public object this[string name]
        {
            get
            {
                MVCViewGridCell cell;
                if (!cells.TryGetValue(name, out cell))
                {
                    cell = new MVCViewGridCell(row) { Controller = row?.Controller, Name = name };
                    cells[name] = cell;
                }
                return cell;
            }
        }
    }
}
