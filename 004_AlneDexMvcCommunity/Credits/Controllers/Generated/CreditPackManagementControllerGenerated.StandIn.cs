// Stand-in for the product's own code: the piece of the generated credit pack management controller that holds the search, paging,
// ordering, filter and print actions, which the first commit's pieces call (their links' triggers) and the screen's controller overrides
// (the ...Internal methods) but do not hold, and the init of its model, which calls the pieces' request and fill methods. Each action runs as the generated pieces' actions do: under the screen's credits check,
// between the before and after meta actions, and is charged when it succeeds.
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Credits.Models;
    using AlneDex.Services.Community.Contracts.Credits;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public abstract partial class CreditPackManagementControllerGenerated
    {
        /// <summary>
        /// Stores the words in a field, copies them into the search criteria, then runs the action.
        /// The copy comes before RunAction so that QuickSearchInternal can find the words in
        /// Model.SearchCriteria. The copy reads Model, so Model must already be set.
        /// </summary>
        [HttpPost]
        public ActionResult QuickSearch(string allWords2Search)
        {
            _quickSearchAllWords2Search = allWords2Search;
            ProcessQuickSearchBoundArguments();
            return RunAction("QuickSearch", QuickSearchInternal);
        }

        /// <summary>
        /// Every argument is bound from the query string or form. Missing nullable numbers,
        /// enumerations and dates stay null. ProcessAdvancedSearchBoundArguments then writes each
        /// one over the criteria, so an argument left out clears that criterion.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearch(string allWords2Search, string exactPhrase2Search, string oneOrMoreWords2Search, string wordsToExclude2Search, string packName, string description, int? nrCreditsLower, int? nrCreditsUpper, int? packPrice, int? nrDaysLower, int? nrDaysUpper, CreditPackTypeDataContract? creditsType, BaseStateDataContract? status, string startDate, string endDate, CreditPackSearchOrderParamDataContract? orderParam)
        {
            DateTime date;
            _advancedSearchAllWords2Search = allWords2Search;
            _advancedSearchExactPhrase2Search = exactPhrase2Search;
            _advancedSearchOneOrMoreWords2Search = oneOrMoreWords2Search;
            _advancedSearchWordsToExclude2Search = wordsToExclude2Search;
            _advancedSearchPackName = packName;
            _advancedSearchDescription = description;
            _advancedSearchNrCreditsLower = nrCreditsLower;
            _advancedSearchNrCreditsUpper = nrCreditsUpper;
            _advancedSearchPackPrice = packPrice;
            _advancedSearchNrDaysLower = nrDaysLower;
            _advancedSearchNrDaysUpper = nrDaysUpper;
            _advancedSearchCreditsType = creditsType;
            _advancedSearchStatus = status;
            // DateTime.TryParse reads with the current culture. Null, empty or unreadable text
            // gives a null date, not an error. The single date variable serves both parses, and
            // each result is read right after its own TryParse.
            _advancedSearchStartDate = DateTime.TryParse(startDate, out date) ? date : (DateTime?)null;
            _advancedSearchEndDate = DateTime.TryParse(endDate, out date) ? date : (DateTime?)null;
            _advancedSearchOrderParam = orderParam;
            ProcessAdvancedSearchBoundArguments();
            return RunAction("AdvancedSearch", AdvancedSearchInternal);
        }

        /// <summary>
        /// This action, ResetSearch, ChangePagingStyle and both Show actions take no arguments.
        /// They only pass their name and Internal method to RunAction, which supplies the credits
        /// check, the meta actions and the charge.
        /// </summary>
        [HttpPost]
        public ActionResult ToggleAdvancedSearch()
        {
            return RunAction("ToggleAdvancedSearch", ToggleAdvancedSearchInternal);
        }

        [HttpGet]
        public ActionResult ResetSearch()
        {
            return RunAction("ResetSearch", ResetSearchInternal);
        }

        [HttpGet]
        public ActionResult ChangePagingStyle()
        {
            return RunAction("ChangePagingStyle", ChangePagingStyleInternal);
        }

        [HttpGet]
        public ActionResult ShowFenlalioPacks()
        {
            return RunAction("ShowFenlalioPacks", ShowFenlalioPacksInternal);
        }

        [HttpGet]
        public ActionResult ShowGenericPacks()
        {
            return RunAction("ShowGenericPacks", ShowGenericPacksInternal);
        }

        /// <summary>
        /// Paging and ordering call their Internal methods directly, without RunAction. They get no
        /// credits check, no before or after meta action, and no charge.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult MatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber)
        {
            return MatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [HttpGet]
        public ActionResult MatchingResultsOrderBy(string columnId, string sort)
        {
            // Binds to the two-argument MatchingResultsOrderByInternal declared in this class.
            return MatchingResultsOrderByInternal(columnId, sort);
        }

        // The print button's action (as the other management screens' generated pieces hold it): the screen with the posted values.
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Without model storage there may be no Model yet, so it is built here before the
            // posted values are applied to it.
            if (!ModelStorageEnabled && Model == null)
                InitializeModel();
            // The posted values go into the model before RunAction, so PrintPDFInternal renders
            // the model with them.
            UpdateValueNodes(frmData);
            return RunAction("PrintPDF", () => PrintPDFInternal(frmData));
        }

        /// <summary>
        /// InitializeElements runs before View, as it does before the other View call in this
        /// class.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        // The search's arguments go to the search criteria (the screen's controller first empties them for an advanced search).
        protected virtual void ProcessQuickSearchBoundArguments()
        {
            // Writes only AllWords2Search; every other criterion keeps the value the model already
            // held.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAllWords2Search;
        }

        protected virtual void ProcessAdvancedSearchBoundArguments()
        {
            // Takes the criteria once and overwrites all sixteen fields, nulls included, from the
            // fields that AdvancedSearch stored.
            CreditPackSearchQueryParametersModel criteria = Model.SearchCriteria.Value;
            criteria.AllWords2Search.Value = _advancedSearchAllWords2Search;
            criteria.ExactPhrase2Search.Value = _advancedSearchExactPhrase2Search;
            criteria.OneOrMoreWords2Search.Value = _advancedSearchOneOrMoreWords2Search;
            criteria.WordsToExclude2Search.Value = _advancedSearchWordsToExclude2Search;
            criteria.PackName.Value = _advancedSearchPackName;
            criteria.Description.Value = _advancedSearchDescription;
            criteria.NrCreditsLower.Value = _advancedSearchNrCreditsLower;
            criteria.NrCreditsUpper.Value = _advancedSearchNrCreditsUpper;
            criteria.PackPrice.Value = _advancedSearchPackPrice;
            criteria.NrDaysLower.Value = _advancedSearchNrDaysLower;
            criteria.NrDaysUpper.Value = _advancedSearchNrDaysUpper;
            criteria.CreditsType.Value = _advancedSearchCreditsType;
            criteria.Status.Value = _advancedSearchStatus;
            criteria.StartDate.Value = _advancedSearchStartDate;
            criteria.EndDate.Value = _advancedSearchEndDate;
            criteria.OrderParam.Value = _advancedSearchOrderParam;
        }

        /// <summary>
        /// Unless overridden, each Internal method answers with EmptyResult. RunAction still runs
        /// the after meta action for it and charges the call when IsActionSuccesful holds.
        /// </summary>
        protected virtual ActionResult QuickSearchInternal() { return new EmptyResult(); }

        protected virtual ActionResult AdvancedSearchInternal() { return new EmptyResult(); }

        protected virtual ActionResult ToggleAdvancedSearchInternal() { return new EmptyResult(); }

        protected virtual ActionResult ResetSearchInternal() { return new EmptyResult(); }

        protected virtual ActionResult ChangePagingStyleInternal() { return new EmptyResult(); }

        protected virtual ActionResult ShowFenlalioPacksInternal() { return new EmptyResult(); }

        protected virtual ActionResult ShowGenericPacksInternal() { return new EmptyResult(); }

        /// <summary>
        /// The paging and ordering defaults also return EmptyResult, and nothing around them adds a
        /// view for normal requests.
        /// </summary>
        protected virtual ActionResult MatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber) { return new EmptyResult(); }

        protected virtual ActionResult MatchingResultsOrderByInternal(string columnId, string sort) { return new EmptyResult(); }

        // The screen's model from the init of the credits service (as the other generated screens of the area init theirs).
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called and the model is
            // left as it is.
            if (!AvoidCallingInitTransaction)
            {
                InitCreditPackManagementModelResponseMessage resp = null;
                // The client is disposed before FillModel runs, so the fill uses only the
                // response. An exception from the call skips both the fill and the page name.
                using (CreditsServiceClient client = new CreditsServiceClient())
                {
                    InitCreditPackManagementModelRequestMessage req = new InitCreditPackManagementModelRequestMessage(CurrentUserContext);
                    // The request is built with CurrentUserContext, and
                    // FillInitModelRequestMessage adds the rest before the call.
                    FillInitModelRequestMessage(req);
                    resp = client.InitCreditPackManagementModel(req);
                }
                FillModel(resp);
                // This is set after FillModel, so this label, taken from ScreenCode, replaces any
                // page name the fill set.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CreditPackManagement"));
            }
        }

        // An action of the screen under its credits check (as the generated actions run).
        private ActionResult RunAction(string action, Func<ActionResult> internalAction)
        {
            // Starts as EmptyResult, which is what an AJAX request gets back when the credits
            // check or the before meta action fails.
            ActionResult result = new EmptyResult();
            // The check key prefixes the action with the screen's name. For QuickSearch the check
            // key is CreditPackManagement.QuickSearch, and with ScreenCode S the charge key is
            // S.CreditPackManagement.QuickSearch.
            if (HasCreditsToPerformAction("CreditPackManagement." + action))
            {
                if (ExecuteBeforeActionMetaAction(action))
                {
                    // The after meta action runs whatever the internal action returned. Success is
                    // read only after it, and that result alone decides whether the call is
                    // charged.
                    result = internalAction();
                    ExecuteAfterActionMetaAction(action);
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditPackManagement." + action, "CreditPackManagement", "Community");
                    // On this path the internal result is returned as it is, for AJAX and normal
                    // requests alike.
                    return result;
                }
                AddExecuteBeforeActionFailedMessage(action);
            }
            else
            {
                AddCreditsInsufficientMessage();
            }
            // Only failures reach here. A normal request gets the full view back with the added
            // message, while an AJAX request keeps the EmptyResult.
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
            return result;
        }
    }
}
