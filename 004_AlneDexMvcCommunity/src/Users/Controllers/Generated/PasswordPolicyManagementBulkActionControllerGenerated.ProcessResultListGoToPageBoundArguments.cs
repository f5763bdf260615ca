/*
 * Handles the ajax search actions of the password-policy bulk action screen (reset, save, quick
 * search and advanced search) and copies the captured search and paging arguments onto the screen
 * model. Each public action first stores its request arguments in action-specific fields. When
 * model storage is enabled, it applies those fields to the model right away and updates the
 * context URL. Otherwise, if no model exists yet, it builds one with InitializeModel and passes
 * the matching Process...BoundArguments method as a delegate. Every action then follows the same
 * order: credit check, before meta-action, the Internal method, after meta-action, and crediting
 * the view on success. When the credit check or the before meta-action fails, ajax callers get an
 * EmptyResult and other callers get the full view.
 */
using System;
using System.Linq.Expressions;
using System.Resources;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Converters;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ActionFilters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Catalogs;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated
        : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
    {
        #region ResultListGoToPage Action extensibility handlers ##

        /// <summary>
        /// Copies the fields captured for the ResultListGoToPage action onto the model. Paging
        /// state (page number, paging style, advanced-params flag, search-executed flag, company
        /// text) goes onto Model, and filters and index range go onto Model.SearchCriteria.Value.
        /// Model must already exist, or the first assignment throws a NullReferenceException. A
        /// null field is assigned as is, so a value absent from the request clears the model
        /// property rather than keeping its earlier value.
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
            Model.SearchCriteria.Value.Portal.Value = _resultListGoToPagePortal;
            Model.SearchCriteria.Value.Marketplace.Value = _resultListGoToPageMarketplace;
            Model.SearchCriteria.Value.Company.Value = _resultListGoToPageCompany;
            Model.CompanyText.Value = _resultListGoToPageCompanyText;
            Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
        }

        #endregion

        /// <summary>
        /// Resets the search and takes no search arguments. Unlike the other actions, it calls no
        /// bound-arguments method and no UpdateCurrentContextUrl, and it gives InitializeModel a
        /// null delegate, so a newly built model keeps whatever InitializeModel produces.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(PasswordPolicyManagementBulkActionPerspectiveEnum? perspective, PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction)
        {
            // The perspective is stored before the model check, so it applies whether the model is
            // newly built or reused.
            _currentPerspective = perspective;

            // A model is built only when storage is disabled and none exists yet. In every other
            // case the existing Model is used as it stands.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                // The init action is recorded only on this path, just before InitializeModel,
                // which can read it together with _currentPerspective.
                _currentInitAction = currentInitAction;
                InitializeModel(false, null, null, null);
                // The page name comes from the screen label lookup for ScreenCode and is set after
                // InitializeModel because it writes into the model that call produces.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PasswordPolicy Bulk Action"));
            }

            // EmptyResult is the fallback response: an ajax request whose credit check or before
            // meta-action fails gets this empty body, with the added message held by the
            // controller.
            ActionResult result = new EmptyResult();
            // The credit check key is the controller and action name, while CreditViewAction below
            // uses the same text prefixed with ScreenCode.
            if (this.HasCreditsToPerformAction("PasswordPolicyManagementBulkAction.ResetSearchAjax"))
            {
                // If the before meta-action returns false, neither the Internal method nor the
                // after meta-action runs.
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    // The view is credited only when IsActionSuccesful reports success after the
                    // after meta-action. A run that fails inside the Internal method or the after
                    // meta-action does not reach CreditViewAction.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagementBulkAction.ResetSearchAjax", "PasswordPolicyManagementBulkAction", "Community");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    // Only non-ajax requests re-render the full page. InitializeElements runs
                    // first so the view's elements are prepared before View is called with the
                    // current Model.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, none of the meta-actions or the Internal method runs.
                // Only the message is added and the result is chosen by request type.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        #region SaveSearchAjax Action extensibility handlers ##

        /// <summary>
        /// Saves the current search. It carries the full search and paging state plus popupModelKey
        /// and follows the same credit and meta-action sequence as the other actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(PasswordPolicyManagementBulkActionPerspectiveEnum? perspective, PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PasswordPolicySearchOrderParamDataContract? orderParam, bool? searchExecuted, string policyName, string portal, string marketplace, long? company, string companyText, BaseStateDataContract? state)
        {
            _currentPerspective = perspective;

            // popupModelKey is stored here, but ProcessSaveSearchAjaxBoundArguments never copies
            // it onto the model.
            _saveSearchAjaxPopupModelKey=popupModelKey;
            _saveSearchAjaxAllWords2Search=allWords2Search;
            _saveSearchAjaxPageNumber=pageNumber;
            _saveSearchAjaxStartIdx=startIdx;
            _saveSearchAjaxEndIdx=endIdx;
            _saveSearchAjaxCurrentPagingStyle=currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams=displayAdvancedParams;
            _saveSearchAjaxOrderParam=orderParam;
            _saveSearchAjaxSearchExecuted=searchExecuted;
            _saveSearchAjaxPolicyName=policyName;
            _saveSearchAjaxPortal=portal;
            _saveSearchAjaxMarketplace=marketplace;
            _saveSearchAjaxCompany=company;
            _saveSearchAjaxCompanyText=companyText;
            _saveSearchAjaxState=state;

            // With storage enabled, the arguments are applied to the stored model before
            // UpdateCurrentContextUrl, so the context URL reflects the new search state.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Both blocks are mutually exclusive on ModelStorageEnabled, so the arguments are
            // applied once: directly here in the storage case, or through the delegate passed to
            // InitializeModel otherwise.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                _currentInitAction = currentInitAction;
                // The bound-arguments method is passed as a delegate rather than called. When
                // storage is disabled and a model already exists, neither block runs and the new
                // arguments are not applied in this method.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PasswordPolicy Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            // From here on the flow matches ResetSearchAjax, only keyed by the SaveSearchAjax
            // name.
            if (this.HasCreditsToPerformAction("PasswordPolicyManagementBulkAction.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagementBulkAction.SaveSearchAjax", "PasswordPolicyManagementBulkAction", "Community");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

         /// <summary>
         /// Copies the SaveSearchAjax fields onto Model and Model.SearchCriteria.Value using the
         /// same mapping as the ResultListGoToPage handler. Null fields overwrite existing values,
         /// and Model must be non-null.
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
             Model.SearchCriteria.Value.Portal.Value = _saveSearchAjaxPortal;
             Model.SearchCriteria.Value.Marketplace.Value = _saveSearchAjaxMarketplace;
             Model.SearchCriteria.Value.Company.Value = _saveSearchAjaxCompany;
             Model.CompanyText.Value = _saveSearchAjaxCompanyText;
             Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }

        #endregion


        #region QuickSearchAjax Action extensibility handlers ##

        /// <summary>
        /// Quick search takes only the free-text words and the advanced-params flag. Every other
        /// search and paging value on the model stays as it was.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(PasswordPolicyManagementBulkActionPerspectiveEnum? perspective, PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, bool? displayAdvancedParams)
        {
            _currentPerspective = perspective;

            _quickSearchAjaxAllWords2Search=allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams=displayAdvancedParams;

            // As in SaveSearchAjax, the storage path applies the two values to the stored model
            // and then refreshes the context URL.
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
                // On a freshly built model the two quick-search values are supplied through the
                // delegate, and the remaining criteria keep whatever InitializeModel set.
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PasswordPolicy Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            // The credit key, meta-action names and credited view all use the QuickSearchAjax
            // name, so each action is checked and credited separately.
            if (this.HasCreditsToPerformAction("PasswordPolicyManagementBulkAction.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagementBulkAction.QuickSearchAjax", "PasswordPolicyManagementBulkAction", "Community");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

         /// <summary>
         /// Sets only the search words and the advanced-params display flag. For example, a quick
         /// search for some text leaves PageNumber, StartIdx, EndIdx and every filter unchanged on
         /// the model.
         /// </summary>
         protected virtual void ProcessQuickSearchAjaxBoundArguments()
         {
             Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
             Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        #endregion


        #region AdvancedSearchAjax Action extensibility handlers ##

        /// <summary>
        /// Advanced search receives the same arguments as SaveSearchAjax except popupModelKey and
        /// maps them onto the model with its own set of fields.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(PasswordPolicyManagementBulkActionPerspectiveEnum? perspective, PasswordPolicyManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PasswordPolicySearchOrderParamDataContract? orderParam, bool? searchExecuted, string policyName, string portal, string marketplace, long? company, string companyText, BaseStateDataContract? state)
        {
            _currentPerspective = perspective;

            _advancedSearchAjaxAllWords2Search=allWords2Search;
            _advancedSearchAjaxPageNumber=pageNumber;
            _advancedSearchAjaxStartIdx=startIdx;
            _advancedSearchAjaxEndIdx=endIdx;
            _advancedSearchAjaxCurrentPagingStyle=currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams=displayAdvancedParams;
            _advancedSearchAjaxOrderParam=orderParam;
            _advancedSearchAjaxSearchExecuted=searchExecuted;
            _advancedSearchAjaxPolicyName=policyName;
            _advancedSearchAjaxPortal=portal;
            _advancedSearchAjaxMarketplace=marketplace;
            _advancedSearchAjaxCompany=company;
            _advancedSearchAjaxCompanyText=companyText;
            _advancedSearchAjaxState=state;

            // Storing into separate _advancedSearchAjax fields keeps these arguments apart from
            // those captured by the other actions on the same controller instance.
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
                // The advanced-search mapping is supplied as the delegate here, the same way the
                // save and quick-search actions pass theirs.
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "PasswordPolicy Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("PasswordPolicyManagementBulkAction.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    // The view is credited under ScreenCode plus the AdvancedSearchAjax action
                    // name only after a successful run.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagementBulkAction.AdvancedSearchAjax", "PasswordPolicyManagementBulkAction", "Community");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // The result is the Internal method's result, the full view for non-ajax failures, or
            // the initial EmptyResult for ajax failures.
            return result;
        }

        #endregion

    }
}
