/*
 * Lazily builds one table cell of the view tree and fills it with two grids. The method creates
 * the cell only while its field is still null, then gives it this controller, a fixed id and CSS
 * class, and a link to its parent row. Each grid's own initializer runs first, and its field is
 * then added to the cell's children in a set order.
 */
#region Imports

using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Services.Contracts.Sorting;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Urls;

using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using AlneDex.BLTemplate.Mvc.Tendering.Models;


using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
#endregion //Imports


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	///<summary>
	/// BuyerDossierManagementControllerGenerated class. This class was auto-generated and contains all generated elements.
	/// Inherit BuyerDossierManagementControllerGenerated class in BuyerDossierManagementController to have full control over the elements.
	///</summary>
	public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
	{
		///<summary>
		///tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1 element initializer
		///</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			// The null check means repeated calls keep the first cell and never add the grids a
			// second time.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
				// The parent link copies whatever the row field holds when this runs, so the order
				// of initialization decides what gets linked.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
				// A fresh collection is created, so the children are exactly the two grids below:
				// the result list first, then the custom query grid.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The initializer runs before Add so that the grid field is set when it is read on
				// the next line.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				// The second grid follows the same pattern of initializing its field first and
				// then adding it.
				InitializeCustomQueryResultGridElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}
	}
}
