// Stand-in for the product's own code: the piece of the generated supplier evaluation questionnaire bulk action controller that holds
// what the first commit's pieces name but do not hold: the row of its result grid (its row creator's callback, CreateResultListRow),
// built as the supplier evaluation bulk action's rows are: the selection cell, then a cell per column of the header, in its order,
// each holding the element its piece builds.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Linq;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated
    {
        /// <summary>
        /// Builds one result row: a selection cell first, then one cell per grid column in the
        /// header's order. Each column cell holds the element that its own Initialize method builds
        /// for this item and row index.
        /// </summary>
        protected virtual MVCViewGridRow CreateResultListRow(int rowIdxResultList, SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode item)
        {
            // The row is bound to the result list grid at the given index and takes the grid's
            // visibility, so rows are hidden whenever the grid is.
            MVCViewGridRow row = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this };
            row.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
            // The selection cell comes first and uses the header id of the check column, so it
            // lines up with that header.
            MVCViewGridColumn checkCell = new MVCViewGridColumn(row, null);
            checkCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
            checkCell.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
            checkCell.CssClass = "GridSelectionCell";
            row.Columns.Add(checkCell);
            MVCViewCheckBox check = new MVCViewCheckBox(null);
            // The Id ends with the row index so that each checkbox is unique, while the Name below
            // is the same for every row, so all checked boxes post under one field name.
            check.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
            check.IsVisible = BooleanValueWrapper.TRUE;
            check.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
            // A box is checked only when the selected list has a value and any entry in it equals
            // this item's Id; for example, with 5 and 9 selected, the row whose Id is 9 is
            // checked.
            check.IsChecked = Model.SupplierEvaluationQuestsSelected.HasValue && Model.SupplierEvaluationQuestsSelected.Value.Any(selected => selected.Value.Equals(item.Value.Id.Value));
            check.Controller = this;
            checkCell.Elements.Add(check);
            // The hidden field carries the row's Id next to its checkbox and also shares one Name
            // across rows, so the posted values line up with the checkboxes.
            MVCViewHidden rowValue = new MVCViewHidden(null);
            rowValue.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
            rowValue.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
            rowValue.Value = item.Value.Id;
            rowValue.Controller = this;
            checkCell.Elements.Add(rowValue);
            MVCViewGridColumn cell0 = new MVCViewGridColumn(row, null);
            cell0.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol";
            cell0.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
            // The three data columns take 20% each and the view column takes 1%, so the selection
            // cell has no width set of its own.
            cell0.Width = new System.Web.UI.WebControls.Unit("20%");
            row.Columns.Add(cell0);
            cell0.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(cell0, item, rowIdxResultList));
            MVCViewGridColumn cell1 = new MVCViewGridColumn(row, null);
            cell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thReferenceCol";
            cell1.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thReferenceCol";
            cell1.Width = new System.Web.UI.WebControls.Unit("20%");
            row.Columns.Add(cell1);
            cell1.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(cell1, item, rowIdxResultList));
            MVCViewGridColumn cell2 = new MVCViewGridColumn(row, null);
            cell2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEvaluationMomentCol";
            cell2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEvaluationMomentCol";
            cell2.Width = new System.Web.UI.WebControls.Unit("20%");
            row.Columns.Add(cell2);
            cell2.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEvaluationMomentColMatchingResultEvaluationLocationElement(cell2, item, rowIdxResultList));
            MVCViewGridColumn cell3 = new MVCViewGridColumn(row, null);
            cell3.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
            cell3.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
            cell3.Width = new System.Web.UI.WebControls.Unit("1%");
            row.Columns.Add(cell3);
            // The last cell holds the view link built for this item and row.
            cell3.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(cell3, item, rowIdxResultList));
            // The finished row goes back to the grid's row creator, which calls this method once
            // per item.
            return row;
        }
    }
}
