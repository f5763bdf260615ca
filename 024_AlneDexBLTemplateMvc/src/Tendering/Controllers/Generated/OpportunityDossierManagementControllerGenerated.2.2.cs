using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.DTOs;
using Fenlalio.CommonLibrary.EntitiesBase.Values.AttributeValues;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Attribute;
using Fenlalio.CommonLibrary.MetaModels.Attribute.AttributeValues;
using Fenlalio.CommonLibrary.MetaModels.Entity;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.GridComponents.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.MetaModel.Attribute.AttributeValues;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.DTO;
using Fenlalio.CommonLibrary.MetaModels.Organizational;
using Fenlalio.CommonLibrary.Common.Values.AttributeValues;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Handlers.EntityFormHandlers;
using Fenlalio.CommonLibrary.MvcLib.Marker;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormParameters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.ClientHelpers;
using Fenlalio.CommonLibrary.EntitiesBase.Values;
using Fenlalio.CommonLibrary.MvcLib.Util;
using NLog;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.ObjectSecurity;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using AlneDex.DataSheetManager.MetaModel.MasterData.Customer.AttributeValues;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Configuration;
using Fenlalio.Translator.Services.Contracts.DTO;
using AlneDex.DataSheetManager.MetaModel.Shared;
using AlneDex.DataSheetManager.MetaModel.Shared.AttributeValues;
using AlneDex.DataSheetManager.MetaModel.Shared.Report;
using AlneDex.DataSheetManager.MetaModel.Shared.Report.AttributeValues;
using AlneDex.Archive.Client.Documents;
using AlneDex.Archive.Client.Documents.Enumerations;
using Newtonsoft.Json;
using AlneDex.BusinessItemLibrary.MetaModels.BusinessOpportunity;
using AlneDex.BusinessItemLibrary.MetaModels.BusinessOpportunity.AttributeValues;
using AlneDex.Mvc.Community;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.MetaSpecific;
using AlneDex.Mvc.Marketplace.ProcurementProcedureSearch.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedureSearch.DTO;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///    Controller for the Opportunity dossier management
    /// </summary>
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
    {
		/// <summary>
		/// Builds the second separator row of the search form table once, with its single cell;
		/// later calls leave the existing row untouched.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
    {
        
            
                    // Null check makes initialization idempotent; the row, its Cells collection
                    // and its cell are created together only on the first call.
                    if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
            
			// The row is built with a null id and then gets its Id in the initializer, which sets
			// the path-style id used in the page.
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(id: null)
			{
			
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
			};
			// Cells must exist before the cell is added, and is replaced only on first
			// construction, so cells added elsewhere before this point would be lost.
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
        // The cell initializer must run before Add, since it is what assigns the cell field; if
        // that field is still null, null is added to the collection.
        InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }			
		
    }
    }
}
