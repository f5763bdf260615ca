/*
 * Handles the AJAX actions of the ad instance bulk action screen: quick, advanced and reset
 * search, toggling the advanced panel, switching paging style, activating, deactivating or
 * deleting the selected ad instances, and paging and sorting the result grid. State passes between
 * these actions through Model and the _advancedSearchAjax* fields, not through return values.
 * Every action returns an EmptyResult, and its visible output comes from calls such as
 * WriteFieldsPartial and WriteSearchWidget. The search actions share one sequence: reset paging,
 * validate, call PerformSearch, rebuild the fields, refresh the grid, then write the partial.
 */
using System;
using System.Xml.XPath;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA.Client;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using AlneDex.Services.Community.Contracts.Advertising.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Assets;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.Configuration;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
    {
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // The quick search always closes the advanced panel. A new search restarts at page 0,
            // covering rows 1 through the configured page size.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The page size comes from the DefaultGridPageSize app setting, so a missing or
            // non-numeric value makes int.Parse throw. For example, a setting of "20" gives
            // StartIndex 1 and EndIndex 20.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // If validation fails, a warning naming the minimum character count is shown and no
            // search runs. The paging values set above stay changed.
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch();
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // The title is rebuilt from its current text by appending the search words in quotes
            // and an opening bracket. For example, "Results" with the words "summer" becomes
            // "Results 'summer' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + @" '" + Model.SearchCriteria.Value.AllWords2Search + @"' (");
            // Only the quick search refreshes the search widget at this point. The advanced search
            // goes straight to writing the fields.
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // The advanced search is the same as the quick search, except that it keeps the
            // advanced panel open and clears the quick search title instead of extending it.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch();
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // This flips the stored flag, and the widget below is re-initialised and then shown or
            // hidden according to the new value.
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            // Activate, Deactivate and Delete each lock the State criterion and fix its value:
            // Activate and Delete set Inactive, and Deactivate sets Active. Any other perspective
            // leaves State editable and unchanged.
            switch(Model.CurrentPerspective)
            {
                case AdInstanceManagementBulkActionPerspectiveEnum.Activate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
                    break;
                case AdInstanceManagementBulkActionPerspectiveEnum.Deactivate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Active;
                    break;
                case AdInstanceManagementBulkActionPerspectiveEnum.Delete:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
                    Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
                    break;
                default:
                    break;
            }
            WriteSearchWidget();
            return new EmptyResult();
        }
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            // Only an exact 0 switches to style 1. Any other value, including null or 1, becomes
            // 0, so null gives 0, 0 gives 1, and 1 gives 0.
            if(Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            // The page number was reset to 0 above, so the grid redraws from its first page in the
            // new style.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            Model.SearchExecuted.Value = false;
            // The criteria object is replaced when it is missing or when model storage is enabled.
            // Otherwise the existing criteria are kept and only the sort order and paging are
            // reset.
            if(Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new AdInstanceByCampaignIndexedSearchQueryParametersModel();
            }
            Model.SearchCriteria.Value.OrderParam.Value = AdInstanceByCampaignIndexedSearchOrderParamDataContract.CreationDateDesc;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch();
            // The flag is cleared again after the search, so a reset ends with SearchExecuted
            // false even though results were loaded.
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            ResetSearchWidget();
            RefreshMatchingResultsGrid();
            SetUpGridTitle();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            return new EmptyResult();
        }
        protected virtual ActionResult ActivateAdInstancesInternal()
        {
            // The delegate only builds and sends the request. InvokeMultipleAdInstanceService
            // supplies the client and the selected ids and builds its result from the success and
            // warning messages passed in.
            ServiceInvoker serviceInvoker = delegate(
                AdvertisingServiceClient client, 
                CustomList<long> selectedIds)
                    {
                        AdInstanceActivateRequestMessage AdInstanceActivateRequestMessage = new AdInstanceActivateRequestMessage(UserContext.CurrentUserContext);
                        AdInstanceActivateRequestMessage.AdInstancesToActivate = new EntityIdListDataRecord(selectedIds);
                        client.AdInstanceActivate(AdInstanceActivateRequestMessage);
                    }
                ;
            // The three bulk actions pass the same entity names to both message builders and
            // differ only in the trailing number.
            return InvokeMultipleAdInstanceService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Advertising.AdInstance", "AdInstance",  0), BuildBulkActionsWarningMessage("Community.Advertising.AdInstance", "AdInstance",  0));
        }
        protected virtual ActionResult DeactivateAdInstancesInternal()
        {
            ServiceInvoker serviceInvoker = delegate(
                AdvertisingServiceClient client, 
                CustomList<long> selectedIds)
                    {
                        AdInstanceDeactivateRequestMessage AdInstanceDeactivateRequestMessage = new AdInstanceDeactivateRequestMessage(UserContext.CurrentUserContext);
                        AdInstanceDeactivateRequestMessage.AdInstancesToDeactivate = new EntityIdListDataRecord(selectedIds);
                        client.AdInstanceDeactivate(AdInstanceDeactivateRequestMessage);
                    }
                ;
            return InvokeMultipleAdInstanceService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Advertising.AdInstance", "AdInstance",  3), BuildBulkActionsWarningMessage("Community.Advertising.AdInstance", "AdInstance",  3));
        }
        protected virtual ActionResult DeleteAdInstancesInternal()
        {
            // Deletion goes through the CUD operation, and the ids are sent as a
            // CustomListDataContract in EntitiesToDelete instead of an id list record.
            ServiceInvoker serviceInvoker = delegate(
                AdvertisingServiceClient client, 
                CustomList<long> selectedIds)
                    {
                        CUDAdInstanceRequestMessage CUDAdInstanceRequestMessage = new CUDAdInstanceRequestMessage(UserContext.CurrentUserContext);
                        CUDAdInstanceRequestMessage.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
                        client.CUDAdInstance(CUDAdInstanceRequestMessage);
                    }
                ;
            return InvokeMultipleAdInstanceService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Advertising.AdInstance", "AdInstance",  4), BuildBulkActionsWarningMessage("Community.Advertising.AdInstance", "AdInstance",  4));
        }
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // The requested end index is compared with the rows already loaded. The page size
            // falls back to the configured default when Model.EndIndex has no value.
            long? itemsPerPage = Model.SearchCriteria.Value.EndIdx.Value;
            int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A new search runs when no results are loaded, or when the requested end index goes
            // beyond both the loaded row count and the page size. Otherwise the loaded rows are
            // reused. A null end index makes both comparisons false.
            if(Model.MatchingResult.Value == null || (itemsPerPage > Model.MatchingResult.Value.ChildNodesCount && itemsPerPage > pageSize))
            {
                // Both bounds are shifted by one. For example, StartIdx 20 and EndIdx 40 give
                // StartIndex 21 and EndIndex 41.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)itemsPerPage + 1;
                PerformSearch(ModelStorageEnabled);
            }
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        /// <summary>
        /// This GET action binds the grid column, sort direction, selection and every search value
        /// from the query string, and then hands them all to the overridable internal method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, AdInstanceManagementBulkActionPerspectiveEnum? perspective, AdInstanceManagementBulkActionInitActionEnum? currentInitAction, long? campaignId, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdInstanceByCampaignIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string content, string targetURL, string ownerCompany, BaseStateDataContract? state)
        {
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, campaignId, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, content, targetURL, ownerCompany, state);
        }
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, AdInstanceManagementBulkActionPerspectiveEnum? perspective, AdInstanceManagementBulkActionInitActionEnum? currentInitAction, long? campaignId, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdInstanceByCampaignIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string content, string targetURL, string ownerCompany, BaseStateDataContract? state)
        {
            // These fields only hold the raw bound arguments.
            // ProcessAdvancedSearchAjaxBoundArguments applies them below, after the model is known
            // to exist, so they must be set before that call.
            _advancedSearchAjaxCampaignId = campaignId;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxContent = content;
            _advancedSearchAjaxTargetURL = targetURL;
            _advancedSearchAjaxOwnerCompany = ownerCompany;
            _advancedSearchAjaxState = state;
            _currentPerspective = perspective;
            // Without model storage the model is not kept between requests, so it is rebuilt here
            // from the perspective and init action. The page name is then set to the same label
            // used on page load.
            if(!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(
                    this.GetScreenLabelSentenceValue(
                        ScreenCode,
                        @"AdInstance Bulk Action"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            // The grid's selection string is parsed back into AdInstancesSelected, so rows that
            // were checked stay selected after sorting.
            Model.AdInstancesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // A non-blank sort clears both paging bounds and replaces the order with the one
            // derived from the sort string. A blank or whitespace-only sort keeps the bound order.
            if(!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<AdInstanceByCampaignIndexedSearchOrderParamDataContract>(sort);
            }
            PerformSearch();
            InitializeFieldsPartial();
            // A null page number falls back to 0 here, so the grid starts at its first page.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }
    }
}
