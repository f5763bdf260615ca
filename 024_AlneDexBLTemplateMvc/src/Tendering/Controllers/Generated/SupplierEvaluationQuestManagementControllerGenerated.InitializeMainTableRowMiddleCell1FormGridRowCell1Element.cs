/*
 * Lazily builds one table cell of the controller's view element tree, links it to its parent grid
 * row, and fills it with two grids made by other initializer methods. The cell is built once per
 * controller instance, and later calls leave it unchanged.
 */
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ObjectModel;
using Fenlalio.CommonLibrary.EntitiesBase;
 
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Archive.Client;
 


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
    {
	
      /// <summary>
     /// Initialize instance for _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1
     /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
    {
        // The null check makes repeat calls do nothing, so the grids are never added twice.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null )
        {
	    // ParentElement takes whatever the parent row field holds at this moment, so that row
	    // should be initialized first.
	    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell((string)null)
	    {
	    Controller = this,
	    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
	    CssClass = "SingleTD",
	    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
	    };
	// Each grid's initializer must run before its Add, because Add reads the field that the
	// initializer fills.
	_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
	_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
	// The custom query grid is added second, so it follows the result list in ChildElements.
	InitializeCustomQueryResultGridElement();
	_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
	}	
    }
    }
    }
