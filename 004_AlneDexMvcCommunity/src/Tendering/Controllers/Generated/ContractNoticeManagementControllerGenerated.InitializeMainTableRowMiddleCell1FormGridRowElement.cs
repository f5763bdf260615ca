/*
 * Lazily builds the grid row of the form table in the main table's middle cell, holding one cell
 * whose children are the result list grid and the custom query result grid. Each method creates
 * its element only while its field is null, so later calls reuse the same instance.
 */
#region Usings

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
	{
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };  
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				// The row field is assigned before this call because the cell reads it as its
				// ParentElement; a cell that already exists is added without being rebuilt.
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				// ParentElement takes whatever the row field holds at this moment, so calling this
				// method before the row method leaves it null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow };  
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The result list is added before the custom query grid, which fixes their order
				// in ChildElements.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				InitializeCustomQueryResultGridElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}
	} //class ContractNoticeManagementControllerGenerated
} //namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
