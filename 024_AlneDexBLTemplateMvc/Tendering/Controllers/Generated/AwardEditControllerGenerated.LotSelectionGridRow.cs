// Stand-in for the product's own code: the row of the award edit's lot selection grid, which the first commit's generated piece
// gives its row creator but no piece holds: the lot's check box (the id the piece's script extends with the row's index), its
// name, description and number, under the grid's four header columns.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    public abstract partial class AwardEditControllerGenerated
    {
        protected virtual MVCViewGridRow CreateLotSelectionGridRow(int rowIdxLotSelectionGrid, LotModelValueNode item)
        {
            var row = new MVCViewGridRow(_grdLotSelectionGrid, rowIdxLotSelectionGrid) { Controller = this };
            var checkColumn = new MVCViewGridColumn(row) { Id = "grdLotSelectionGridtd_thCheck", HeaderId = "grdLotSelectionGrid_thCheck" };
            checkColumn.Elements.Add(new MVCViewCheckBox { Id = "grdLotSelectionGrid_chkCheck_" + rowIdxLotSelectionGrid, Name = "grdLotSelectionGrid", Controller = this, ParentElement = checkColumn, IsChecked = item.HasValue && item.Value.IsSelected.Value == true });
            row.Columns.Add(checkColumn);
            AddLotSelectionGridColumn(row, "LotNameCol", item.HasValue ? item.Value.Name.Value : null);
            AddLotSelectionGridColumn(row, "LotDescriptionCol", item.HasValue ? item.Value.Description.Value : null);
            AddLotSelectionGridColumn(row, "LotNumberCol", item.HasValue && item.Value.LotNumber.HasValue ? item.Value.LotNumber.Value.ToString() : null);
            return row;
        }

        private void AddLotSelectionGridColumn(MVCViewGridRow row, string name, string text)
        {
            var column = new MVCViewGridColumn(row) { Id = "grdLotSelectionGridtd_th" + name, HeaderId = "grdLotSelectionGrid_th" + name };
            column.Elements.Add(new MVCViewSpan(null) { Id = "td" + name + "P2Gen_" + row.RowIndex, Controller = this, ParentElement = column, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(text ?? string.Empty) });
            row.Columns.Add(column);
        }
    }
}
