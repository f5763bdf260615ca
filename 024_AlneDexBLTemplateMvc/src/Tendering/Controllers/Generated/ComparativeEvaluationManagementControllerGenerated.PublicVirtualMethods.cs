/*
 * Builds, on demand, one branch of the controller's view element tree: a table row under the form
 * table, holding one cell whose children are a result list and a custom query result grid. Each
 * initializer creates its element only while its backing field is still null. It then wires the
 * element to this controller and its parent, stores it, calls the initializers of its children and
 * adds them in order. Both methods are virtual, so a derived controller can change how either
 * element is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    public abstract partial class ComparativeEvaluationManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementModel>
    {
        
        #region Public Virtual Methods
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The null check makes repeated calls harmless: an existing row keeps its cells and no
            // duplicate cell is added.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow viewRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                viewRow.Controller = this;
                viewRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                viewRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                // The row is stored before its cell is built because the cell initializer reads
                // this field as its parent; in the reverse order the cell would get a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = viewRow;
    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                            InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell viewCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                viewCell.Controller = this;
                // The Id repeats the parent row's Id with this cell's own segment appended.
                viewCell.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                viewCell.CssClass = "SingleTD";
                viewCell.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = viewCell;
    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                            // The result list is added first and the custom query grid second, so
                            // the child collection keeps that order.
                            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                                InitializeCustomQueryResultGridElement();
                                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
        #endregion
    }
}
