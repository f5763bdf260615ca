/*
 * Lazily builds one table row of the controller's view tree and its single cell, then fills that
 * cell with two grid elements. The row initializer creates the row, gives it a new cell
 * collection, calls the cell initializer and adds the resulting cell. The cell initializer does
 * the same for its child elements, calling the result-list and custom-query grid initializers in
 * turn. Each method builds only when its backing field is null, so repeated calls leave the
 * existing elements untouched.
 */
using Fenlalio.CommonLibrary.DocumentsManager.Interfaces;

using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using Fenlalio.BI.MvcLib.ViewElements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>
    {
    		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        	{
            		// The null check makes the call idempotent: a second call neither rebuilds the
            		// row nor adds its cell a second time.
            		if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            		{
                		// ParentElement takes the form table field as it is at this moment, so if
                		// that field has not been set yet the row gets a null parent.
                		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow 
                		{              
                    			Controller = this,
                    			Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    			ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                		};
                		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                		// This runs only after the row field is assigned, so the cell's
                		// ParentElement refers to this row rather than null.
                		InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            		}
        	}
        	public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        	{
            		if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            		{
                		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell 
                		{              
                    			Controller = this,
                    			Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    			CssClass = "SingleTD",
                    			ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                		};
                		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                		InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                		_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid is added after the result list, so it comes second in the
                // cell's child collection.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            		}
        	}
    	}
}
