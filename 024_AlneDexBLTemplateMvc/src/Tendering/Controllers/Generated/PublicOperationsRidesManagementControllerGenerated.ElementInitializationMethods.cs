/*
 * Lazily builds one table cell of the form's grid row and fills it with two child grids, each
 * built by its own initializer just before it is added.
 */
using AlneDex.CommonBusiness.Mvc.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public  abstract partial class PublicOperationsRidesManagementControllerGenerated :
		BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
	{

		#region Element initialization methods



		/// <summary>
		/// After the first call the stored cell is reused, so later calls neither rebuild it nor
		/// add its children again.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				// ParentElement takes the row field as it is at this moment, so the row must be
				// built first or this link stays null.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
				};
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each initializer runs before its Add so the field passed to Add already holds
				// the built grid; the order of the two pairs sets the children's order.
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				this.InitializeCustomQueryResultGridElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}
		#endregion
	}
}
