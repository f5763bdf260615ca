// Stand-in for the paid spreadsheet library Aspose.Cells: the cells of a worksheet by row and column (from 0); a cell
// comes into being when it is first reached.
using System.Collections.Generic;

namespace Aspose.Cells
{
    public class Cells
    {
        private readonly Dictionary<long, Cell> cells = new Dictionary<long, Cell>();

        internal Cells()
        {
            this.MaxDataRow = -1;
            this.MaxDataColumn = -1;
        }

        public Cell this[int row, int column]
        {
            get
            {
                long key = ((long)row << 32) | (uint)column;
                Cell cell;
                if (!this.cells.TryGetValue(key, out cell))
                {
                    cell = new Cell(this, row, column);
                    this.cells.Add(key, cell);
                }
                return cell;
            }
        }

        /// <summary>The last row that holds a value; -1 when none does.</summary>
        public int MaxDataRow { get; private set; }

        /// <summary>The last column that holds a value; -1 when none does.</summary>
        public int MaxDataColumn { get; private set; }

        internal void ValueSet(int row, int column)
        {
            if (row > this.MaxDataRow)
            {
                this.MaxDataRow = row;
            }
            if (column > this.MaxDataColumn)
            {
                this.MaxDataColumn = column;
            }
        }
    }
}
