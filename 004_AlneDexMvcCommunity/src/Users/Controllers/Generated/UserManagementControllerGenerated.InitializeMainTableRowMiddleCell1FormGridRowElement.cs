/*
 * Lazily builds one branch of the page's view tree: a grid row inside the form table, holding a
 * single cell that contains two grid elements. Each method creates its element only while its
 * backing field is null, so repeated calls reuse what exists. The row initializer runs the cell
 * initializer before adding the cell, and the cell initializer likewise runs its children's
 * initializers before adding the fields they populate.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using global::System;

	using System.Security.Cryptography;
	using System.Web;
	using System.Web.Mvc;

	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Caching;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Globalization;
	using Fenlalio.CommonLibrary.IO;
	using Fenlalio.CommonLibrary.Logging;
	using Fenlalio.CommonLibrary.Mvc;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Threading;

	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;

	using AlneDex.Mvc.Community.Users.Models;
	using Fenlalio.CommonLibrary.Enums;

	public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
	{
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// The null guard makes the call idempotent: a second call leaves the existing row and
			// its cells untouched, so no duplicate cell is added.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection must exist before the Add below.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

				// Runs after the row field is assigned, so the new cell's ParentElement refers to
				// this row.
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();

				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
				};
				// The child collection must exist before either Add below.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();

				// Add order fixes child order: the result list comes first, then the custom query
				// grid.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

				this.InitializeCustomQueryResultGridElement();

				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
			}
		}
	}
}
