/*
 * Two MVC actions of a paged search screen, one switching the paging style and one jumping to a
 * results page, run through the same pipeline. Each copies its request arguments into its own set
 * of controller fields, turning date and amount strings into nullable values that are null when
 * parsing fails. When model storage is enabled, the fields are written into Model and the context
 * URL is refreshed. Then come a credit check, a before meta-action, the action's Internal handler,
 * an after meta-action and, on success, a view-credit record. A refused action adds a message and
 * re-renders the view for non-AJAX requests, or returns an empty result for AJAX.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Marketplace.Contracts.App;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
        public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionModel>
        {
            #region ChangePagingStyle

            /// <summary>
            /// Both GET and POST reach this action, so the search state can come from a query
            /// string or from a posted form with the same parameter names.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult ChangePagingStyle(AnnualPurchasingPlanManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AnnualPurchasingPlanSearchOrderParamDataContract? orderParam, bool? searchExecuted, string year, string publishingDateFrom, string publishingDateTo, string versionDateFrom, string versionDateTo, string locationCode, string locationCodeText, long? businessOperationId, string businessOperationIdText, string budgetGlobalValueFrom, string budgetGlobalValueTo, AppStateDataContract? baseState, string createAuthor, string versionAuthor)
            {
                // _currentPerspective is the one field both actions write; every other argument
                // goes into fields with this action's own prefix.
                _currentPerspective = perspective;
                _changePagingStyleAllWords2Search = allWords2Search;
                _changePagingStylePageNumber = pageNumber;
                _changePagingStyleStartIdx = startIdx;
                _changePagingStyleEndIdx = endIdx;
                _changePagingStyleCurrentPagingStyle = currentPagingStyle;
                _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
                _changePagingStyleOrderParam = orderParam;
                _changePagingStyleSearchExecuted = searchExecuted;
                _changePagingStyleYear = year;
                // One temporary value serves all four date parses, and TryParse overwrites it each
                // time. A null, empty or unreadable string, such as "abc", makes TryParse return
                // false, so the field becomes null rather than keeping a stale date.
                DateTime convertDateTemp = DateTime.MinValue;;
                if (DateTime.TryParse(publishingDateFrom, out convertDateTemp)) {_changePagingStylePublishingDateFrom = convertDateTemp;}else {_changePagingStylePublishingDateFrom = null; };
                if (DateTime.TryParse(publishingDateTo, out convertDateTemp)) {_changePagingStylePublishingDateTo = convertDateTemp;}else {_changePagingStylePublishingDateTo = null; };
                if (DateTime.TryParse(versionDateFrom, out convertDateTemp)) {_changePagingStyleVersionDateFrom = convertDateTemp;}else {_changePagingStyleVersionDateFrom = null; };
                if (DateTime.TryParse(versionDateTo, out convertDateTemp)) {_changePagingStyleVersionDateTo = convertDateTemp;}else {_changePagingStyleVersionDateTo = null; };
                _changePagingStyleLocationCode = locationCode;
                _changePagingStyleLocationCodeText = locationCodeText;
                _changePagingStyleBusinessOperationId = businessOperationId;
                _changePagingStyleBusinessOperationIdText = businessOperationIdText;
                // Amounts are parsed with NumberStyles.Number against MvcCultureHelper.Current, so
                // group separators, a decimal separator, a sign and surrounding spaces are
                // accepted, but currency symbols and exponents are not. With a provider that uses
                // "." for groups and "," for decimals, "1.234,50" becomes 1234.50; a failed parse
                // leaves the field null.
                decimal convertTemp;
                if (decimal.TryParse(budgetGlobalValueFrom, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out convertTemp)) {_changePagingStyleBudgetGlobalValueFrom = convertTemp;} else {_changePagingStyleBudgetGlobalValueFrom = null;};
                if (decimal.TryParse(budgetGlobalValueTo, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out convertTemp)) {_changePagingStyleBudgetGlobalValueTo = convertTemp;} else {_changePagingStyleBudgetGlobalValueTo = null;};
                _changePagingStyleBaseState = baseState;
                _changePagingStyleCreateAuthor = createAuthor;
                _changePagingStyleVersionAuthor = versionAuthor;
            
                // The model is filled and the URL refreshed before the credit and meta-action
                // checks. A refused request therefore still re-renders with the newly submitted
                // criteria rather than the previous ones.
                if (ModelStorageEnabled)
                {
                    ProcessChangePagingStyleBoundArguments();
                    
                    UpdateCurrentContextUrl();
                }
            
                // EmptyResult stays the answer whenever a check fails on an AJAX request, because
                // only the non-AJAX branches replace it with a view.
                ActionResult result = new EmptyResult();
                // The credit check uses the bare "Controller.Action" key, while the view credit
                // recorded below is prefixed with ScreenCode.
                if (HasCreditsToPerformAction("AnnualPurchasingPlanManagementBulkAction.ChangePagingStyle"))
                {
                    if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                    {
                        // The after meta-action runs whether or not the handler succeeded; only
                        // the credit recording depends on IsActionSuccesful.
                        result = ChangePagingStyleInternal();
                        ExecuteAfterActionMetaAction("ChangePagingStyle");
                        
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(
                            this,
                            ScreenCode + ".AnnualPurchasingPlanManagementBulkAction.ChangePagingStyle",
                            "AnnualPurchasingPlanManagementBulkAction",
                            "BusinessLine"
                            );
                        }
                        
                    }
                    else
                    {
                        // InitializeElements runs before View so the re-rendered page has what it
                        // needs even though the action's own handler never ran.
                        AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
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
            /// Protected and virtual, so a derived controller can change how ChangePagingStyle
            /// arguments land in the model. Paging and display state (page number, paging style,
            /// advanced-parameter toggle, executed flag, lookup texts) sit on Model itself, while
            /// filter values go into SearchCriteria. Every target is assigned even when its field
            /// is null, so an omitted or unparseable argument clears the existing model value
            /// instead of leaving it.
            /// </summary>
            protected virtual void ProcessChangePagingStyleBoundArguments()
            {
            
                // A null search text overwrites any earlier text, so omitting the parameter resets
                // the free-text filter.
                Model.SearchCriteria.Value.AllWords2Search.Value =  _changePagingStyleAllWords2Search;
                Model.PageNumber.Value =  _changePagingStylePageNumber;
                // StartIdx and EndIdx go into the criteria together with PageNumber, so the range
                // and the page number both come from the request as given and are not recomputed
                // here.
                Model.SearchCriteria.Value.StartIdx.Value =  _changePagingStyleStartIdx;
                Model.SearchCriteria.Value.EndIdx.Value =  _changePagingStyleEndIdx;
                Model.CurrentPagingStyle.Value =  _changePagingStyleCurrentPagingStyle;
                Model.DisplayAdvancedParams.Value =  _changePagingStyleDisplayAdvancedParams;
                Model.SearchCriteria.Value.OrderParam.Value =  _changePagingStyleOrderParam;
                Model.SearchExecuted.Value =  _changePagingStyleSearchExecuted;
                Model.SearchCriteria.Value.Year.Value =  _changePagingStyleYear;
                // These dates are the nullable results of the parses above; "2020-13-45" fails to
                // parse and clears PublishingDateFrom.
                Model.SearchCriteria.Value.PublishingDateFrom.Value =  _changePagingStylePublishingDateFrom;
                Model.SearchCriteria.Value.PublishingDateTo.Value =  _changePagingStylePublishingDateTo;
                Model.SearchCriteria.Value.VersionDateFrom.Value =  _changePagingStyleVersionDateFrom;
                Model.SearchCriteria.Value.VersionDateTo.Value =  _changePagingStyleVersionDateTo;
                Model.SearchCriteria.Value.LocationCode.Value =  _changePagingStyleLocationCode;
                // The display text of the location lookup is kept on the model beside the code
                // stored in the criteria, so the page can show the chosen location without
                // resolving the code again.
                Model.LocationCodeText.Value =  _changePagingStyleLocationCodeText;
                Model.SearchCriteria.Value.BusinessOperationId.Value =  _changePagingStyleBusinessOperationId;
                // As with the location, the business operation's display text stays on the model
                // while its id goes into the criteria.
                Model.BusinessOperationIdText.Value =  _changePagingStyleBusinessOperationIdText;
                // An amount that failed to parse arrives here as null and removes that bound of
                // the budget range.
                Model.SearchCriteria.Value.BudgetGlobalValueFrom.Value =  _changePagingStyleBudgetGlobalValueFrom;
                Model.SearchCriteria.Value.BudgetGlobalValueTo.Value =  _changePagingStyleBudgetGlobalValueTo;
                Model.SearchCriteria.Value.BaseState.Value =  _changePagingStyleBaseState;
                Model.SearchCriteria.Value.CreateAuthor.Value =  _changePagingStyleCreateAuthor;
                Model.SearchCriteria.Value.VersionAuthor.Value =  _changePagingStyleVersionAuthor;

            }
            #endregion
            #region ResultListGoToPage

            /// <summary>
            /// This action repeats the ChangePagingStyle pipeline with its own resultListGoToPage
            /// fields and credit keys, so the two actions keep separate argument state apart from
            /// the perspective.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult ResultListGoToPage(AnnualPurchasingPlanManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AnnualPurchasingPlanSearchOrderParamDataContract? orderParam, bool? searchExecuted, string year, string publishingDateFrom, string publishingDateTo, string versionDateFrom, string versionDateTo, string locationCode, string locationCodeText, long? businessOperationId, string businessOperationIdText, string budgetGlobalValueFrom, string budgetGlobalValueTo, AppStateDataContract? baseState, string createAuthor, string versionAuthor)
            {
                _currentPerspective = perspective;
                _resultListGoToPageAllWords2Search = allWords2Search;
                _resultListGoToPagePageNumber = pageNumber;
                _resultListGoToPageStartIdx = startIdx;
                _resultListGoToPageEndIdx = endIdx;
                _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
                _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
                _resultListGoToPageOrderParam = orderParam;
                _resultListGoToPageSearchExecuted = searchExecuted;
                _resultListGoToPageYear = year;
                // As in ChangePagingStyle, an unreadable or missing date string leaves the
                // matching field null.
                DateTime convertDateTemp = DateTime.MinValue;;
                if (DateTime.TryParse(publishingDateFrom, out convertDateTemp)) {_resultListGoToPagePublishingDateFrom = convertDateTemp;}else {_resultListGoToPagePublishingDateFrom = null; };
                if (DateTime.TryParse(publishingDateTo, out convertDateTemp)) {_resultListGoToPagePublishingDateTo = convertDateTemp;}else {_resultListGoToPagePublishingDateTo = null; };
                if (DateTime.TryParse(versionDateFrom, out convertDateTemp)) {_resultListGoToPageVersionDateFrom = convertDateTemp;}else {_resultListGoToPageVersionDateFrom = null; };
                if (DateTime.TryParse(versionDateTo, out convertDateTemp)) {_resultListGoToPageVersionDateTo = convertDateTemp;}else {_resultListGoToPageVersionDateTo = null; };
                _resultListGoToPageLocationCode = locationCode;
                _resultListGoToPageLocationCodeText = locationCodeText;
                _resultListGoToPageBusinessOperationId = businessOperationId;
                _resultListGoToPageBusinessOperationIdText = businessOperationIdText;
                decimal convertTemp;
                // Same culture-aware amount parsing as in ChangePagingStyle; "12,5" means 12.5
                // only if the current provider uses a comma as its decimal separator.
                if (decimal.TryParse(budgetGlobalValueFrom, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out convertTemp)) {_resultListGoToPageBudgetGlobalValueFrom = convertTemp;} else {_resultListGoToPageBudgetGlobalValueFrom = null;};
                if (decimal.TryParse(budgetGlobalValueTo, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out convertTemp)) {_resultListGoToPageBudgetGlobalValueTo = convertTemp;} else {_resultListGoToPageBudgetGlobalValueTo = null;};
                _resultListGoToPageBaseState = baseState;
                _resultListGoToPageCreateAuthor = createAuthor;
                _resultListGoToPageVersionAuthor = versionAuthor;
            
                // Binding and URL refresh happen before the checks, so a refused page jump still
                // shows the requested criteria.
                if (ModelStorageEnabled)
                {
                    ProcessResultListGoToPageBoundArguments();
                    
                    UpdateCurrentContextUrl();
                }
            
                ActionResult result = new EmptyResult();
                // The credit key names this action, so credits for page jumps are checked
                // separately from paging-style changes.
                if (HasCreditsToPerformAction("AnnualPurchasingPlanManagementBulkAction.ResultListGoToPage"))
                {
                    if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                    {
                        // As in ChangePagingStyle, the after meta-action runs after the handler
                        // whether or not it succeeded, and only the view credit depends on
                        // success.
                        result = ResultListGoToPageInternal();
                        ExecuteAfterActionMetaAction("ResultListGoToPage");
                        
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(
                            this,
                            ScreenCode + ".AnnualPurchasingPlanManagementBulkAction.ResultListGoToPage",
                            "AnnualPurchasingPlanManagementBulkAction",
                            "BusinessLine"
                            );
                        }
                        
                    }
                    else
                    {
                        // The failure message is added before the view is built, so a non-AJAX
                        // re-render can show it; an AJAX caller only gets the empty result.
                        AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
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
            #endregion
        }
}
