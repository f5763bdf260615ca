// Stand-in for the paid spreadsheet library Aspose.Cells: one cell, its value and the text it shows.
using System;
using System.Globalization;

namespace Aspose.Cells
{
    public class Cell
    {
        private readonly Cells cells;

        internal Cell(Cells cells, int row, int column)
        {
            this.cells = cells;
            this.Row = row;
            this.Column = column;
        }

        public int Row { get; private set; }

        public int Column { get; private set; }

        public object Value { get; private set; }

        /// <summary>The value as text (numbers in the invariant culture); an empty cell shows "".</summary>
        public string StringValue
        {
            get { return Convert.ToString(this.Value, CultureInfo.InvariantCulture) ?? string.Empty; }
        }

        public void PutValue(int value)
        {
            this.Put(value);
        }

        public void PutValue(string value)
        {
            this.Put(value);
        }

        private void Put(object value)
        {
            this.Value = value;
            this.cells.ValueSet(this.Row, this.Column);
        }
    }
}
