namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Resources;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Window;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Mvc.Community.Advertising.Models;
    
    
    /// <summary>
    /// Controller encapsulating the SmartyTip Bulk Action model to be used in system with user context.
    /// </summary>
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel>
    {

        /// <summary>
        /// AjaxAction generated for ToggleAdvancedSearch
        /// </summary>
        /// <returns>Action's invocation result</returns>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            this.Model.DisplayAdvancedParams.Value = this.Model.DisplayAdvancedParams.Value != true;
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // The widget is initialized first so that the flag is set on an existing instance.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            // The perspective pins the State filter and disables it so staff cannot change it.
            // Activate lists only inactive tips, Deactivate only active ones, and Delete only
            // inactive ones, so each bulk action is offered just on tips it can apply to.
            switch (this.Model.CurrentPerspective)
            {
                case SmartyTipManagementBulkActionPerspectiveEnum.Activate:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                    break;
                case SmartyTipManagementBulkActionPerspectiveEnum.Deactivate:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                    break;
                case SmartyTipManagementBulkActionPerspectiveEnum.Delete:
                    this.Model.SearchCriteria.Value.State.IsEnabled = false;
                    this.Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                    break;
            }
            // The search widget is written again with the toggled panel and the locked state
            // filter.
            this.WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// AjaxAction generated for ChangePagingStyle
        /// </summary>
        /// <returns>Action's invocation result</returns>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // The page goes back to the first one (0-based), because the old page number may not
            // exist under the other paging style.
            this.Model.PageNumber.Value = 0;
            // This toggles between the two paging styles 0 and 1. A null value or any value other
            // than 0 ends up as 0.
            if (((this.Model.CurrentPagingStyle.Value == 0) 
                        && this.Model.CurrentPagingStyle.Value.HasValue))
            {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// AjaxAction generated for ResetSearchAjax
        /// </summary>
        /// <returns>Action's invocation result</returns>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            this.Model.SearchExecuted.Value = false;
            // A fresh criteria model is made when there is none, or whenever model storage is on.
            // In the second case a stored search is never carried into the reset.
            if (((this.Model.SearchCriteria.Value == null) 
                        || this.ModelStorageEnabled))
            {
                this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Advertising.Models.SmartyTipIndexedSearchQueryParametersModel();
            }
            this.Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract.CreationDateDesc;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // The window is reset to the first page, from 1 to the configured default page size.
            // int.Parse throws if the setting is missing or not numeric.
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, a warning with the minimum character count is shown and
            // nothing is searched or redrawn. SearchExecuted stays false.
            if ((this.ValidateSearchModel() == false))
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            this.PerformSearch(false);
            // This sets the flag back to false after the search, so a reset screen is not treated
            // as a search the user ran, whatever PerformSearch left in it.
            this.Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();
            this.ResetSearchWidget();
            this.RefreshMatchingResultsGrid(0);
            this.SetUpGridTitle();
            this.WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// AjaxAction generated for SaveSearchAjax
        /// </summary>
        /// <returns>Action's invocation result</returns>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // Saving a search has no effect on this screen. It only returns an empty result.
            return new EmptyResult();
        }

        /// <summary>
        /// MultipleServiceInvocationAction generated for ActivateSmartyTips
        /// </summary>
        /// <returns>Action's invocation result</returns>
        protected virtual ActionResult ActivateSmartyTipsInternal()
        {
            // The invoker is given the service client and the ids of the selected tips. Each
            // request carries the current user context, so the service acts on behalf of the
            // signed-in user.
            SmartyTipManagementBulkActionControllerGenerated.ServiceInvoker invoker = new SmartyTipManagementBulkActionControllerGenerated.ServiceInvoker((client, selectedIds) =>
                {
                    AlneDex.Services.Community.Contracts.Advertising.SmartyTipActivateRequestMessage request = new AlneDex.Services.Community.Contracts.Advertising.SmartyTipActivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                    request.SmartyTipsToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
                    client.SmartyTipActivate(request);
                });
            // The success and warning texts are keyed by entity name and by the integer value of
            // the bulk action, so each action gets its own messages.
            return this.InvokeMultipleSmartyTipService(invoker, this.BuildEntitiesSuccessMessages("Community.Advertising.SmartyTip", "SmartyTip", ((int)(SmartyTipManagementBulkAction.ActivateSmartyTips))), this.BuildBulkActionsWarningMessage("Community.Advertising.SmartyTip", "SmartyTip", ((int)(SmartyTipManagementBulkAction.ActivateSmartyTips))));
        }

        /// <summary>
        /// MultipleServiceInvocationAction generated for DeactivateSmartyTips
        /// </summary>
        /// <returns>Action's invocation result</returns>
        protected virtual ActionResult DeactivateSmartyTipsInternal()
        {
            SmartyTipManagementBulkActionControllerGenerated.ServiceInvoker invoker = new SmartyTipManagementBulkActionControllerGenerated.ServiceInvoker((client, selectedIds) =>
                {
                    AlneDex.Services.Community.Contracts.Advertising.SmartyTipDeactivateRequestMessage request = new AlneDex.Services.Community.Contracts.Advertising.SmartyTipDeactivateRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                    request.SmartyTipsToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
                    client.SmartyTipDeactivate(request);
                });
            // The messages use the DeactivateSmartyTips action value, so they differ from the
            // activate texts.
            return this.InvokeMultipleSmartyTipService(invoker, this.BuildEntitiesSuccessMessages("Community.Advertising.SmartyTip", "SmartyTip", ((int)(SmartyTipManagementBulkAction.DeactivateSmartyTips))), this.BuildBulkActionsWarningMessage("Community.Advertising.SmartyTip", "SmartyTip", ((int)(SmartyTipManagementBulkAction.DeactivateSmartyTips))));
        }

        /// <summary>
        /// MultipleServiceInvocationAction generated for DeleteSmartyTips
        /// </summary>
        /// <returns>Action's invocation result</returns>
        protected virtual ActionResult DeleteSmartyTipsInternal()
        {
            SmartyTipManagementBulkActionControllerGenerated.ServiceInvoker invoker = new SmartyTipManagementBulkActionControllerGenerated.ServiceInvoker((client, selectedIds) =>
                {
                    AlneDex.Services.Community.Contracts.Advertising.CUDSmartyTipRequestMessage request = new AlneDex.Services.Community.Contracts.Advertising.CUDSmartyTipRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                    // Deletion goes through the create/update/delete message with only
                    // EntitiesToDelete filled, given as a list of long ids.
                    request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds);
                    client.CUDSmartyTip(request);
                });
            // The messages use the DeleteSmartyTips action value.
            return this.InvokeMultipleSmartyTipService(invoker, this.BuildEntitiesSuccessMessages("Community.Advertising.SmartyTip", "SmartyTip", ((int)(SmartyTipManagementBulkAction.DeleteSmartyTips))), this.BuildBulkActionsWarningMessage("Community.Advertising.SmartyTip", "SmartyTip", ((int)(SmartyTipManagementBulkAction.DeleteSmartyTips))));
        }

        /// <summary>
        /// AjaxAction generated for ResultListGoToPage
        /// </summary>
        /// <returns>Action's invocation result</returns>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            // If no window end is stored, the configured default page size is used. int.Parse
            // throws if that setting is missing or not numeric.
            int endIndex = (this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            // Re-query the service when nothing is loaded yet, or when the requested end index
            // lies beyond both the loaded result count and the current window. Example: 50 results
            // are loaded, EndIndex is 50 and EndIdx is 74, so a new search runs with StartIndex =
            // StartIdx + 1 and EndIndex = 75. If EndIdx is null, both lifted comparisons are
            // false, so only a missing result triggers the search.
            if (((this.Model.MatchingResult.Value == null) 
                        || ((endIdx > this.Model.MatchingResult.Value.ChildNodesCount) 
                        && (endIdx > endIndex))))
            {
                // The request indices are shifted by one before they are stored, so StartIdx 0
                // becomes StartIndex 1, which matches the reset default of 1.
                this.Model.StartIndex.Value = ((int)((this.Model.SearchCriteria.Value.StartIdx.Value.Value + 1)));
                this.Model.EndIndex.Value = (endIdx.HasValue ? ((int)((endIdx.Value + 1))) : endIndex);
                // The result is stored only when model storage is enabled.
                this.PerformSearch(this.ModelStorageEnabled);
            }
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// ActionController action for ResultListOrderBy.
        /// </summary>
        /// <returns>Results of performing ResultListOrderBy action.</returns>
        /// <param name="columnId">Value of ColumnId. Identifier of the column to drive the ordering with.</param>
        /// <param name="sort">Value of Sort. Sort direction (if any).</param>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Value of Main.Row.Middle.Cell_1.Tbl.Form.Tr.Grid.Row.Cell_1.Grd_ResultList_Selection. Selection State for ResultList.</param>
        /// <param name="perspective">Value of Perspective.</param>
        /// <param name="currentInitAction">Value of CurrentInitAction.</param>
        /// <param name="allWords2Search">Value of AllWords2Search.</param>
        /// <param name="pageNumber">Value of PageNumber. An index representing the page being navigated. 0 based.</param>
        /// <param name="startIdx">Value of StartIdx.</param>
        /// <param name="endIdx">Value of EndIdx.</param>
        /// <param name="currentPagingStyle">Value of CurrentPagingStyle. Attribute to keep track of the paging style for the grid.</param>
        /// <param name="displayAdvancedParams">Value of DisplayAdvancedParams. Attribute to keep track of the display of advanced parameters for the search.</param>
        /// <param name="orderParam">Value of orderParam.</param>
        /// <param name="searchExecuted">Value of SearchExecuted. Attribute to keep track to know wether the search have been executed or not.</param>
        /// <param name="title">Value of Title.</param>
        /// <param name="tipDescription">Value of TipDescription.</param>
        /// <param name="languageCode">Value of LanguageCode.</param>
        /// <param name="state">Value of state.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, SmartyTipManagementBulkActionPerspectiveEnum? perspective, SmartyTipManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string title, string tipDescription, string languageCode, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            return this.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, title, tipDescription, languageCode, state);
        }
        
        /// <summary>
        /// ActionController ResultListOrderBy internal.
        /// </summary>
        /// <returns>Results of performing ResultListOrderBy action.</returns>
        /// <param name="columnId">Value of ColumnId. Identifier of the column to drive the ordering with.</param>
        /// <param name="sort">Value of Sort. Sort direction (if any).</param>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Value of Main.Row.Middle.Cell_1.Tbl.Form.Tr.Grid.Row.Cell_1.Grd_ResultList_Selection. Selection State for ResultList.</param>
        /// <param name="perspective">Value of Perspective.</param>
        /// <param name="currentInitAction">Value of CurrentInitAction.</param>
        /// <param name="allWords2Search">Value of AllWords2Search.</param>
        /// <param name="pageNumber">Value of PageNumber. An index representing the page being navigated. 0 based.</param>
        /// <param name="startIdx">Value of StartIdx.</param>
        /// <param name="endIdx">Value of EndIdx.</param>
        /// <param name="currentPagingStyle">Value of CurrentPagingStyle. Attribute to keep track of the paging style for the grid.</param>
        /// <param name="displayAdvancedParams">Value of DisplayAdvancedParams. Attribute to keep track of the display of advanced parameters for the search.</param>
        /// <param name="orderParam">Value of orderParam.</param>
        /// <param name="searchExecuted">Value of SearchExecuted. Attribute to keep track to know wether the search have been executed or not.</param>
        /// <param name="title">Value of Title.</param>
        /// <param name="tipDescription">Value of TipDescription.</param>
        /// <param name="languageCode">Value of LanguageCode.</param>
        /// <param name="state">Value of state.</param>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, SmartyTipManagementBulkActionPerspectiveEnum? perspective, SmartyTipManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string title, string tipDescription, string languageCode, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            // Storing Ajax bound arguments.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            // The Ajax arguments are kept in fields and applied by
            // ProcessAdvancedSearchAjaxBoundArguments once a model exists.
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxTitle = title;
            this._advancedSearchAjaxTipDescription = tipDescription;
            this._advancedSearchAjaxLanguageCode = languageCode;
            this._advancedSearchAjaxState = state;
            this._currentPerspective = perspective;
            // Without model storage nothing survives between requests, so the model is rebuilt
            // here, including the service init call, before the search arguments are applied.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                this.InitializeModel(false);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SmartyTip Bulk Action"));
            }
            // This must run after the model is built, because it writes the stored arguments into
            // the model.
            this.ProcessAdvancedSearchAjaxBoundArguments();
            // The grid selection is read back before the search, so selected tips stay selected
            // after the reorder.
            this.Model.SmartyTipsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            if ((string.IsNullOrWhiteSpace(sort) == false))
            {
                // A new sort clears the loaded window, so the search fetches from the start in the
                // new order instead of reusing rows sorted the old way.
                this.Model.StartIndex.Value = default(int?);
                this.Model.EndIndex.Value = default(int?);
                this.Model.SearchCriteria.Value.OrderParam.Value = base.GetSortOrder<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract>(sort);
            }
            // A search runs on every reorder, whether or not a sort was given, and the result is
            // not stored (false).
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            // A missing page number falls back to the first page.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// Performs initialization procedures with regard to web service time, some additional initializations might be needed.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When the init call is skipped, the model is neither filled from the service nor
            // given its page name here.
            if ((this.AvoidCallingInitTransaction == false))
            {
                AlneDex.Services.Community.Contracts.Advertising.InitSmartyTipManagementBulkActionModelResponseMessage _response = null;
                // The using block disposes the client once the response is received, and the model
                // is filled only after that.
                using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient client = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Advertising.InitSmartyTipManagementBulkActionModelRequestMessage initModelCall = new AlneDex.Services.Community.Contracts.Advertising.InitSmartyTipManagementBulkActionModelRequestMessage(this.CurrentUserContext);
                    // This hook lets derived controllers add data to the request before it is
                    // sent.
                    this.FillInitModelRequestMessage(initModelCall);
                    _response = client.InitSmartyTipManagementBulkActionModel(initModelCall);
                }
                this.FillModel(_response);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SmartyTip Bulk Action"));
            }
        }
    }
}
