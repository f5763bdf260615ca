/*
 * Serves a bulk-action screen for credit transaction rules: toggling and resetting search, running
 * an advanced search, activating, deactivating or deleting selected rule packs, and paging or
 * ordering the matching-results grid. Six actions share one guarded sequence: a credit check, a
 * before-hook that can veto, an overridable Internal method that builds the view, an after-hook,
 * and a success check that records a credit view. When the credit check or the before-hook fails,
 * a message is added, and only non-Ajax requests get the view re-rendered. Request arguments are
 * copied into the model first when model storage is enabled, and then the context URL is updated.
 * Building the model calls the credits service once, unless AvoidCallingInitTransaction is set.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Community.Contracts.Credits;
using AlneDex.Mvc.Community.Credits.Controllers;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Mvc.Community.Credits.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleBulkActionModel>
    {
        #region Actions

        /// <summary>
        /// Works through the guarded sequence with no arguments of its own. The default
        /// ToggleAdvancedSearchInternal rebuilds and returns the view and changes no model state.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ToggleAdvancedSearch()
        {
            // EmptyResult is the default, and only the non-Ajax failure branches replace it, so an
            // Ajax caller that fails the credit check or the before-hook gets an empty response.
            ActionResult result = new EmptyResult();

            // The key given to the credit check is "CreditsTransactionsRuleBulkAction.<action>",
            // while the key given to CreditViewAction below has ScreenCode put in front of it. A
            // renamed action needs both strings changed.
            if (HasCreditsToPerformAction("CreditsTransactionsRuleBulkAction.ToggleAdvancedSearch"))
            {
                // A false return skips the Internal method, the after-hook and the credit
                // recording altogether.
                if (ExecuteBeforeActionMetaAction("ToggleAdvancedSearch"))
                {
                    result = ToggleAdvancedSearchInternal();

                    // The after-hook runs after the result has been built and before
                    // IsActionSuccesful is consulted, so a credit view is recorded only once both
                    // hooks have run.
                    ExecuteAfterActionMetaAction("ToggleAdvancedSearch");

                    // An unsuccessful outcome still returns the result from the Internal method;
                    // it only leaves out the credit recording.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleBulkAction.ToggleAdvancedSearch", "CreditsTransactionsRuleBulkAction", "Community");
                    }
                }
                else
                {
                    // The failure message is added for Ajax and non-Ajax requests alike, although
                    // only the non-Ajax path renders a view here.
                    AddExecuteBeforeActionFailedMessage("ToggleAdvancedSearch");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        // The failure branches call InitializeElements but not
                        // InitializeViewActions, unlike the Internal methods, so a re-rendered
                        // failure view is prepared differently from a successful one.
                        this.InitializeElements();
                        result = View(this.ViewName,Model);
                    }
                }
            }
            else
            {
                // Reached when the credit check returns false, before any hook has run.
                AddCreditsInsufficientMessage();

                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    this.InitializeElements();
                    result = View(this.ViewName,Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Override point for the action's real work. The default body matches every other Internal
        /// method in this class: InitializeElements, InitializeViewActions, then the current view
        /// with the current Model.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(this.ViewName,Model);
        }

        /// <summary>
        /// Follows the same guarded sequence as ToggleAdvancedSearch.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResetSearch()
        {
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("CreditsTransactionsRuleBulkAction.ResetSearch"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearch"))
                {
                    result = ResetSearchInternal();

                    ExecuteAfterActionMetaAction("ResetSearch");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleBulkAction.ResetSearch", "CreditsTransactionsRuleBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearch");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        this.InitializeElements();
                        result = View(this.ViewName,Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    this.InitializeElements();
                    result = View(this.ViewName,Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default body leaves Model.SearchCriteria exactly as it is and only rebuilds the
        /// view.
        /// </summary>
        protected virtual ActionResult ResetSearchInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(this.ViewName,Model);
        }

        /// <summary>
        /// Bound query-string values are stored in the _advancedSearch fields first, whether or not
        /// model storage is enabled. That keeps them available to
        /// ProcessAdvancedSearchBoundArguments and to overrides of AdvancedSearchInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AdvancedSearch(string allWords2Search, string exactPhrase2Search, string oneOrMoreWords2Search, string wordsToExclude2Search, string creditTransactionRuleEvent, CreditPackTypeDataContract? creditsType, int? nrCreditsLower, int? nrCreditsUpper, string lastModifiedFrom, string lastModifiedTo, BaseStateDataContract? state, CreditsTransactionsRuleTransactionTypeDataContract? transactionType, bool? noCharge, CreditsTransactionsRuleSearchOrderParamDataContract? orderParam)
        {
            _advancedSearchAllWords2Search = allWords2Search;
            _advancedSearchExactPhrase2Search = exactPhrase2Search;
            _advancedSearchOneOrMoreWords2Search = oneOrMoreWords2Search;
            _advancedSearchWordsToExclude2Search = wordsToExclude2Search;
            _advancedSearchCreditTransactionRuleEvent = creditTransactionRuleEvent;
            _advancedSearchCreditsType = creditsType;
            _advancedSearchNrCreditsLower = nrCreditsLower;
            _advancedSearchNrCreditsUpper = nrCreditsUpper;

            // DateTime.TryParse uses the current culture. A null, empty or unparsable string makes
            // it return false, and the criterion is then set to null instead of raising an error.
            DateTime advancedSearchLastModifiedFromAspDateTime;
            if (DateTime.TryParse(lastModifiedFrom, out advancedSearchLastModifiedFromAspDateTime))
            {
                _advancedSearchLastModifiedFrom = advancedSearchLastModifiedFromAspDateTime;
            }
            else
            {
                _advancedSearchLastModifiedFrom = null;
            }

            // Parsed the same way as lastModifiedFrom. Nothing here checks that From falls before
            // To.
            DateTime advancedSearchLastModifiedToAspDateTime;
            if (DateTime.TryParse(lastModifiedTo, out advancedSearchLastModifiedToAspDateTime))
            {
                _advancedSearchLastModifiedTo = advancedSearchLastModifiedToAspDateTime;
            }
            else
            {
                _advancedSearchLastModifiedTo = null;
            }
            _advancedSearchState = state;
            _advancedSearchTransactionType = transactionType;
            _advancedSearchNoCharge = noCharge;
            _advancedSearchOrderParam = orderParam;
            // The criteria are written into the model and the URL is updated before the credit
            // check, so they persist even when the action is then refused.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // From here on the steps match the other guarded actions, with "AdvancedSearch" as the
            // action key.
            if (HasCreditsToPerformAction("CreditsTransactionsRuleBulkAction.AdvancedSearch"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearch"))
                {
                    result = AdvancedSearchInternal();

                    ExecuteAfterActionMetaAction("AdvancedSearch");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleBulkAction.AdvancedSearch", "CreditsTransactionsRuleBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearch");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        this.InitializeElements();
                        result = View(this.ViewName,Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    this.InitializeElements();
                    result = View(this.ViewName,Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default body runs no query itself. It rebuilds the view over whatever the model
        /// already holds.
        /// </summary>
        protected virtual ActionResult AdvancedSearchInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(this.ViewName,Model);
        }

        /// <summary>
        /// Overwrites all fourteen criteria on Model.SearchCriteria.Value. A query parameter left
        /// out of the request therefore clears its criterion to null instead of keeping the earlier
        /// value. Model and SearchCriteria.Value must be non-null when this runs.
        /// </summary>
        protected virtual void ProcessAdvancedSearchBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAllWords2Search;
            Model.SearchCriteria.Value.ExactPhrase2Search.Value = _advancedSearchExactPhrase2Search;
            Model.SearchCriteria.Value.OneOrMoreWords2Search.Value = _advancedSearchOneOrMoreWords2Search;
            Model.SearchCriteria.Value.WordsToExclude2Search.Value = _advancedSearchWordsToExclude2Search;
            Model.SearchCriteria.Value.CreditTransactionRuleEvent.Value = _advancedSearchCreditTransactionRuleEvent;
            Model.SearchCriteria.Value.CreditsType.Value = _advancedSearchCreditsType;
            Model.SearchCriteria.Value.NrCreditsLower.Value = _advancedSearchNrCreditsLower;
            Model.SearchCriteria.Value.NrCreditsUpper.Value = _advancedSearchNrCreditsUpper;
            Model.SearchCriteria.Value.LastModifiedFrom.Value = _advancedSearchLastModifiedFrom;
            Model.SearchCriteria.Value.LastModifiedTo.Value = _advancedSearchLastModifiedTo;
            Model.SearchCriteria.Value.State.Value = _advancedSearchState;
            Model.SearchCriteria.Value.TransactionType.Value = _advancedSearchTransactionType;
            Model.SearchCriteria.Value.NoCharge.Value = _advancedSearchNoCharge;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchOrderParam;
        }

        /// <summary>
        /// POST action. grdMatchingResultsSelection is the grid's selection string, and
        /// ParseGridSelection turns it into a list for Model.SelectedMatchingResults.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ActivateCreditRulePacks(string grdMatchingResultsSelection)
        {
            // The selection is stored before the credit check, so it survives a refused action as
            // well as a successful one.
            if (ModelStorageEnabled)
            {
                ProcessActivateCreditRulePacksSelectionArguments(grdMatchingResultsSelection);
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Guarded sequence with "ActivateCreditRulePacks" as both the credit key and the hook
            // name.
            if (HasCreditsToPerformAction("CreditsTransactionsRuleBulkAction.ActivateCreditRulePacks"))
            {
                if (ExecuteBeforeActionMetaAction("ActivateCreditRulePacks"))
                {
                    result = ActivateCreditRulePacksInternal();

                    ExecuteAfterActionMetaAction("ActivateCreditRulePacks");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleBulkAction.ActivateCreditRulePacks", "CreditsTransactionsRuleBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ActivateCreditRulePacks");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        this.InitializeElements();
                        result = View(this.ViewName,Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    this.InitializeElements();
                    result = View(this.ViewName,Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default body only rebuilds and returns the view, the same as the other Internal
        /// methods.
        /// </summary>
        protected virtual ActionResult ActivateCreditRulePacksInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(this.ViewName,Model);
        }

        /// <summary>
        /// The three Process…SelectionArguments methods have identical bodies, so each can be
        /// overridden on its own without affecting the other actions.
        /// </summary>
        protected virtual void ProcessActivateCreditRulePacksSelectionArguments(string grdMatchingResultsSelection)
        {
            Model.SelectedMatchingResults.SetValueFromSelectionList(ParseGridSelection(grdMatchingResultsSelection));
        }

        /// <summary>
        /// Same shape as ActivateCreditRulePacks: the selection is stored when model storage is on,
        /// then the guarded sequence runs under the "DeactivateCreditRulePacks" key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeactivateCreditRulePacks(string grdMatchingResultsSelection)
        {
            if (ModelStorageEnabled)
            {
                ProcessDeactivateCreditRulePacksSelectionArguments(grdMatchingResultsSelection);
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("CreditsTransactionsRuleBulkAction.DeactivateCreditRulePacks"))
            {
                if (ExecuteBeforeActionMetaAction("DeactivateCreditRulePacks"))
                {
                    result = DeactivateCreditRulePacksInternal();

                    ExecuteAfterActionMetaAction("DeactivateCreditRulePacks");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleBulkAction.DeactivateCreditRulePacks", "CreditsTransactionsRuleBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateCreditRulePacks");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        this.InitializeElements();
                        result = View(this.ViewName,Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    this.InitializeElements();
                    result = View(this.ViewName,Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default body only rebuilds the view; it does not touch the stored selection.
        /// </summary>
        protected virtual ActionResult DeactivateCreditRulePacksInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(this.ViewName,Model);
        }

        protected virtual void ProcessDeactivateCreditRulePacksSelectionArguments(string grdMatchingResultsSelection)
        {
            Model.SelectedMatchingResults.SetValueFromSelectionList(ParseGridSelection(grdMatchingResultsSelection));
        }

        /// <summary>
        /// Same shape as the other two bulk POST actions, under the "DeleteCreditRulePacks" key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeleteCreditRulePacks(string grdMatchingResultsSelection)
        {
            if (ModelStorageEnabled)
            {
                ProcessDeleteCreditRulePacksSelectionArguments(grdMatchingResultsSelection);
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("CreditsTransactionsRuleBulkAction.DeleteCreditRulePacks"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteCreditRulePacks"))
                {
                    result = DeleteCreditRulePacksInternal();

                    ExecuteAfterActionMetaAction("DeleteCreditRulePacks");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleBulkAction.DeleteCreditRulePacks", "CreditsTransactionsRuleBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteCreditRulePacks");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        this.InitializeElements();
                        result = View(this.ViewName,Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    this.InitializeElements();
                    result = View(this.ViewName,Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default body only rebuilds the view and returns it.
        /// </summary>
        protected virtual ActionResult DeleteCreditRulePacksInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(this.ViewName,Model);
        }

        protected virtual void ProcessDeleteCreditRulePacksSelectionArguments(string grdMatchingResultsSelection)
        {
            Model.SelectedMatchingResults.SetValueFromSelectionList(ParseGridSelection(grdMatchingResultsSelection));
        }

        /// <summary>
        /// Paging skips the credit check and both hooks and goes straight to
        /// MatchingResultsGoToPageInternal. The posted perspective and init action are used only
        /// when the model has to be rebuilt.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult MatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, CreditsTransactionsRuleBulkActionPerspectiveEnum? currentPerspective, CreditsTransactionsRuleBulkActionInitActionEnum? currentInitAction, string grdMatchingResultsSelection)
        {
            // A model is rebuilt only when storage is off and no model exists. With storage on,
            // the existing Model is used as it stands.
            if (!ModelStorageEnabled && Model == null)
            {
                // Stored before InitializeModel so that the rebuilt model can use the perspective
                // and init action the client posted.
                _currentPerspective = currentPerspective;
                _currentInitAction = currentInitAction;

                // Set before InitializeModel. InitModelInternal below skips the service call while
                // this flag is true, so the model is rebuilt without a service round trip.
                AvoidCallingInitTransaction = true;
                InitializeModel(false, null, null, null);
            }

            // The selection is applied once a model exists.
            Model.SelectedMatchingResults.SetValueFromSelectionList(ParseGridSelection(grdMatchingResultsSelection));

            // startIdx, endIdx and pageNumber go through unchanged; the Internal method handles
            // any range checks.
            return MatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// GET ordering skips the guarded sequence and hands the raw selection string to the
        /// Internal method, which applies it itself.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult MatchingResultsOrderBy(string columnId, string sort, string grdMatchingResultsSelection)
        {
            return MatchingResultsOrderByInternal(columnId, sort, grdMatchingResultsSelection);
        }

        #endregion

        #region Init Model Methods

        /// <summary>
        /// Fills the model from the credits service unless AvoidCallingInitTransaction is set, in
        /// which case it does nothing at all, CurrentPageName included.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                // Declared outside the using block so the response is still in scope after the
                // service client has been disposed. FillModel runs only after disposal.
                InitCreditsTransactionsRuleBulkActionModelResponseMessage response = null;
                using (CreditsServiceClient service = new CreditsServiceClient())
                {
                    // The request carries CurrentUserContext and then goes to
                    // FillInitModelRequestMessage, which can add fields before the single service
                    // call.
                    InitCreditsTransactionsRuleBulkActionModelRequestMessage request = new InitCreditsTransactionsRuleBulkActionModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(request);

                    response = service.InitCreditsTransactionsRuleBulkActionModel(request);
                }

                // FillModel runs only after the service call has returned. If the call throws, the
                // exception leaves this method and FillModel is never reached.
                FillModel(response);

                // The page name is looked up by ScreenCode together with the fixed key
                // "CreditsTransactionsRuleBulkAction", and it replaces any earlier CurrentPageName
                // on the model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "CreditsTransactionsRuleBulkAction"));
            }
        }

        #endregion
    }
}
