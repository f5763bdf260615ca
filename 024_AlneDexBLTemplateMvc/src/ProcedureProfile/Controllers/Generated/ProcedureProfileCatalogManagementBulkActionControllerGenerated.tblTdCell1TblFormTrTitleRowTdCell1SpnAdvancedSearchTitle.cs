/*
 * An abstract partial MVC controller keeps four span elements from the grid title row. It also
 * loads an init response into the page model, builds the init request, and resets the title spans.
 * FillModel checks each response member, writes it into the matching model property's Value,
 * copies that into OriginalValue, and calls OnAfterFillModel once at the end.
 * FillInitModelRequestMessage gives the request new search parameters and passes them to
 * FillQueryParameters. SetUpGridTitle reads the four span fields, so they must be assigned before
 * it runs, or it throws a NullReferenceException.
 */
using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using AlneDex.Archive.Client;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Common.Constants;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;




namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.MvcLib.Commands;
    using Fenlalio.CommonLibrary.MvcLib.Export;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
    
    
    using Fenlalio.ReferenceData.Mvc.Client;
    using AlneDex.Mvc.Community.ProcedureProfile.Models;
    
    
    
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.CommonBusiness.Mvc.Entities;
    using Fenlalio.CommonLibrary.MvcBase.Common.Constants;
    using AlneDex.BusinessItemLibrary.MVC;
    
    
    
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
    {
        
        /// <summary>
        /// Field for Span of the DOM element with ID tblMainTable_tr_row_middle_Td_cell_1_tblFormTr_title_row_Td_cell_1_spnAdvancedSearchTitle.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        
        /// <summary>
        /// Field for Span of the DOM element with ID tblMainTable_tr_row_middle_Td_cell_1_tblFormTr_title_row_Td_cell_1_spnQuickSearchTitle.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        
        /// <summary>
        /// Field for Span of the DOM element with ID tblMainTable_tr_row_middle_Td_cell_1_tblFormTr_title_row_Td_cell_1_spnFilteringOver.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        
        /// <summary>
        /// Field for Span of the DOM element with ID tblMainTable_tr_row_middle_Td_cell_1_tblFormTr_title_row_Td_cell_1_spnGridTitleEnd.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;        
        
        /// <summary>
        /// Fills the model's properties from a response message.
        /// </summary>
        /// <param name="resp">Response MessageContract to get the values from.</param>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureProfileCatalogManagementBulkActionModelResponseMessage resp) {
            // List members are copied only when the list is present and has at least one entry. A
            // null or empty list leaves the model's current value in place rather than clearing
            // it. The current model value and the response data both go to the adapter's
            // Transform, and the returned value replaces the model value.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) {
                Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue takes the value just loaded, so Value and OriginalValue agree
                // right after filling.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            
            
            // Single objects such as the search criteria are checked only for null, because they
            // have no count; a null member keeps whatever the model held before.
            if (resp.SearchCriteria != null) {
                Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value; 
            }
            // Simple values are assigned directly from the response without an adapter, and a null
            // response value leaves the model's existing value untouched.
            if (resp.DisplayAdvancedParams != null) {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
                                    
            // SearchExecuted follows the same pattern: it is copied only when the response
            // supplies it.
            if (resp.SearchExecuted != null) {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            
            // The paging members PageNumber, StartIndex and EndIndex are each copied on their own
            // null check. A response can therefore update some of them and leave the others as
            // they were.
            if (resp.PageNumber != null) {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            
            if (resp.StartIndex != null) {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            
            if (resp.EndIndex != null) {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            
            // CurrentPagingStyle is copied the same way; a null response value keeps the current
            // style.
            if (resp.CurrentPagingStyle != null) {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            
            // CustomSearchMode is copied only when present.
            if (resp.CustomSearchMode != null) {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            
            // The folder goes through the common models adapter rather than the procedure profile
            // adapter, again with the existing model value passed in.
            if (resp.SelectedFolder != null) {
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            
            // Catalog states use the same non-null, non-empty rule as the matching result, so an
            // empty state list from the response is ignored.
            if (resp.ProcedureProfileCatalogStates != null && resp.ProcedureProfileCatalogStates.Count > 0) {
                Model.ProcedureProfileCatalogStates.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.ProcedureProfileCatalogStates.Value, resp.ProcedureProfileCatalogStates);
                Model.ProcedureProfileCatalogStates.OriginalValue = Model.ProcedureProfileCatalogStates.Value;
            }
            
            // Extra folders are converted by the common models adapter, and only when at least one
            // folder is returned.
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) {
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            
            // Custom query results and columns are converted by the query builder adapter. Each
            // list is checked on its own, so results can update while the columns stay as they
            // were.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) {
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            
            
            
            
            // The selection is rebuilt, not merged. A non-empty list replaces the model's tree
            // with a new root whose children are the response's Int64 items, in order. For
            // example, items 5 and 9 give a root with two children holding 5 and 9. An empty or
            // null list keeps the old tree.
            if (resp.ProcedureProfileCatalogsSelected != null && resp.ProcedureProfileCatalogsSelected.Count > 0) {
                Model.ProcedureProfileCatalogsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                // OriginalValue is assigned to the new root before its children are added below.
                Model.ProcedureProfileCatalogsSelected.OriginalValue = Model.ProcedureProfileCatalogsSelected.Value;
                
                // The loop reads the list's Items, while the guard above checked its Count.
                foreach (Int64 item in resp.ProcedureProfileCatalogsSelected.Items) {
                    Model.ProcedureProfileCatalogsSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }this.OnAfterFillModel();
        }
        
        /// <summary>
        /// FillInitModelRequestMessage the InitModelRequestMessage with multi model members
        /// </summary>
        /// <param name="req">Request MessageContract to fill.</param>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureProfileCatalogManagementBulkActionModelRequestMessage req) {
            // Each call gives the request a new parameters object, replacing any parameters the
            // request already held.
            req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchQueryParametersDataContract();

            // The parameters must exist before this call, because FillQueryParameters receives the
            // object and not the request.
            FillQueryParameters(req.InitialSearchParameters);        }
        
        /// <summary>
        /// Sets up the grid's title
        /// </summary>
        protected void SetUpGridTitle() {
            // Each of the four title spans gets a new StringValueWrapper as its Text, which
            // replaces any text set on it earlier.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            // The advanced search title is reset the same way.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            // The quick search title is reset the same way.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            // The grid title end span is reset last; the four assignments do not depend on each
            // other, so their order does not matter.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }
    }
}
