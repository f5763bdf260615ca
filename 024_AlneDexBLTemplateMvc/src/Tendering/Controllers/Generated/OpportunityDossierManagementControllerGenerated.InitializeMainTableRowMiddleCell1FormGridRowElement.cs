/*
 * Lazily builds one row of the form inside the main table's middle cell: a table row holding one
 * cell, whose children are a result list grid and a custom query grid. The row initializer creates
 * the row, links it to the form element, stores it, then calls the cell initializer and adds the
 * stored cell. The cell initializer in turn calls two element initializers and adds the fields
 * they fill. Each method returns at once when its field is already set, so later calls keep the
 * existing element tree.
 */
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Tables;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.Services.Community.Contracts.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Reports;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Pagination;
using Fenlalio.CommonLibrary.Workflow;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.BI.Services.Contracts.Entities;
using System.Collections.Concurrent;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
	{
		/// <summary>
		/// Initializes instance of MVCViewTableRow
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// Guarding on the field means the row and its cell collection are built once per
			// controller instance.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{	
				var el = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				el.Controller = this;
				el.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
				el.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				// The field is assigned before the cell is built because the cell initializer
				// reads this field as its parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = el;
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell initializer fills the cell field as a side effect, which the next line
				// then adds.
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
		
			}
		}
		
		/// <summary>
		/// Initializes instance of MVCViewTableCell
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			// A non-null field means the cell was built earlier, and its children are not added
			// again.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{	
				var el = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				el.Controller = this;
				el.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
				el.CssClass = "SingleTD";
				el.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
				// Stored before the child initializers run, so those children can reach this cell
				// through the field.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = el;
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// Child order sets render order: the result list grid comes first, then the custom
				// query grid.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				
				InitializeCustomQueryResultGridElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}
	
	}
}
