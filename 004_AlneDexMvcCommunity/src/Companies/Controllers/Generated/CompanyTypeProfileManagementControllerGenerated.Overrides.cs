/*
 * Implements the search actions of the company type profile management controller: reset, save,
 * quick search and advanced search, plus copying stored paging and search state into the model.
 * Each parameterised action first stores its request arguments in fields of its own, then copies
 * them into the model through its Process...BoundArguments method. With model storage enabled that
 * copy runs at once; otherwise it is handed to InitializeModel, which runs only when no model
 * exists yet. Every action then goes through the same gate: a credit check, a before-action hook,
 * the matching ...Internal method, an after-action hook and, on success, a recorded credit use.
 * When the credit check or the before-hook fails, a message is added, and only non-AJAX requests
 * get the view rendered again.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using AlneDex.Mvc.Community.Companies.Models.Menus;
using AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementMenus;
//Custom usings
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<Models.CompanyTypeProfileManagementModel>
    {
        #region Overrides

        /// <summary>
        /// Copies the stored _resultListGoToPage* values into the model's search criteria and
        /// paging properties. It overwrites every one of the eleven targets, so a null stored value
        /// clears the matching model value instead of keeping the old one. It reads base.Model
        /// without a null check, so it needs a model that already has its SearchCriteria wrapper in
        /// place.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            base.Model.PageNumber.Value = _resultListGoToPagePageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            base.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            base.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            base.Model.SearchCriteria.Value.Reference.Value = _resultListGoToPageReference;
            base.Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            base.Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;

        }

        /// <summary>
        /// Resets the search. Unlike the other actions here it binds no search arguments and does
        /// not call UpdateCurrentContextUrl, so only the perspective and model initialisation come
        /// from the request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(Models.CompanyTypeProfileManagementPerspectiveEnum? perspective)
        {
            // Stored before any model work, because InitializeModel and the later steps of this
            // request read the current perspective from this field.
            _currentPerspective = perspective;

            /* Populate Model if ModelStorage is disabled */
            if (!ModelStorageEnabled && base.Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                //Populate the "variable-sized" collections:
                InitializeModel(false, null);

                // Sets the page title from the screen label for ScreenCode, with the English text
                // as the fallback argument. This happens only when the model was created here.
                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Company Type Profile Management"));
            }

            /* Process the Credits control for this action and controller */
            ActionResult actionResult = new EmptyResult();
            // actionResult starts as an EmptyResult, and that is what an AJAX request gets back
            // whenever the credit check or the before-hook fails. The key checked here has no
            // screen code, while the key recorded on success below is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("CompanyTypeProfileManagement.ResetSearchAjax"))
            {
                // The reset itself runs only if the before-action hook returns true.
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    actionResult = ResetSearchAjaxInternal();

                    // The after-hook runs right after the internal action, whatever that action
                    // returned, and before the success check. Anything the hook changes can
                    // therefore affect whether the credit is recorded.
                    ExecuteAfterActionMetaAction("ResetSearchAjax");

                    /* After a successful operation, persist the credit usage */
                    if (IsActionSuccesful())
                    {
                        // A credit use is recorded only after a successful action. With a screen
                        // code S the recorded key is
                        // "S.CompanyTypeProfileManagement.ResetSearchAjax", under the controller
                        // name and the "Community" area.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagement.ResetSearchAjax", "CompanyTypeProfileManagement", "Community");
                    }
                }
                else
                {
                    // For non-AJAX requests the elements are set up again so the full view can be
                    // rendered with the current model and the added message. AJAX callers get only
                    // the empty result.
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, base.Model);
                    }
                }
            }
            else //Action has denied credit usage
            {
                // Credit was denied: nothing runs, no hook fires and no credit is recorded. The
                // response follows the same AJAX or non-AJAX split as a failed before-hook.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, base.Model);
                }
            }

            /* Return the operation result */
            return actionResult;
        }

        public ActionResult ResetSearchAjax()
        {
            // Forwards to the parameterised overload with the Default perspective.
            return ResetSearchAjax(Models.CompanyTypeProfileManagementPerspectiveEnum.Default);
        }

        /// <summary>
        /// Saves the current search. All thirteen request values are kept in _saveSearchAjax*
        /// fields so the bound-argument method can apply them later, possibly as a callback from
        /// InitializeModel.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(Models.CompanyTypeProfileManagementPerspectiveEnum? perspective, String popupModelKey, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, CompanyTypeProfileSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String reference, String name, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
        {
            _currentPerspective = perspective;
            // The popup model key is stored here, but ProcessSaveSearchAjaxBoundArguments does not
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
            _saveSearchAjaxReference = reference;
            _saveSearchAjaxName = name;
            _saveSearchAjaxState = state;

            // With model storage enabled, the arguments go straight into the model and the context
            // URL is refreshed to match. With storage disabled and no model yet, InitializeModel
            // gets ProcessSaveSearchAjaxBoundArguments as a callback instead. With storage
            // disabled and a model already present, neither path runs, so these arguments are not
            // applied by this method.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            /* Populate Model if ModelStorage is disabled */
            if (!ModelStorageEnabled && base.Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                //Populate the "variable-sized" collections:
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null);

                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Company Type Profile Management"));
            }

            /* Process the Credits control for this action and controller */
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyTypeProfileManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The save runs only with credit and a passing before-hook. The credit key for
                    // the check is "CompanyTypeProfileManagement.SaveSearchAjax", and the key
                    // recorded on success gets the ScreenCode prefix.
                    actionResult = SaveSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    /* After a successful operation, persist the credit usage */
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagement.SaveSearchAjax", "CompanyTypeProfileManagement", "Community");
                    }
                }
                else
                {
                    // Same failure handling as the other actions: add a message and re-render the
                    // view only for non-AJAX requests.
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, base.Model);
                    }
                }
            }
            else //Action has denied credit usage
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, base.Model);
                }
            }

            /* Return the operation result */
            return actionResult;
        }

        public ActionResult SaveSearchAjax()
        {
            // Passes the Default perspective and null for every search argument. If the bound
            // arguments are then applied, every search and paging value in the model is set to
            // null.
            return SaveSearchAjax(Models.CompanyTypeProfileManagementPerspectiveEnum.Default, default(String), default(String), default(Int32?), default(Int64?), default(Int64?), default(Int32?), default(Boolean?), default(CompanyTypeProfileSearchOrderParamDataContract?), default(Boolean?), default(String), default(String), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?));
        }

        /// <summary>
        /// Writes all eleven saved search and paging values into the model, null ones included. The
        /// popup key is not among them.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            base.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            base.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            base.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            base.Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
            base.Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            base.Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;

        }

        /// <summary>
        /// Quick search binds only the free-text words and the advanced-parameters flag. Paging,
        /// ordering, reference, name and state in the model are left as they were.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(Models.CompanyTypeProfileManagementPerspectiveEnum? perspective, String allWords2Search, Boolean? displayAdvancedParams)
        {
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // Same ordering rule as the other actions: apply the arguments now when model storage
            // is on, or defer them to InitializeModel when a model must be created.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            /* Populate Model if ModelStorage is disabled */
            if (!ModelStorageEnabled && base.Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                //Populate the "variable-sized" collections:
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null);

                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Company Type Profile Management"));
            }

            /* Process the Credits control for this action and controller */
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyTypeProfileManagement.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // The quick search runs only after the credit check and the before-hook both
                    // pass. The after-hook runs before the success check, and credit is then
                    // recorded under the ScreenCode-prefixed key.
                    actionResult = QuickSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    /* After a successful operation, persist the credit usage */
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagement.QuickSearchAjax", "CompanyTypeProfileManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, base.Model);
                    }
                }
            }
            else //Action has denied credit usage
            {
                // No credit: a message is added, and non-AJAX callers get the full view while AJAX
                // callers get the empty result.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, base.Model);
                }
            }

            /* Return the operation result */
            return actionResult;
        }

        public ActionResult QuickSearchAjax()
        {
            // Uses the Default perspective and nulls, so applying the arguments clears the
            // free-text words and the advanced-parameters flag.
            return QuickSearchAjax(Models.CompanyTypeProfileManagementPerspectiveEnum.Default, default(String), default(Boolean?));
        }

        /// <summary>
        /// Copies only two values into the model. A null argument clears the matching model value.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            base.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;

        }

        /// <summary>
        /// Advanced search binds the full set of criteria and paging values, the same eleven that
        /// SaveSearchAjax binds, but without a popup model key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(Models.CompanyTypeProfileManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, CompanyTypeProfileSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String reference, String name, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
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
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxState = state;

            // Arguments are applied at once with model storage enabled, or through InitializeModel
            // when storage is off and no model exists yet. In both cases they overwrite the
            // model's current criteria.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            /* Populate Model if ModelStorage is disabled */
            if (!ModelStorageEnabled && base.Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;

                //Populate the "variable-sized" collections:
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null);

                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Company Type Profile Management"));
            }

            /* Process the Credits control for this action and controller */
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("CompanyTypeProfileManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // Runs the advanced search only when credit is available and the before-hook
                    // passes. The after-hook follows, and credit is recorded only if the action
                    // reports success.
                    actionResult = AdvancedSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    /* After a successful operation, persist the credit usage */
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagement.AdvancedSearchAjax", "CompanyTypeProfileManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, base.Model);
                    }
                }
            }
            else //Action has denied credit usage
            {
                // Credit refusal path. Nothing is executed or recorded, and only non-AJAX requests
                // get the view rendered again.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, base.Model);
                }
            }

            /* Return the operation result */
            return actionResult;
        }

        public ActionResult AdvancedSearchAjax()
        {
            // Forwards with the Default perspective and null for all eleven search and paging
            // arguments.
            return AdvancedSearchAjax(Models.CompanyTypeProfileManagementPerspectiveEnum.Default, default(String), default(Int32?), default(Int64?), default(Int64?), default(Int32?), default(Boolean?), default(CompanyTypeProfileSearchOrderParamDataContract?), default(Boolean?), default(String), default(String), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?));
        }

        #endregion
    }
}
