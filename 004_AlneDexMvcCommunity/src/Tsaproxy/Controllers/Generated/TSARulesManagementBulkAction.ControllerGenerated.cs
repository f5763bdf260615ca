/*
 * Drives a bulk-action screen for TSA rules: its methods page, reset and sort a search grid, load
 * the screen's initial model, and activate, deactivate or delete the selected rules in one call.
 * Search state is kept on Model: SearchCriteria, PageNumber, StartIndex/EndIndex,
 * CurrentPagingStyle and SearchExecuted. Each grid action changes that state, runs PerformSearch
 * when fresh data is needed, then calls RefreshMatchingResultsGrid. The actions return
 * EmptyResult, so the page updates only through those refresh calls. Bulk actions wrap their
 * service call in a ServiceInvoker lambda and pass it, with success and warning message builders,
 * to InvokeMultipleTSARuleService.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Configuration;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Messages;
    using CommonLibrarySentences = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
    using Fenlalio.CommonLibrary.MvcLib.Requests;
    using Fenlalio.CommonLibrary.Reporting.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    
    public abstract partial class TSARulesManagementBulkActionControllerGenerated:CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
    {
        /// <summary>
        /// Flips the paging style and jumps back to the first page. A value of 0 becomes 1, and any
        /// other value becomes 0 (for example, 1 or 5 both become 0).
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            // PageNumber was just set to 0, so this redraws page 0 from the results already held,
            // without running a new search.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            Model.SearchExecuted.Value = false;
            // When model storage is enabled, the criteria are rebuilt even if they already exist,
            // so any stored criteria are discarded on reset.
            if (Model.SearchCriteria.Value == null||ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new TSARuleIndexedSearchQueryParametersModel();
            }
            Model.SearchCriteria.Value.OrderParam.Value = TSARuleIndexedSearchOrderParamDataContract.create;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // Int32.Parse throws if the DefaultGridPageSize setting is missing or not numeric.
            // With a setting of 20, the window becomes rows 1 to 20.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // If validation fails, the method warns and returns. By then the criteria and indices
            // are already reset, but no search has run and the grid is not redrawn.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);
            // Cleared again after PerformSearch, so after a reset SearchExecuted reads false,
            // whatever the search left in it.
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            ResetSearchWidget();
            // Page 0 matches the PageNumber set above.
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            WriteFieldsPartial();

            return new EmptyResult();
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }

        protected virtual ActionResult ActivateTSARulesInternal()
        {
            // The lambda is only built here. InvokeMultipleTSARuleService supplies the client and
            // the selected ids when it runs it.
            ServiceInvoker serviceInvoker = (client, selectedIds) => 
                client.TSARuleActivate(new TSARuleActivateRequestMessage(CurrentUserContext) 
                { 
                    TSARulesToActivate = new EntityIdListDataRecord(selectedIds)
                });

            // The same integer code goes to both message builders. Each action uses its own code:
            // 0 to activate, 3 to deactivate, 4 to delete.
            return InvokeMultipleTSARuleService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Tsaproxy.TSARule", "TSARule", 0), BuildBulkActionsWarningMessage("Community.Tsaproxy.TSARule", "TSARule", 0));
        }

        protected virtual ActionResult DeactivateTSARulesInternal()
        {
            ServiceInvoker serviceInvoker = (client, selectedIds) => 
                client.TSARuleDeactivate(new TSARuleDeactivateRequestMessage(CurrentUserContext) 
                { 
                    TSARulesToDeactivate = new EntityIdListDataRecord(selectedIds)
                });

            return InvokeMultipleTSARuleService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Tsaproxy.TSARule", "TSARule", 3), BuildBulkActionsWarningMessage("Community.Tsaproxy.TSARule", "TSARule", 3));
        }

        protected virtual ActionResult DeleteTSARulesInternal()
        {
            // Deletion goes through the create/update/delete call. The ids are passed as a
            // CustomListDataContract<long> in EntitiesToDelete, not as an EntityIdListDataRecord.
            ServiceInvoker serviceInvoker = (client, selectedIds) => 
                client.CUDTSARule(new CUDTSARuleRequestMessage(CurrentUserContext) 
                { 
                    EntitiesToDelete = new CustomListDataContract<long>(selectedIds)
                });

            return InvokeMultipleTSARuleService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Tsaproxy.TSARule", "TSARule", 4), BuildBulkActionsWarningMessage("Community.Tsaproxy.TSARule", "TSARule", 4));
        }

        protected virtual ActionResult PrintTSARulesInternal()
        {
            RefreshMessagePanel(MessageType.Warning, "Print is not yet implemented.");
            return new EmptyResult();
        }

        protected virtual ActionResult ResultListGoToPageInternal()
        {
            Int64? previousPageEndPageIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // Model.EndIndex.HasValue tests the wrapper. If it has no value, the configured
            // default page size is used instead.
            Int32 lastPreviousPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // A new search runs only if no results are held yet, or if the last requested end
            // index is past both the loaded row count and the last page size. For example, EndIdx
            // 40, 20 loaded rows and a page size of 20 trigger a search. If EndIdx is null, both
            // lifted comparisons are false.
            if (Model.MatchingResult.Value == null ||
                (previousPageEndPageIdx > Model.MatchingResult.Value.ChildNodesCount &&
                previousPageEndPageIdx > lastPreviousPageSize))
            {
                // Each index is the criteria value plus one. With StartIdx 20 and EndIdx 40, the
                // new window is 21 to 41.
                Model.StartIndex.Value = (Int32)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (Int32)previousPageEndPageIdx.Value + 1;
                // Unlike the other actions, which pass false, the argument here follows
                // ModelStorageEnabled.
                PerformSearch(ModelStorageEnabled);
            }

            // The grid is redrawn at the current page whether or not a search ran.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// GET endpoint that hands every query argument to the virtual ResultListOrderByInternal,
        /// so a subclass can override that method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(String columnId, String sort, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, TSARulesManagementBulkActionPerspectiveEnum? perspective, TSARulesManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, TSARuleIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, String provider, String eventUniqueId)
        {
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, provider, eventUniqueId);
        }

        protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, TSARulesManagementBulkActionPerspectiveEnum? perspective, TSARulesManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, TSARuleIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, String provider, String eventUniqueId)
        {
            // These fields are read by ProcessAdvancedSearchAjaxBoundArguments below, so they must
            // be set before that call.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxProvider = provider;
            _advancedSearchAjaxEventUniqueId = eventUniqueId;

            _currentPerspective = perspective;

            // The model is rebuilt here only when storage is off and no model exists. The init
            // action is stored first so that InitializeModel can see it.
            if (!ModelStorageEnabled&&Model==null)
            {
                // _currentPerspective was already set from perspective just above, so this branch
                // can only assign the same value again.
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                _currentInitAction = currentInitAction;

                InitializeModel();

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSARule Bulk Action"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();
            // The raw selection string from the grid is parsed, and the checked rules are stored
            // on TSARulesSelected.
            Model.TSARulesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

            // A non-blank sort clears the paging window and takes its order from the sort string.
            // A blank sort keeps the current order and indices.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<TSARuleIndexedSearchOrderParamDataContract>(sort);
            }

            PerformSearch(false);
            InitializeFieldsPartial();
            // A null page number falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model is
            // left as it is.
            if (!AvoidCallingInitTransaction)
            {
                InitTSARulesManagementBulkActionModelResponseMessage initModelResponse = null;

                using(var client = new TsaproxyServiceClient())
                {
                    var initModelRequest = new InitTSARulesManagementBulkActionModelRequestMessage(CurrentUserContext);
                    // FillInitModelRequestMessage must run before the call so it can add its
                    // values to the request.
                    FillInitModelRequestMessage(initModelRequest);
                    initModelResponse = client.InitTSARulesManagementBulkActionModel(initModelRequest);
                }

                // The client is disposed by the using block before the response is applied to the
                // model.
                FillModel(initModelResponse);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSARule Bulk Action"));
            }
        }

    }
}
