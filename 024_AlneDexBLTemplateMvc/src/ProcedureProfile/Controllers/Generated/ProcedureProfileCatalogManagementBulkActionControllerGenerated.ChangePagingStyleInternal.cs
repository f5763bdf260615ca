/*
 * Handles the AJAX actions of the procedure-profile catalog bulk-action screen; each action
 * changes the screen's Model and then redraws parts of the page, returning an empty result.
 * Searching, paging and sorting all finish the same way: they adjust the search criteria and the
 * start, end and page values, call PerformSearch, then RefreshMatchingResultsGrid.
 * ResultListOrderBy copies its query-string arguments into the _advancedSearchAjax fields before
 * ProcessAdvancedSearchAjaxBoundArguments runs, and builds the Model first when it is missing and
 * model storage is off. InitModelInternal fills the Model from the procedure profile service
 * unless AvoidCallingInitTransaction is set.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Messages;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Configuration;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
    {
        /// <see cref="ProcedureProfileCatalogManagementBulkActionController.ChangePagingStyle"/>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // The page number goes back to 0 so the grid redraws from its first page under the new
            // paging style.
            Model.PageNumber.Value = 0;

            // Toggles between the two styles: a stored value of 0 becomes ShowAll, and any other
            // value becomes ShowPaged.
            if(Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = (int)PagingStyle.ShowAll;
            }
            else 
            {
                Model.CurrentPagingStyle.Value = (int)PagingStyle.ShowPaged;
            }
            // PageNumber was just set to 0, so the grid is always redrawn at page 0 here.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        /// <see cref="ProcedureProfileCatalogManagementBulkActionController.ResetSearchAjax"/>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            Model.SearchExecuted.Value = false;
            // The criteria are replaced with a fresh parameters model when none exist or when
            // model storage is enabled; otherwise the existing object is kept and only its order
            // is reset below.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new ProcedureProfileCatalogIndexedSearchQueryParametersModel();
            }
            Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract.Name_ASC;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The end index is the configured default page size; Int32.Parse throws if the
            // DefaultGridPageSize setting is missing or not numeric.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // When validation fails, an error naming the minimum search length goes to the message
            // panel and the method returns before any search or redraw.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);
            // Cleared again after the search, so the flag always ends false whatever PerformSearch
            // leaves in it.
            Model.SearchExecuted.Value = false;

            // The order matters: fields are initialized, the search widget is reset, the grid is
            // redrawn at page 0, its title is set, and only then are the fields written.
            InitializeFieldsPartial();
            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            WriteFieldsPartial();

            return new EmptyResult();
        }
        /// <see cref="ProcedureProfileCatalogManagementBulkActionController.SaveSearchAjax"/>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }
        /// <see cref="ProcedureProfileCatalogManagementBulkActionController.ActivateProcedureProfileCatalogs"/>
        protected virtual ActionResult ActivateProcedureProfileCatalogsInternal()
        {
            RefreshMessagePanel(MessageType.Error, "Activate is not yet implemented.");
            return new EmptyResult();
        }
        /// <see cref="ProcedureProfileCatalogManagementBulkActionController.InactivateProcedureProfileCatalogs"/>
        protected virtual ActionResult InactivateProcedureProfileCatalogsInternal()
        {
            RefreshMessagePanel(MessageType.Error, "Inactivate is not yet implemented.");
            return new EmptyResult();
        }
        /// <see cref="ProcedureProfileCatalogManagementBulkActionController.ReactivateProcedureProfileCatalogs"/>
        protected virtual ActionResult ReactivateProcedureProfileCatalogsInternal()
        {
            RefreshMessagePanel(MessageType.Error, "Reactivate is not yet implemented.");
            return new EmptyResult();
        }
        /// <see cref="ProcedureProfileCatalogManagementBulkActionController.ResultListGoToPage"/>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // A page change only triggers a new search when no results are loaded, or when the
            // requested end index is past both the loaded child count and the page size. A null
            // end index makes both comparisons false.
            long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // The page size is the model's EndIndex when it has a value, else the configured
            // default.
            int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > pageSize))
            {
                // Example: StartIdx 20, EndIdx 40, page size 20 and 20 loaded nodes give 40 > 20
                // and 40 > 20, so StartIndex becomes 21, EndIndex 41, and the search reruns.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIdx + 1;
                PerformSearch(ModelStorageEnabled);
            }

            // The grid is redrawn for the current page whether or not a new search was made.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        /// <see cref="ProcedureProfileCatalogManagementBulkActionController.ResultListOrderBy"/>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, ProcedureProfileCatalogManagementBulkActionPerspectiveEnum? perspective, ProcedureProfileCatalogManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, int? documentsCatalogVersion, string createDateFrom, string createDateTo)
        {
	        // The public GET action only forwards every argument to the virtual method, which a
	        // subclass can override.
	        return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, state, catalogVersion, documentsCatalogVersion, createDateFrom, createDateTo);
        }
        /// <see cref="ProcedureProfileCatalogManagementBulkActionController.ResultListOrderBy"/>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, ProcedureProfileCatalogManagementBulkActionPerspectiveEnum? perspective, ProcedureProfileCatalogManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract? state, int? catalogVersion, int? documentsCatalogVersion, string createDateFrom, string createDateTo)
        {
            // The bound arguments are stored in fields before
            // ProcessAdvancedSearchAjaxBoundArguments runs further down.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxState = state;
            _advancedSearchAjaxCatalogVersion = catalogVersion;
            _advancedSearchAjaxDocumentsCatalogVersion = documentsCatalogVersion;

            DateTime tmpCreateDateFrom;
            // TryParse uses the current culture; a null, empty or unparseable date string sets the
            // field to null instead of throwing.
            if (DateTime.TryParse(createDateFrom, out tmpCreateDateFrom))
            {
                _advancedSearchAjaxCreateDateFrom = tmpCreateDateFrom;
            } 
            else 
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime tmpCreateDateTo;
            if (DateTime.TryParse(createDateTo, out tmpCreateDateTo))
            {
                _advancedSearchAjaxCreateDateTo = tmpCreateDateTo;
            } 
            else 
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
 
            _currentPerspective = perspective;
            // The Model is built here only when model storage is disabled and no Model exists; in
            // that case the init action is recorded before InitializeModel runs and the page title
            // is set after it.
            if (!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Catalog Bulk Action"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            // The grid's selection string from the request is parsed and becomes the selected
            // catalogs.
            Model.ProcedureProfileCatalogsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            
            // A non-blank sort clears the start and end indexes and replaces the order parameter
            // with the one GetSortOrder derives from it. A blank sort keeps both as they are.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchOrderParamDataContract>(sort);
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // A null page number falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }
        /// <see cref="ProcedureProfileCatalogManagementBulkActionController.InitModel"/>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, nothing here is called and the Model is
            // left as it is.
            if(!AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureProfileCatalogManagementBulkActionModelResponseMessage response = null;
                using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient client = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                {
	                // The request carries the current user context, and
	                // FillInitModelRequestMessage adds the rest before the call.
	                var request = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureProfileCatalogManagementBulkActionModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitProcedureProfileCatalogManagementBulkActionModel(request);
                }
                // FillModel runs after the client's using block has disposed the client; if the
                // service call throws, it is never reached.
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Catalog Bulk Action"));
            }
       }
    }
}
