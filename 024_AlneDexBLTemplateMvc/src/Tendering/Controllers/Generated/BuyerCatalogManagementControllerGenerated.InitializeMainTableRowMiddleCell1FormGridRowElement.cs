/*
 * Builds, once per controller instance, a table row and its single cell inside a form table of the
 * view element tree. The row method creates and stores the row, then calls the cell method and
 * attaches the returned cell. The cell method does the same for its two child grids. Each method
 * returns early when its field is already set, so repeated calls create nothing twice. The row
 * field must be stored before the cell is built, because the cell reads it as its parent.
 */
using System.Resources;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;

using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
	{
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// Once the row exists, later calls leave it and its cells untouched.
			if (  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null )
			{
				// The alias is this same instance, so the assignment through it stores the row in
				// this controller's own field.
				BuyerCatalogManagementControllerGenerated           _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowElement = this;
				MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowLocal = new MVCViewTableRow();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowLocal.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowLocal.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
				// The form table field is read once here, so it should already be initialized when
				// this runs.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowLocal.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowElement._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowLocal;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				// Runs only after the row field is stored, so the cell picks up this row as its
				// ParentElement.
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null )
			{
				BuyerCatalogManagementControllerGenerated           _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1Element = this;
				MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1Local = new MVCViewTableCell();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1Local.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1Local.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1Local.CssClass = "SingleTD";
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1Local.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1Element._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1Local;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				// Children keep call order: the result list first, then the custom query grid.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				InitializeCustomQueryResultGridElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}

	}
}
