// Stand-in for the paid spreadsheet library Aspose.Cells: the worksheets of a workbook, by position.
using System.Collections.Generic;

namespace Aspose.Cells
{
    public class WorksheetCollection
    {
        private readonly List<Worksheet> worksheets = new List<Worksheet>();

        private readonly Workbook workbook;

        internal WorksheetCollection(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public Worksheet this[int index]
        {
            get { return this.worksheets[index]; }
        }

        public int Count
        {
            get { return this.worksheets.Count; }
        }

        /// <summary>Adds an empty worksheet at the end; answers its position.</summary>
        public int Add()
        {
            this.worksheets.Add(new Worksheet(this.workbook));
            return this.worksheets.Count - 1;
        }
    }
}
