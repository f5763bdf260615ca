/*
 * Handles four actions on the result list of the ad-instance bulk action screen: going to a page
 * of results, resetting a search, saving a search and running a quick search. Each action first
 * copies its request arguments into its own fields. It then pushes them into the model through its
 * Process...BoundArguments method. That happens directly when model storage is on, or as a
 * callback to InitializeModel when storage is off and no model exists yet. After that come the
 * credit check, the before meta-action, the Internal implementation and the after meta-action, and
 * credits are charged only on success.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    #region usings

    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.ModelManagement;
    using Fenlalio.CommonLibrary.MvcLib.Templates;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    #endregion usings

    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
    {
/// <summary>
/// Moves the result list to another page while keeping the whole search state. Every criterion, the
/// paging values and the ordering come back as request arguments and are re-applied to the model,
/// so the page can be rebuilt without relying on a stored copy.
/// </summary>
[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
public ActionResult ResultListGoToPage(Nullable<AdInstanceManagementBulkActionPerspectiveEnum> perspective, Nullable<AdInstanceManagementBulkActionInitActionEnum> currentInitAction, Nullable<long> campaignId, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string content, string targetURL, string ownerCompany, Nullable<BaseStateDataContract> state)
        {
            // These field assignments must happen before either branch below, because
            // ProcessResultListGoToPageBoundArguments reads only these fields and never the method
            // parameters.
            _currentPerspective = perspective;
            _resultListGoToPageCampaignId = campaignId;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageName = name;
            _resultListGoToPageContent = content;
            _resultListGoToPageTargetURL = targetURL;
            _resultListGoToPageOwnerCompany = ownerCompany;
            _resultListGoToPageState = state;

            // With storage enabled the model is taken to exist already, and the arguments are
            // written straight into it. UpdateCurrentContextUrl runs after that write, so it sees
            // the new page and criteria.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }
            // When storage is disabled but a model is already present, neither branch runs. In
            // that case the incoming arguments are held in the fields but are not written into the
            // model here.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The init action argument is consumed only on this path, when a fresh model is
                // being built. In every other case it is ignored.
                _currentInitAction = currentInitAction;

                // Of the four actions here, only this one sets AvoidCallingInitTransaction before
                // initializing. It is set first so that InitializeModel sees it.
                AvoidCallingInitTransaction = true;
                InitializeModel(processBoundArguments: ProcessResultListGoToPageBoundArguments);
        
                // This can only run after InitializeModel, because Model is null until then. The
                // label is looked up per ScreenCode, with "AdInstance Bulk Action" passed as the
                // sentence to resolve.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"AdInstance Bulk Action"));
            }

            // Stays an EmptyResult for AJAX requests that stop early, so an AJAX caller gets no
            // body, while a normal request gets the full view.
            ActionResult resultListGoToPageResult = new EmptyResult();
            // The credit check comes after the model is ready, because the non-AJAX refusal path
            // renders View(ViewName, Model) and needs a populated model. When credits are short,
            // no meta-action, Internal call or charge happens.
            if (!HasCreditsToPerformAction("AdInstanceManagementBulkAction.ResultListGoToPage"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultListGoToPageResult = View(ViewName, Model);
                }
                return resultListGoToPageResult;
            }
            // A false result from the before meta-action skips ResultListGoToPageInternal, the
            // after meta-action and the credit charge entirely.
            if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
            {
                resultListGoToPageResult = ResultListGoToPageInternal();
                this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                // Credits are charged only after the after meta-action has run and
                // IsActionSuccesful reports success. A failed Internal call therefore costs
                // nothing.
                if (IsActionSuccesful())
                {
                    // The charged key carries the ScreenCode prefix, whereas the key checked above
                    // does not. For a ScreenCode of S, the key here is
                    // "S.AdInstanceManagementBulkAction.ResultListGoToPage".
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceManagementBulkAction.ResultListGoToPage", "AdInstanceManagementBulkAction", "Community");
                }
            }
            else
            {
                // This mirrors the insufficient-credits branch: a message is queued, and only
                // non-AJAX requests get a re-rendered view.
                AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultListGoToPageResult = View(ViewName, Model);
                }
            }
            return resultListGoToPageResult;
        }

        /// <summary>
        /// Both the storage path and InitializeModel's callback use this method, so it relies on
        /// Model and Model.SearchCriteria.Value being non-null. Every assignment is unconditional,
        /// so an argument missing from the request (null) clears the value the model held. For
        /// example, with no pageNumber in the request, PageNumber.Value becomes null.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.SearchCriteria.Value.CampaignId.Value = _resultListGoToPageCampaignId;
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
// Page number, paging style, advanced-params visibility and the executed flag live on the model
// itself. The other values belong to the search criteria.
Model.PageNumber.Value = _resultListGoToPagePageNumber;
Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
Model.SearchCriteria.Value.Content.Value = _resultListGoToPageContent;
Model.SearchCriteria.Value.TargetURL.Value = _resultListGoToPageTargetURL;
Model.SearchCriteria.Value.OwnerCompany.Value = _resultListGoToPageOwnerCompany;
Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
        }
/// <summary>
/// Resets the search. Only the campaign id comes back from the request, so the campaign scope
/// survives while no other criterion is written here.
/// </summary>
[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
public ActionResult ResetSearchAjax(Nullable<AdInstanceManagementBulkActionPerspectiveEnum> perspective, Nullable<AdInstanceManagementBulkActionInitActionEnum> currentInitAction, Nullable<long> campaignId)
        {
            _currentPerspective = perspective;
            _resetSearchAjaxCampaignId = campaignId;

            if (ModelStorageEnabled)
            {
                ProcessResetSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;

                // Unlike ResultListGoToPage, this initialization leaves
                // AvoidCallingInitTransaction untouched.
                InitializeModel(processBoundArguments: ProcessResetSearchAjaxBoundArguments);
        
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"AdInstance Bulk Action"));
            }

            ActionResult resetSearchAjaxResult = new EmptyResult();
            if (!HasCreditsToPerformAction("AdInstanceManagementBulkAction.ResetSearchAjax"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resetSearchAjaxResult = View(ViewName, Model);
                }
                return resetSearchAjaxResult;
            }
            if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
            {
                resetSearchAjaxResult = ResetSearchAjaxInternal();
                this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceManagementBulkAction.ResetSearchAjax", "AdInstanceManagementBulkAction", "Community");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resetSearchAjaxResult = View(ViewName, Model);
                }
            }
            return resetSearchAjaxResult;
        }

        /// <summary>
        /// Writes only CampaignId. Every other criterion keeps whatever value the model already
        /// had.
        /// </summary>
        protected virtual void ProcessResetSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.CampaignId.Value = _resetSearchAjaxCampaignId;
        }
/// <summary>
/// Saves the current search. It receives the same full set of criteria and paging values as
/// ResultListGoToPage, plus a popup model key.
/// </summary>
[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
public ActionResult SaveSearchAjax(Nullable<AdInstanceManagementBulkActionPerspectiveEnum> perspective, Nullable<AdInstanceManagementBulkActionInitActionEnum> currentInitAction, string popupModelKey, Nullable<long> campaignId, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string content, string targetURL, string ownerCompany, Nullable<BaseStateDataContract> state)
        {
            _currentPerspective = perspective;
            // The popup key is kept only in its field. ProcessSaveSearchAjaxBoundArguments does
            // not copy it into the model.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxCampaignId = campaignId;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            _saveSearchAjaxContent = content;
            _saveSearchAjaxTargetURL = targetURL;
            _saveSearchAjaxOwnerCompany = ownerCompany;
            _saveSearchAjaxState = state;

            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;

                InitializeModel(processBoundArguments: ProcessSaveSearchAjaxBoundArguments);
        
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"AdInstance Bulk Action"));
            }

            ActionResult saveSearchAjaxResult = new EmptyResult();
            if (!HasCreditsToPerformAction("AdInstanceManagementBulkAction.SaveSearchAjax"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    saveSearchAjaxResult = View(ViewName, Model);
                }
                return saveSearchAjaxResult;
            }
            if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
            {
                saveSearchAjaxResult = SaveSearchAjaxInternal();
                this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceManagementBulkAction.SaveSearchAjax", "AdInstanceManagementBulkAction", "Community");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    saveSearchAjaxResult = View(ViewName, Model);
                }
            }
            return saveSearchAjaxResult;
        }

        /// <summary>
        /// Writes the same targets in the same order as ProcessResultListGoToPageBoundArguments, so
        /// a missing argument also clears the model's value here.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.CampaignId.Value = _saveSearchAjaxCampaignId;
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
Model.PageNumber.Value = _saveSearchAjaxPageNumber;
Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
Model.SearchCriteria.Value.Content.Value = _saveSearchAjaxContent;
Model.SearchCriteria.Value.TargetURL.Value = _saveSearchAjaxTargetURL;
Model.SearchCriteria.Value.OwnerCompany.Value = _saveSearchAjaxOwnerCompany;
Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }
/// <summary>
/// Runs a quick search from the campaign, the all-words text and the advanced-params flag only.
/// Paging and the detailed criteria are not taken from this request.
/// </summary>
[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
public ActionResult QuickSearchAjax(Nullable<AdInstanceManagementBulkActionPerspectiveEnum> perspective, Nullable<AdInstanceManagementBulkActionInitActionEnum> currentInitAction, Nullable<long> campaignId, string allWords2Search, Nullable<bool> displayAdvancedParams)
        {
            _currentPerspective = perspective;
            // These three fields are the only inputs ProcessQuickSearchAjaxBoundArguments can take
            // from this request.
            _quickSearchAjaxCampaignId = campaignId;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                _currentInitAction = currentInitAction;

                InitializeModel(processBoundArguments: ProcessQuickSearchAjaxBoundArguments);
        
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"AdInstance Bulk Action"));
            }

            ActionResult quickSearchAjaxResult = new EmptyResult();
            if (!HasCreditsToPerformAction("AdInstanceManagementBulkAction.QuickSearchAjax"))
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    quickSearchAjaxResult = View(ViewName, Model);
                }
                return quickSearchAjaxResult;
            }
            // The pipeline from here on matches the other actions: before meta-action, Internal
            // call, after meta-action, then a charge only on success.
            if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
            {
                quickSearchAjaxResult = QuickSearchAjaxInternal();
                this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceManagementBulkAction.QuickSearchAjax", "AdInstanceManagementBulkAction", "Community");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    quickSearchAjaxResult = View(ViewName, Model);
                }
            }
            return quickSearchAjaxResult;
        }
    }
}
