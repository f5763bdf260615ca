/*
 * Resets the buyer dossier management search screen and handles paging and sort requests for the
 * created-user and published-user code grids. The reset methods put paging back to the first
 * window of ten rows, rerun the search, clear the SearchExecuted flag and re-render the affected
 * parts of the screen. The go-to-page methods re-query only when the requested end index goes past
 * the rows already loaded. The order-by actions copy every query argument into _advancedSearchAjax
 * fields before ProcessAdvancedSearchAjaxBoundArguments runs, then apply any new sort, search and
 * refresh the grid, so the order of those steps matters.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using System.Web.UI;





namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
     public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel> 
    {
        /// <summary>
        /// With updatePerspective true, this also recomputes the perspective from the folder name
        /// and refreshes the folder widget. It clears DisplayAdvancedParams only when model storage
        /// is enabled. With false, only the order, paging and search are reset before the middle
        /// cell is rebuilt and written.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
         if (updatePerspective)
            {
             
             if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }
             
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }   
         
            // The folder's default order is set before PerformSearch so that the search runs with
            // it rather than with a column sort chosen earlier.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // Page numbers start at zero and the row window is 1 to 10, so the first page holds
            // rows 1 through 10.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 10;            
            PerformSearch(false);
            // This is set after the search, so it overrides whatever PerformSearch left in the
            // flag.
            Model.SearchExecuted.Value = false;
            if(updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }
            // The cell element is rebuilt first, so the title set below and the WriteCell call
            // work on the fresh element.
            InitializeMainTableRowMiddleCell1Element();  
            // The title changes only when a folder is selected, that folder has an owner and the
            // title span exists. Otherwise the title stays as initialization left it. A label
            // "Drafts" becomes "DRAFTS".
            if(Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue &&  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null){ 
		        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            // The writer is disposed as soon as the rebuilt cell has been written.
            using (var w = CreateHtmlTextWriter())
            {
                WriteCell(w, _tblMainTableTrRowMiddleTdCell1);
            }   
        }  


       
        /// <summary>
        /// Unlike ResetManagement, this always refreshes the perspective and the folder widget, and
        /// it ends with a fixed grid title instead of the folder label.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 10; 
            
            // The custom result starts as an empty node before PerformCustomSearch, so rows from
            // the previous custom query are not kept.
            Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            PerformCustomSearch();                
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            // The grid is redrawn at page 0 to match the PageNumber reset above.
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
                        

            CleanUpTitleFields();
            // The title fields are cleaned up before this fixed text is set. WriteFieldsPartial
            // comes last, so it outputs the final title.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
           
        }  











             /// <summary>
             /// Re-queries only when there is no result yet, or when the requested end index goes
             /// past both the loaded row count and the displayed window. Example: EndIdx 30, 20
             /// rows loaded, window 10 means 30 &gt; 20 and 30 &gt; 10, so a search runs. EndIdx 20
             /// with 20 rows loaded only redraws the grid.
             /// </summary>
             protected virtual ActionResult SelectedCreatedUserCodeGoToPageInternal()
        {
            long? endIndexAux = Model.SearchCriteria.Value.EndIdx.Value;
                        // The window size is the model's EndIndex when it is set, otherwise 10.
                        int defaultDisplayedRecords = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 10;
            if (Model.MatchingResult.Value == null
                || (endIndexAux > Model.MatchingResult.Value.ChildNodesCount && endIndexAux > defaultDisplayedRecords))
                {
                        // The criteria indexes are shifted by one and narrowed to int for the
                        // model. StartIdx 20 and EndIdx 30 become StartIndex 21 and EndIndex 31.
                        Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                        Model.EndIndex.Value = (int)endIndexAux + 1;
                        PerformSearch(ModelStorageEnabled);
                }
            // The grid is redrawn at the current page whether or not a new search ran.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// The GET action passes every argument unchanged to the protected virtual method, which a
        /// derived controller can override.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectedCreatedUserCodeOrderBy(string columnId, string sort, string grdSelectedCreatedUserCodeSelection, BuyerDossierManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BuyerDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string uniqueIdentifier, string name, string description, long? businessOperationId, string businessOperationIdText, string procedureProfileType, int? totalReplies, string createDateFrom, string createDateTo, BuyerDossierStateDataContract? baseState)
        {
            return SelectedCreatedUserCodeOrderByInternal( columnId,  sort,  grdSelectedCreatedUserCodeSelection,  perspective,  allWords2Search,  pageNumber,  startIdx,  endIdx,  currentPagingStyle,  displayAdvancedParams,  orderParam,  searchExecuted,  reference,  uniqueIdentifier,  name,  description,  businessOperationId,  businessOperationIdText,  procedureProfileType,  totalReplies,  createDateFrom,  createDateTo,  baseState);
        }

        /// <summary>
        /// The request arguments are stored in _advancedSearchAjax fields first. Then the model is
        /// built if needed, the stored arguments are applied, the grid selection and any sort are
        /// taken in, and the search runs before the grid is redrawn.
        /// </summary>
        protected virtual ActionResult SelectedCreatedUserCodeOrderByInternal(string columnId, string sort, string grdSelectedCreatedUserCodeSelection, BuyerDossierManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BuyerDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string uniqueIdentifier, string name, string description, long? businessOperationId, string businessOperationIdText, string procedureProfileType, int? totalReplies, string createDateFrom, string createDateTo, BuyerDossierStateDataContract? baseState)
        {
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxBusinessOperationId = businessOperationId;
            _advancedSearchAjaxBusinessOperationIdText = businessOperationIdText;
            _advancedSearchAjaxProcedureProfileType = procedureProfileType;
            _advancedSearchAjaxTotalReplies = totalReplies;
            // DateTime.TryParse uses the current culture. A null, empty or unparsable date gives
            // null for that bound instead of an error.
            DateTime createDateFromAux;
            if(DateTime.TryParse(createDateFrom, out createDateFromAux))
            {
                _advancedSearchAjaxCreateDateFrom = createDateFromAux;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime createDateToAux;
            if(DateTime.TryParse(createDateTo, out createDateToAux))
            {
                _advancedSearchAjaxCreateDateTo = createDateToAux;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
            _advancedSearchAjaxBaseState = baseState;


            // The perspective is set before InitializeModel, which may build the model below.
            _currentPerspective = perspective;

            // A model is built here only when model storage is disabled and no model exists. The
            // page name comes from the screen label lookup, with "Buyer Dossier Management" given
            // as the default text.
            if(!ModelStorageEnabled && Model == null){
                
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(ModelStorageEnabled, null, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Dossier Management"));
            
            }            
            // This must follow the field assignments above, because those fields carry this
            // request's values.
            ProcessAdvancedSearchAjaxBoundArguments();
            // The comma-style grid selection string is parsed into the created-user code entries
            // marked for removal.
            Model.CreatedUserCodeSelectionToRemove.SetValueFromSelectionList(ParseGridSelection(grdSelectedCreatedUserCodeSelection));
            // A blank or whitespace sort keeps the order from the bound arguments. A non-blank
            // sort clears the row window and replaces the order with the parsed column sort.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<BuyerDossierSearchOrderParamDataContract>(sort);
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // A null page number redraws the grid at page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault());

            return new EmptyResult();
            
         
        }






             /// <summary>
             /// This does the same re-query check as the created-user version, for the
             /// published-user code grid. Example: with no MatchingResult, it always searches,
             /// using StartIdx + 1 and EndIdx + 1 as the model window.
             /// </summary>
             protected virtual ActionResult SelectedPublishedUserCodeGoToPageInternal()
        {
            long? endIndexAux = Model.SearchCriteria.Value.EndIdx.Value;
                        int defaultDisplayedRecords = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 10;
            if (Model.MatchingResult.Value == null
                || (endIndexAux > Model.MatchingResult.Value.ChildNodesCount && endIndexAux > defaultDisplayedRecords))
                {
                        Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                        Model.EndIndex.Value = (int)endIndexAux + 1;
                        PerformSearch(ModelStorageEnabled);
                }
            // The grid is refreshed at the stored page even when the loaded rows already cover the
            // request.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// This GET entry point for sorting the published-user code grid forwards all its arguments
        /// to the overridable Internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectedPublishedUserCodeOrderBy(string columnId, string sort, string grdSelectedPublishedUserCodeSelection, BuyerDossierManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BuyerDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string uniqueIdentifier, string name, string description, long? businessOperationId, string businessOperationIdText, string procedureProfileType, int? totalReplies, string createDateFrom, string createDateTo, BuyerDossierStateDataContract? baseState)
        {
            return SelectedPublishedUserCodeOrderByInternal( columnId,  sort,  grdSelectedPublishedUserCodeSelection,  perspective,  allWords2Search,  pageNumber,  startIdx,  endIdx,  currentPagingStyle,  displayAdvancedParams,  orderParam,  searchExecuted,  reference,  uniqueIdentifier,  name,  description,  businessOperationId,  businessOperationIdText,  procedureProfileType,  totalReplies,  createDateFrom,  createDateTo,  baseState);
        }

        /// <summary>
        /// Apart from the grid it reads from and the selection property it fills, this matches the
        /// created-user version step for step.
        /// </summary>
        protected virtual ActionResult SelectedPublishedUserCodeOrderByInternal(string columnId, string sort, string grdSelectedPublishedUserCodeSelection, BuyerDossierManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BuyerDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string uniqueIdentifier, string name, string description, long? businessOperationId, string businessOperationIdText, string procedureProfileType, int? totalReplies, string createDateFrom, string createDateTo, BuyerDossierStateDataContract? baseState)
        {
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxBusinessOperationId = businessOperationId;
            _advancedSearchAjaxBusinessOperationIdText = businessOperationIdText;
            _advancedSearchAjaxProcedureProfileType = procedureProfileType;
            _advancedSearchAjaxTotalReplies = totalReplies;
            DateTime createDateFromAux;
            // If the from or to date cannot be parsed, that bound becomes null and the search has
            // no limit on that side.
            if(DateTime.TryParse(createDateFrom, out createDateFromAux))
            {
                _advancedSearchAjaxCreateDateFrom = createDateFromAux;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime createDateToAux;
            if(DateTime.TryParse(createDateTo, out createDateToAux))
            {
                _advancedSearchAjaxCreateDateTo = createDateToAux;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
            _advancedSearchAjaxBaseState = baseState;


            _currentPerspective = perspective;

            // When model storage is enabled, the existing model is used and no model is built
            // here.
            if(!ModelStorageEnabled && Model == null){
                
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(ModelStorageEnabled, null, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Dossier Management"));
            
            }            
            ProcessAdvancedSearchAjaxBoundArguments();
            // The published grid's selection string fills PublishedUserCodeSelectionToRemove, not
            // the created-user list.
            Model.PublishedUserCodeSelectionToRemove.SetValueFromSelectionList(ParseGridSelection(grdSelectedPublishedUserCodeSelection));
            // Clearing StartIndex and EndIndex on a new sort lets PerformSearch pick the row
            // window instead of using the old one.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<BuyerDossierSearchOrderParamDataContract>(sort);
            }
            // PerformSearch runs before InitializeFieldsPartial and the grid refresh, so both see
            // the new results.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault());

            return new EmptyResult();
            
         
        }





    }
}
