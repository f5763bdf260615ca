/*
 * Serves the search-and-bulk-delete screen for opportunities widget configurations. It copies
 * bound AJAX search arguments into the model, runs quick, advanced and reset searches, toggles the
 * advanced parameters and the paging style, pages through results, and deletes the selected
 * configurations through the tendering service. The public delete action checks credits and a
 * before-action hook before calling its internal method, and it rebuilds the full view for
 * non-AJAX requests when a check fails. The search actions share the model's paging fields (page
 * number, start and end index, and the configured default page size) and write partial fragments
 * instead of returning a view.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementBulkActionModel>
    {
        
        #region SaveSearchAjax    
    
    /// <summary>
    /// Moves the values held in the _advancedSearchAjax fields into the model, partly into
    /// top-level properties and partly into the nested SearchCriteria. SearchCriteria.Value must
    /// already be non-null, because its members are written directly.
    /// </summary>
    protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
    {
        Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
        Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
        Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
        Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
        Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
        Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
        Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
        Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
        Model.SearchCriteria.Value.Title.Value = _advancedSearchAjaxTitle;
        Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
        Model.SearchCriteria.Value.WidgetCode.Value = _advancedSearchAjaxWidgetCode;
        Model.SearchCriteria.Value.CompanyCode.Value = _advancedSearchAjaxCompanyCode;
        Model.CompanyCodeText.Value = _advancedSearchAjaxCompanyCodeText;
        Model.SearchCriteria.Value.MarketCode.Value = _advancedSearchAjaxMarketCode;
        Model.SearchCriteria.Value.ProcedureProfileName.Value = _advancedSearchAjaxProcedureProfileName;
    }
    #endregion

    
    #region DeleteOpportunitiesWidgetConfigs
    /// <summary>
    /// Accepts both GET and POST, so a grid selection can arrive in the query string or in the form
    /// body.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult DeleteOpportunitiesWidgetConfigs(OpportunitiesWidgetManagementBulkActionPerspectiveEnum? perspective, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
        // The perspective is stored first so that every later step in this request sees it.
        this._currentPerspective = perspective;
        // With model storage enabled, the raw grid selection is parsed into the model and the
        // context URL is refreshed before the credit check, so the selection is kept even when the
        // action is refused.
        if (ModelStorageEnabled)
        {
            ProcessDeleteOpportunitiesWidgetConfigsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
            UpdateCurrentContextUrl();
        }
        ActionResult result = new EmptyResult();
        // The credit key is the plain action key here, while the consumption recorded below
        // prefixes it with ScreenCode.
        if (HasCreditsToPerformAction("OpportunitiesWidgetManagementBulkAction.DeleteOpportunitiesWidgetConfigs"))
        {
            if (ExecuteBeforeActionMetaAction("DeleteOpportunitiesWidgetConfigs"))
            {
                result = DeleteOpportunitiesWidgetConfigsInternal();
                ExecuteAfterActionMetaAction("DeleteOpportunitiesWidgetConfigs");
                // Credit consumption is recorded only when the internal delete reports success; a
                // failed delete costs nothing.
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunitiesWidgetManagementBulkAction.DeleteOpportunitiesWidgetConfigs", "OpportunitiesWidgetManagementBulkAction", "Community");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("DeleteOpportunitiesWidgetConfigs");
                // An AJAX caller receives the EmptyResult and only the added message, while a
                // normal request gets the whole view rebuilt through InitializeElements.
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
        }
        else
        {
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
                this.InitializeElements();
                result = View(this.ViewName, Model);
            }
        }
        return result;
    }
    
    protected virtual void ProcessDeleteOpportunitiesWidgetConfigsSelectionArguments(String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
        // ParseGridSelection turns the raw selection string into a list, which then replaces the
        // model's set of selected configurations.
        Model.OpportunitiesWidgetConfigsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
    }
    #endregion

    /// <summary>
    /// Renders the screen in the Delete perspective after initializing the model, elements and grid
    /// title.
    /// </summary>
    protected virtual ActionResult DeleteInternal()
    {
        InitModel();
        // InitModel may start a redirect, and in that case no view is rendered on top of it.
        if (IsRequestBeingRedirected)
        {
            return new EmptyResult();
        }
        if (!AvoidInitializingElements)
        {
            this.InitializeElements();
        }
        SetUpGridTitle();
        #region TransitionVerification
        
        Model.CurrentPerspective = OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Delete;
        return View(this.ViewName, Model);
        #endregion
    }

    protected virtual ActionResult QuickSearchAjaxInternal()
    {
        //Perform the search
        Model.DisplayAdvancedParams.Value = false;
        Model.PageNumber.Value = 0;
        Model.StartIndex.Value = 1;
        // int.Parse throws if the DefaultGridPageSize setting is missing or not an integer. With a
        // setting of 20, the first page covers rows 1 to 20.
        Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        // A failed validation adds an info message quoting the minimum number of search characters
        // and returns without searching.
        if (!ValidateSearchModel())
        {
            this.AddMessageToPanel(MessageType.Info, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
            return new EmptyResult();
        }
        PerformSearch(false);
        InitializeFieldsPartial();
        RefreshMatchingResultsGrid(0);
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
        // Appends the quoted search words and an opening parenthesis to the existing quick-search
        // title, so "Results" with the words "road" becomes "Results 'road' (". The advanced title
        // is blanked just before this.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper( _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");

        // Only the quick search refreshes the search widget, and it does so before the fields
        // partial is written.
        UpdateSearchWidget();

        WriteFieldsPartial();
        return new EmptyResult();
    }

    /// <summary>
    /// Mirrors the quick search, but it turns the advanced parameters on, blanks the quick-search
    /// title instead and leaves the search widget untouched.
    /// </summary>
    protected virtual ActionResult AdvancedSearchAjaxInternal()
    {
        //Perform the search
        Model.DisplayAdvancedParams.Value = true;
        Model.PageNumber.Value = 0;
        Model.StartIndex.Value = 1;
        Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        if (!ValidateSearchModel())
        {
            this.AddMessageToPanel(MessageType.Info, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
            return new EmptyResult();
        }
        PerformSearch(false);
        InitializeFieldsPartial();
        RefreshMatchingResultsGrid(0);
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
        WriteFieldsPartial();
        return new EmptyResult();
    }

    protected virtual ActionResult ToggleAdvancedSearchInternal()
    {
        // Flips the advanced flag, rebuilds the search widget element and copies the new state
        // into it before the widget is rewritten.
        Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
        this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
        _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        WriteSearchWidget();
        return new EmptyResult();
    }
    
    protected virtual ActionResult ChangePagingStyleInternal()
    {
        Model.PageNumber.Value = 0;
        // Switches between styles 0 and 1. A non-null 0 becomes 1, and 1, null or any other value
        // becomes 0. The page is reset to 0 so that the grid restarts from the first page.
        if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
        {
            Model.CurrentPagingStyle.Value = 1;
        }
        else
        {
            Model.CurrentPagingStyle.Value = 0;
        }
        RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
        return new EmptyResult();
    }
    
    protected virtual ActionResult ResetSearchAjaxInternal()
    {
        Model.SearchExecuted.Value = false;
        // A new criteria object replaces the old one when none exists or when model storage is
        // enabled; otherwise the existing criteria are kept and only their ordering is reset.
        if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
        {
            Model.SearchCriteria.Value = new Models.OpportunitiesWidgetIndexedSearchQueryParametersModel();
        }
        Model.SearchCriteria.Value.OrderParam.Value = (OpportunitiesWidgetIndexedSearchOrderParamDataContract)7;
        Model.PageNumber.Value = 0;
        Model.StartIndex.Value = 1;
        Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        if (!ValidateSearchModel())
        {
            this.AddMessageToPanel(MessageType.Info, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
            return new EmptyResult();
        }
        PerformSearch(false);
        // SearchExecuted is forced back to false after the search, so a reset never leaves the
        // screen marked as searched, whatever PerformSearch set.
        Model.SearchExecuted.Value = false;
        InitializeFieldsPartial();
        ResetSearchWidget();
        RefreshMatchingResultsGrid(0);
        SetUpGridTitle();
        WriteFieldsPartial();
        return new EmptyResult();
    }

    /// <summary>
    /// Returns an EmptyResult and does nothing else.
    /// </summary>
    protected virtual ActionResult SaveSearchAjaxInternal() {
        ActionResult result = new EmptyResult();
        return result;
    }
    
    protected virtual ActionResult DeleteOpportunitiesWidgetConfigsInternal()
    {
        // The delegate is given the service client and the selected ids, and it sends one request
        // built from the current user context that lists those ids for deletion only.
        OpportunitiesWidgetManagementBulkActionControllerGenerated.ServiceInvoker serviceInvoker = delegate(TenderingServiceClient client, CustomList<long> selectedIds)
        {
            CUDOpportunitiesWidgetConfigRequestMessage CUDMessage = new CUDOpportunitiesWidgetConfigRequestMessage(UserContext.CurrentUserContext);
            CUDMessage.EntitiesToDelete = new CustomListDataContract<Int64>(selectedIds);

			client.CUDOpportunitiesWidgetConfig(CUDMessage);
        };

        // The success and warning messages are both built for the DELETE action type and the
        // OpportunitiesWidgetConfig entity, and they are handed over together with the delegate.
        ActionResult result = InvokeMultipleOpportunitiesWidgetConfigService(serviceInvoker, BuildEntitiesSuccessMessages("Community.Tendering.OpportunitiesWidgetConfig", "OpportunitiesWidgetConfig", Fenlalio.CommonLibrary.MvcLib.Controllers.ActionsTypesEnum.DELETE), BuildBulkActionsWarningMessage("Community.Tendering.OpportunitiesWidgetConfig", "OpportunitiesWidgetConfig", Fenlalio.CommonLibrary.MvcLib.Controllers.ActionsTypesEnum.DELETE));
        return result;
    }
    
    protected virtual ActionResult ResultListGoToPageInternal()
    {
        // Searches again only when no result is loaded, or when the requested end index exceeds
        // both the number of loaded child nodes and the page size. Otherwise the grid is redrawn
        // from data already held. With a null EndIdx the lifted comparisons are false.
        Int64? lastResultIdx = Model.SearchCriteria.Value.EndIdx.Value;
        // The page size comes from EndIndex when it has a value and from the DefaultGridPageSize
        // setting otherwise.
        Int32 pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        if (Model.MatchingResult.Value == null || ((lastResultIdx > Model.MatchingResult.Value.ChildNodesCount) && (lastResultIdx > pageSize)))
        {
            // Example: with page size 20, 40 nodes loaded, StartIdx 40 and EndIdx 60, both tests
            // pass, so StartIndex becomes 41 and EndIndex becomes 61 before the search.
            Model.StartIndex.Value = ((Int32)Model.SearchCriteria.Value.StartIdx.Value.Value) + 1;
            Model.EndIndex.Value = ((Int32)lastResultIdx.Value) + 1;
            PerformSearch(ModelStorageEnabled);
        }
        RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
        return new EmptyResult();
    }

    /// <summary>
    /// Accepts GET only and passes the column, sort direction, grid selection, perspective and
    /// every search argument unchanged to ResultListOrderByInternal.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult ResultListOrderBy(String columnId, String sort, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, OpportunitiesWidgetManagementBulkActionPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, OpportunitiesWidgetIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String title, String description, String widgetCode, String companyCode, String companyCodeText, String marketCode, String procedureProfileName)
    {
        return ResultListOrderByInternal (columnId,sort,tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,perspective,allWords2Search,pageNumber,startIdx,endIdx,currentPagingStyle,displayAdvancedParams,orderParam,searchExecuted,title,description,widgetCode,companyCode,companyCodeText,marketCode,procedureProfileName);
    }
    
    }
}
