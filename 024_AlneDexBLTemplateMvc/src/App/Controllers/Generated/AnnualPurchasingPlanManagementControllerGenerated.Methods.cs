/*
 * Builds part of a page's view tree on demand: a table row holding one cell, and that cell holding
 * two child elements, a result list grid and a custom query result grid. Each initializer fills
 * its own field only while it is null, wires the element to this controller and to its parent,
 * then calls the child initializers before adding the child fields to its collection. The row's
 * initializer therefore builds the whole branch, and the fields are the state that the methods
 * share.
 */
using System.Linq;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Classes;
using Fenlalio.CommonLibrary.MetaModels.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc;


// ReSharper disable CheckNamespace
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Generated from: BusinessLine. This class serves as generated link to controller for  BusinessLine: AnnualPurchasingPlanManagement
	/// </summary>
	public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
	{
		#region Methods

        #region InitializeMethods
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The null guard makes repeat calls do nothing, so the row is never rebuilt and its
            // cell is never added a second time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The cell must exist before the Add below; the cell initializer sets that field,
                // so running it first keeps a null out of the collection.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Reached from the row initializer, or called on its own; a later row build then reuses
        /// this cell, whose parent field points at the row.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Child order matters: the result list is added first, ahead of the custom query
                // grid.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // Runs after the result list, so this grid is the second child of the cell.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
        #endregion InitializeMethods
		#endregion Methods
	}
}
