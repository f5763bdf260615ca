// Stand-in for the paid spreadsheet library Aspose.Cells: one worksheet of a workbook and its cells.
namespace Aspose.Cells
{
    public class Worksheet
    {
        internal Worksheet(Workbook workbook)
        {
            this.Workbook = workbook;
            this.Cells = new Cells();
        }

        public Workbook Workbook { get; private set; }

        public Cells Cells { get; private set; }
    }
}
