// Stand-in for the paid spreadsheet library Aspose.Cells: a workbook kept in memory; a new one holds one empty worksheet.
namespace Aspose.Cells
{
    public class Workbook
    {
        public Workbook()
        {
            this.Worksheets = new WorksheetCollection(this);
            this.Worksheets.Add();
        }

        public WorksheetCollection Worksheets { get; private set; }
    }
}
