/*
 * Copies search, paging and filter arguments from a request into the model of a blocking-policy
 * bulk-action screen, then runs the matching search action behind a common gate. Each public
 * action first stores its arguments in per-action fields. If ModelStorageEnabled is true, it
 * applies them at once through its Process…BoundArguments method and then calls
 * UpdateCurrentContextUrl; otherwise, when Model is null, it hands that same method to
 * InitializeModel. Every action then checks credits, runs the before-meta-action, the …Internal
 * method and the after-meta-action, and credits the view only when IsActionSuccesful returns true.
 */
#define defined_MvcLib_UseForceDotNetTypes

using System;
using System.Dynamic;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

using System.Net.Mail;
using System.Security.Principal;
using System.ServiceModel;
using System.Web;
using System.Web.Helpers;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Mvc.Ajax;
using System.Xml.Serialization;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<BlockingPolicyManagementBulkActionModel>
    {
        /// <summary>
        /// Assigns the twelve _resultListGoToPage… fields to the model's search criteria, paging
        /// and display properties exactly as stored, null included, so a missing argument is
        /// written as null rather than being skipped. The fields are split between
        /// Model.SearchCriteria.Value (words, indexes, order, policy name, company, state) and
        /// Model itself (page number, paging style, advanced flag, executed flag, company text), so
        /// SearchCriteria.Value must already be non-null when this runs.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.PolicyName.Value = _resultListGoToPagePolicyName;
            Model.SearchCriteria.Value.Company.Value = _resultListGoToPageCompany;
            Model.CompanyText.Value = _resultListGoToPageCompanyText;
            Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
        }
        

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(BlockingPolicyManagementBulkActionPerspectiveEnum? perspective, BlockingPolicyManagementBulkActionInitActionEnum? currentInitAction)
        {
            // The perspective is stored before the model check, so InitializeModel below sees the
            // requested perspective.
            _currentPerspective = perspective;
            // This action has no arguments to bind, so there is no ModelStorageEnabled branch; the
            // model is only built here when storage is off and no model exists yet.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                // Null is passed where the other actions pass their Process…BoundArguments method,
                // because there are no request values to apply.
                this.InitializeModel(false, null);
                // The page title is looked up by ScreenCode, with "BlockingPolicy Bulk Action" as
                // the sentence value given to GetScreenLabelSentenceValue.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BlockingPolicy Bulk Action"));
            }

            // EmptyResult is the fallback: it is what an Ajax request gets back when the credit
            // check or the before-meta-action fails.
            ActionResult returnResult = new EmptyResult();
            // The credit check uses a key without the ScreenCode prefix, while the crediting call
            // below adds ScreenCode in front of the same action name.
            if (HasCreditsToPerformAction("BlockingPolicyManagementBulkAction.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    returnResult = ResetSearchAjaxInternal();

                    // The after-meta-action runs whether or not the internal action succeeded, and
                    // it runs before IsActionSuccesful is checked, so it can affect whether
                    // credits are taken.
                    ExecuteAfterActionMetaAction("ResetSearchAjax");

                    // Credits are charged only for successful runs; a failed internal action still
                    // returns its own result but charges nothing.
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BlockingPolicyManagementBulkAction.ResetSearchAjax", "BlockingPolicyManagementBulkAction", "Community");
                }
                else
                {
                    // A failed before-meta-action still adds a message to the model. For example,
                    // an Ajax request that fails here gets the message but an EmptyResult, while a
                    // normal request gets the full view.
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before View is built so the full page re-render
                        // has what it needs; Ajax callers skip both steps.
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // When credits are lacking, the internal action and both meta-actions are skipped
                // entirely, and only the message and, for non-Ajax requests, the full view are
                // produced.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(BlockingPolicyManagementBulkActionPerspectiveEnum? perspective, BlockingPolicyManagementBulkActionInitActionEnum? currentInitAction, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, Nullable<BlockingPolicySearchOrderParamDataContract> orderParam, bool? searchExecuted, string policyName, long? company, string companyText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            _currentPerspective = perspective;
            // popupModelKey is kept in a field only; ProcessSaveSearchAjaxBoundArguments does not
            // copy it into the model.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxPolicyName = policyName;
            _saveSearchAjaxCompany = company;
            _saveSearchAjaxCompanyText = companyText;
            _saveSearchAjaxState = state;

            // With model storage on, the arguments are applied to the existing model right away,
            // and the context URL is updated only after that binding step.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // The two blocks are exclusive on ModelStorageEnabled. When storage is off and a model
            // already exists, neither runs, and the stored fields are not written to the model by
            // this method.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                // The binding method is passed to InitializeModel rather than called here, because
                // Model is null until InitializeModel creates it.
                this.InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BlockingPolicy Bulk Action"));
            }

            ActionResult returnResult = new EmptyResult();
            // The credit and meta-action gate is identical to the other actions, with
            // "SaveSearchAjax" as the action name in every key and message.
            if (HasCreditsToPerformAction("BlockingPolicyManagementBulkAction.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    returnResult = SaveSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    // Crediting uses the key ScreenCode +
                    // ".BlockingPolicyManagementBulkAction.SaveSearchAjax" with
                    // "BlockingPolicyManagementBulkAction" and "Community" as the last two
                    // arguments.
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BlockingPolicyManagementBulkAction.SaveSearchAjax", "BlockingPolicyManagementBulkAction", "Community");
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same credit-failure path as the other actions: a message is always added, and
                // the view is rendered only for non-Ajax requests.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }


        /// <summary>
        /// Mirrors the result-list binding field for field, with the same twelve targets, but reads
        /// the _saveSearchAjax… fields. As before, each value overwrites the model value even when
        /// it is null.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.PolicyName.Value = _saveSearchAjaxPolicyName;
            Model.SearchCriteria.Value.Company.Value = _saveSearchAjaxCompany;
            Model.CompanyText.Value = _saveSearchAjaxCompanyText;
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }
        

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(BlockingPolicyManagementBulkActionPerspectiveEnum? perspective, BlockingPolicyManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, bool? displayAdvancedParams)
        {
            // Quick search accepts only the free-text words and the advanced-parameters flag;
            // every other criterion is left as the model already holds it.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // The storage-enabled path applies the two values and then updates the context URL, in
            // the same order as the other actions.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                // On a newly created model, only the two quick-search values are supplied, so
                // paging, ordering and filters keep whatever InitializeModel sets for them.
                this.InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BlockingPolicy Bulk Action"));
            }

            ActionResult returnResult = new EmptyResult();
            // The gate checks credits under "BlockingPolicyManagementBulkAction.QuickSearchAjax"
            // before any search runs.
            if (HasCreditsToPerformAction("BlockingPolicyManagementBulkAction.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    returnResult = QuickSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    // Charging happens after the after-meta-action and only on success, just as in
                    // the other actions.
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BlockingPolicyManagementBulkAction.QuickSearchAjax", "BlockingPolicyManagementBulkAction", "Community");
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }


        /// <summary>
        /// Writes just two values. For example, a call with allWords2Search "x" and
        /// displayAdvancedParams true changes those two properties, while PageNumber, StartIdx and
        /// the filters keep their previous values.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        

        /// <summary>
        /// Accepts the same criteria as SaveSearchAjax except popupModelKey, and binds them through
        /// ProcessAdvancedSearchAjaxBoundArguments on the same two paths.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(BlockingPolicyManagementBulkActionPerspectiveEnum? perspective, BlockingPolicyManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, Nullable<BlockingPolicySearchOrderParamDataContract> orderParam, bool? searchExecuted, string policyName, long? company, string companyText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxPolicyName = policyName;
            _advancedSearchAjaxCompany = company;
            _advancedSearchAjaxCompanyText = companyText;
            _advancedSearchAjaxState = state;

            // Binding and the URL update happen before the credit check, so the model reflects the
            // new criteria even if the action is refused for lack of credits.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                _currentInitAction = currentInitAction;
                // ProcessAdvancedSearchAjaxBoundArguments is handed to InitializeModel so the
                // criteria are applied to the newly built model.
                this.InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BlockingPolicy Bulk Action"));
            }

            ActionResult returnResult = new EmptyResult();
            if (HasCreditsToPerformAction("BlockingPolicyManagementBulkAction.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // AdvancedSearchAjaxInternal produces the result that is returned when the
                    // before-meta-action succeeds.
                    returnResult = AdvancedSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BlockingPolicyManagementBulkAction.AdvancedSearchAjax", "BlockingPolicyManagementBulkAction", "Community");
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // For lack of credits, the search is not run. An Ajax caller receives EmptyResult
                // and a normal request receives the view with the current model.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }
    }
}
