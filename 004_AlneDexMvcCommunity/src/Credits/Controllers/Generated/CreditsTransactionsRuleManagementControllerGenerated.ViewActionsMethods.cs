/*
 * Serves the GET actions of a credits transaction rule management screen, and every action runs
 * the same gated pipeline. First comes a credits check keyed by controller and action name, then a
 * before hook, then an overridable Internal method that builds the view, then an after hook, and
 * finally a credit charge made only when the action reports success. If the credits check or the
 * before hook fails, a message is added: a non-AJAX request gets the current view over Model, and
 * an AJAX request gets an EmptyResult. Actions with query arguments first copy them into fields
 * and, when model storage is enabled, push them into the model and refresh the context URL before
 * any gate runs.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Services.Community.Contracts.Credits;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel>
    {
        #region View Actions Methods

        #region Action /ShowAllCreditsTransactionRules
        /// <summary>
        /// Restricting the action to GET means its arguments come from the query string or route,
        /// and a POST to this action name is not matched here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ShowAllCreditsTransactionRules(CreditsTransactionsRuleManagementPerspectiveEnum? perspective)
        {
            // Starts as EmptyResult so that an AJAX request rejected by either gate returns no
            // content, while every other path replaces it with a view.
            ActionResult actionResult = new EmptyResult();
            // The credits check comes first, so a caller lacking credits never reaches
            // ExecuteBeforeActionMetaAction or the Internal method.
            if (HasCreditsToPerformAction("CreditsTransactionsRuleManagement.ShowAllCreditsTransactionRules"))
            {
                if (ExecuteBeforeActionMetaAction("ShowAllCreditsTransactionRules"))
                {
                    // The Internal method is virtual, so an override changes what is rendered
                    // while the gating, hooks and charging stay in this wrapper.
                    actionResult = ShowAllCreditsTransactionRulesInternal();
                    // Runs after the result is built and before the success check, so it runs
                    // whether or not the action later counts as successful.
                    ExecuteAfterActionMetaAction("ShowAllCreditsTransactionRules");
                    // The charge comes last and only on success, so an unsuccessful action costs
                    // no credits, yet its result is still returned.
                    if (IsActionSuccesful())
                    {
                        // The charged key is ScreenCode followed by a dot and the same
                        // controller.action string used in the credits check, e.g. ScreenCode +
                        // ".CreditsTransactionsRuleManagement.ShowAllCreditsTransactionRules".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleManagement.ShowAllCreditsTransactionRules", "CreditsTransactionsRuleManagement", "Community");
                    }
                }
                else
                {
                    // Reached when the before hook returns false, so neither the Internal method
                    // nor the after hook runs and nothing is charged.
                    AddExecuteBeforeActionFailedMessage("ShowAllCreditsTransactionRules");
                    // Only a full-page request gets the view back, and an AJAX request keeps the
                    // EmptyResult with the added message.
                    if (!Request.IsAjaxRequest())
                    {
                        // Unlike the Internal path, only InitializeElements is called here, not
                        // InitializeViewActions, so the view is rendered without the view-action
                        // setup.
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when the credits check fails, so neither hook nor the Internal method
                // runs and no charge is made.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            // Exactly one of three results comes back: the Internal result, the fallback view, or
            // the initial EmptyResult for a rejected AJAX request.
            return actionResult;
        }
        /// <summary>
        /// Default body used by every Internal method in this class: elements first, then view
        /// actions, then ViewName rendered over the current Model.
        /// </summary>
        protected virtual ActionResult ShowAllCreditsTransactionRulesInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion action /ShowAllCreditsTransactionRules

        #region Action /ShowActiveCreditsTransactionRules
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ShowActiveCreditsTransactionRules(CreditsTransactionsRuleManagementPerspectiveEnum? perspective)
        {
            ActionResult actionResult = new EmptyResult();
            // The key differs between actions only in the action name, so the credits check is
            // made separately for each action.
            if (HasCreditsToPerformAction("CreditsTransactionsRuleManagement.ShowActiveCreditsTransactionRules"))
            {
                // The same action name goes to both hooks and to the failure message, so all three
                // refer to this action in the same way.
                if (ExecuteBeforeActionMetaAction("ShowActiveCreditsTransactionRules"))
                {
                    actionResult = ShowActiveCreditsTransactionRulesInternal();
                    ExecuteAfterActionMetaAction("ShowActiveCreditsTransactionRules");
                    if (IsActionSuccesful())
                    {
                        // The charge key again repeats the action name used in the credits check,
                        // so checking and charging stay paired per action.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleManagement.ShowActiveCreditsTransactionRules", "CreditsTransactionsRuleManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ShowActiveCreditsTransactionRules");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Identical to the default used by the other actions, so any difference in what this
        /// action shows has to come from an override or from the state of Model.
        /// </summary>
        protected virtual ActionResult ShowActiveCreditsTransactionRulesInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion action /ShowActiveCreditsTransactionRules

        #region Action /ShowInactiveCreditsTransactionRules
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ShowInactiveCreditsTransactionRules(CreditsTransactionsRuleManagementPerspectiveEnum? perspective)
        {
            // Same EmptyResult default as the other actions, which an AJAX request rejected by a
            // gate receives as its result.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("CreditsTransactionsRuleManagement.ShowInactiveCreditsTransactionRules"))
            {
                if (ExecuteBeforeActionMetaAction("ShowInactiveCreditsTransactionRules"))
                {
                    actionResult = ShowInactiveCreditsTransactionRulesInternal();
                    ExecuteAfterActionMetaAction("ShowInactiveCreditsTransactionRules");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleManagement.ShowInactiveCreditsTransactionRules", "CreditsTransactionsRuleManagement", "Community");
                    }
                }
                else
                {
                    // Adds the before-hook failure message under this action's name, while the
                    // credits branch below adds a separate message that takes no name.
                    AddExecuteBeforeActionFailedMessage("ShowInactiveCreditsTransactionRules");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Overriding this alone changes only the successful path, because both failure branches
        /// render the view directly without calling it.
        /// </summary>
        protected virtual ActionResult ShowInactiveCreditsTransactionRulesInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion action /ShowInactiveCreditsTransactionRules

        #region Action /ChangePagingStyle
        /// <summary>
        /// Like the other actions that take only a perspective, it binds nothing into the model and
        /// does not call UpdateCurrentContextUrl.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangePagingStyle(CreditsTransactionsRuleManagementPerspectiveEnum? perspective)
        {
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("CreditsTransactionsRuleManagement.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    actionResult = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleManagement.ChangePagingStyle", "CreditsTransactionsRuleManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// The default does not itself change any paging setting; it rebuilds the elements and view
        /// actions and renders the same view.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion action /ChangePagingStyle

        #region Action /UpdateNoChargeElement
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateNoChargeElement(CreditsTransactionsRuleManagementPerspectiveEnum? perspective, CreditsTransactionsRuleTransactionTypeDataContract? selectedTransactionType)
        {
            // Stored before any gate, so the field keeps the value even if the credits check or
            // the before hook rejects the request, and a missing value is stored as null.
            _updateNoChargeElementSelectedTransactionType = selectedTransactionType;
            // Only with model storage enabled is the bound argument processed and the context URL
            // refreshed; otherwise the field holds the value and the model is not touched here.
            if (ModelStorageEnabled)
            {
                ProcessUpdateNoChargeElementBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("CreditsTransactionsRuleManagement.UpdateNoChargeElement"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateNoChargeElement"))
                {
                    actionResult = UpdateNoChargeElementInternal();
                    ExecuteAfterActionMetaAction("UpdateNoChargeElement");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleManagement.UpdateNoChargeElement", "CreditsTransactionsRuleManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateNoChargeElement");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Runs after the bound argument has been stored and, when storage is enabled, processed,
        /// so an override can read it from the field.
        /// </summary>
        protected virtual ActionResult UpdateNoChargeElementInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty virtual hook: by default the selected transaction type stays in its field and
        /// reaches Model only if an override copies it there.
        /// </summary>
        protected virtual void ProcessUpdateNoChargeElementBoundArguments()
        { }
        #endregion action /UpdateNoChargeElement

        #region Action /QuickSearch
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult QuickSearch(CreditsTransactionsRuleManagementPerspectiveEnum? perspective, string allWords2Search)
        {
            // Stored first so that ProcessQuickSearchBoundArguments, which reads the field, sees
            // this request's words.
            _quickSearchAllWords2Search = allWords2Search;
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchBoundArguments();
                // Runs after the model update, so anything it reads from the model already
                // includes the new search words.
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("CreditsTransactionsRuleManagement.QuickSearch"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearch"))
                {
                    // Because binding happens before the gates, the search words are already in
                    // the model when the Internal method builds the view.
                    actionResult = QuickSearchInternal();
                    ExecuteAfterActionMetaAction("QuickSearch");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleManagement.QuickSearch", "CreditsTransactionsRuleManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearch");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        protected virtual ActionResult QuickSearchInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Overridable so a derived controller can bind the quick search words differently or bind
        /// extra criteria.
        /// </summary>
        protected virtual void ProcessQuickSearchBoundArguments()
        {
            // Overwrites only the all-words criterion with the raw query value, null included, so
            // allWords2Search=credit sets it to "credit" and leaves the other criteria alone.
            // Model.SearchCriteria and its Value must be non-null here, or this line throws a
            // NullReferenceException.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAllWords2Search;
        }
        #endregion action /QuickSearch

        #region Action /ToggleAdvancedSearch
        /// <summary>
        /// Takes no search arguments, so nothing is bound and the model is changed only by whatever
        /// the hooks and InitializeElements do.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ToggleAdvancedSearch(CreditsTransactionsRuleManagementPerspectiveEnum? perspective)
        {
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("CreditsTransactionsRuleManagement.ToggleAdvancedSearch"))
            {
                if (ExecuteBeforeActionMetaAction("ToggleAdvancedSearch"))
                {
                    actionResult = ToggleAdvancedSearchInternal();
                    ExecuteAfterActionMetaAction("ToggleAdvancedSearch");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleManagement.ToggleAdvancedSearch", "CreditsTransactionsRuleManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ToggleAdvancedSearch");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// The default renders the same view as every other action, so any visible toggle has to
        /// come from an override or from the hooks.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion action /ToggleAdvancedSearch

        #region Action /ResetSearch
        /// <summary>
        /// Despite the reset semantics, the default path here writes no search criteria.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResetSearch(CreditsTransactionsRuleManagementPerspectiveEnum? perspective)
        {
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("CreditsTransactionsRuleManagement.ResetSearch"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearch"))
                {
                    actionResult = ResetSearchInternal();
                    ExecuteAfterActionMetaAction("ResetSearch");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleManagement.ResetSearch", "CreditsTransactionsRuleManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearch");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Like ToggleAdvancedSearchInternal, the default leaves SearchCriteria as it is, so any
        /// clearing of criteria has to happen in an override or a hook.
        /// </summary>
        protected virtual ActionResult ResetSearchInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion action /ResetSearch

        #region Action /AdvancedSearch
        /// <summary>
        /// Binds fourteen optional criteria besides the perspective, and every one is nullable or a
        /// string, so a query that omits any of them still binds.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AdvancedSearch(CreditsTransactionsRuleManagementPerspectiveEnum? perspective, string allWords2Search, string exactPhrase2Search, string oneOrMoreWords2Search, string wordsToExclude2Search, string creditTransactionRuleEvent, CreditPackTypeDataContract? creditsType, int? nrCreditsLower, int? nrCreditsUpper, string lastModifiedFrom, string lastModifiedTo, BaseStateDataContract? state, CreditsTransactionsRuleTransactionTypeDataContract? transactionType, bool? noCharge, CreditsTransactionsRuleSearchOrderParamDataContract? orderParam)
        {
            // Strings and nullable values are stored exactly as received, so a criterion missing
            // from the query is stored as null.
            _advancedSearchAllWords2Search = allWords2Search;
            _advancedSearchExactPhrase2Search = exactPhrase2Search;
            _advancedSearchOneOrMoreWords2Search = oneOrMoreWords2Search;
            _advancedSearchWordsToExclude2Search = wordsToExclude2Search;
            _advancedSearchCreditTransactionRuleEvent = creditTransactionRuleEvent;
            _advancedSearchCreditsType = creditsType;
            _advancedSearchNrCreditsLower = nrCreditsLower;
            _advancedSearchNrCreditsUpper = nrCreditsUpper;
            // Dates arrive as strings so that bad input does not fail model binding, and they are
            // converted here instead.
            DateTime tmpAdvancedSearchLastModifiedFrom;
            // DateTime.TryParse uses the current culture: null, empty or unparsable input such as
            // "yesterday" returns false, and the field becomes null instead of the request
            // failing.
            if (DateTime.TryParse(lastModifiedFrom, out tmpAdvancedSearchLastModifiedFrom))
            {
                _advancedSearchLastModifiedFrom = tmpAdvancedSearchLastModifiedFrom;
            }
            else
            {
                // Reset explicitly on failure, so a bad value in this request always stores null
                // here.
                _advancedSearchLastModifiedFrom = null;
            }
            DateTime tmpAdvancedSearchLastModifiedTo;
            // Parsed the same way and independently of the from date, so one bound can be set
            // while the other stays null.
            if (DateTime.TryParse(lastModifiedTo, out tmpAdvancedSearchLastModifiedTo))
            {
                _advancedSearchLastModifiedTo = tmpAdvancedSearchLastModifiedTo;
            }
            else
            {
                _advancedSearchLastModifiedTo = null;
            }
            _advancedSearchState = state;
            _advancedSearchTransactionType = transactionType;
            _advancedSearchNoCharge = noCharge;
            _advancedSearchOrderParam = orderParam;
            // All fourteen fields are assigned before this point, so the bound-argument processing
            // sees the complete criteria of this request.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            // As in the other actions, the credits check comes only after binding, so a rejected
            // request still leaves the fields, and with storage enabled the model, updated.
            if (HasCreditsToPerformAction("CreditsTransactionsRuleManagement.AdvancedSearch"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearch"))
                {
                    actionResult = AdvancedSearchInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearch");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleManagement.AdvancedSearch", "CreditsTransactionsRuleManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearch");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// By the time this runs, the criteria have been bound as above, and the default simply
        /// renders the view over the current Model.
        /// </summary>
        protected virtual ActionResult AdvancedSearchInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion action /AdvancedSearch

        #endregion View Actions Methods

    }
}
