/*
 * Lazily creates the second separator row of the form table inside the main table's middle cell.
 * It gives the row a cell collection and fills it with one cell built by a separate initializer.
 */
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.DTO;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Configuration;
using Newtonsoft.Json;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///    Controller for the Opportunity dossier management
    /// </summary>
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
    {
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
    {
        
            
                    // Because of this guard the row and its cell are created once, and repeated
                    // calls leave the existing row untouched, so the cell is never added twice.
                    if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
            
			// The constructor receives a null id and Id is set in the initializer instead, and the
			// row is linked to the form table as its parent.
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(id: null)
			{
			
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
			};
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
        // Runs after Cells exists and before Add, so the Add on the next line reads the cell field
        // after this initializer has had its chance to set it.
        InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }			
		
    }
    }
}
