/*
 * Lazily builds one branch of the controller's view-element tree: a grid row inside the form table
 * of the main table's middle row, whose single cell holds two grid elements. Each initializer
 * builds its element only while the backing field is null. It then sets Controller, Id and
 * ParentElement, and calls the child initializer before adding the child's field. On the first
 * call every added field is therefore already set.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using System.ServiceModel;
using AlneDex.Mvc.Community.Directory.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
	{
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// The null guard makes repeat calls no-ops, so an existing row keeps its cells and
			// nothing is added twice.
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
				// The parent is read from the form-table field as it stands now; it is not built
				// here, so it must be initialized first or the parent stays null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
				// The cell's CSS class is SingleTD.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children go into ChildElements in call order: the result-list grid first, then
				// the custom query result grid.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				InitializeCustomQueryResultGridElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}
	}
}
