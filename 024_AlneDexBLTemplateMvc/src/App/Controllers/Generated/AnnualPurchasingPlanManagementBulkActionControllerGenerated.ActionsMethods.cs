/*
 * Search actions for an annual purchasing plan bulk-action screen. Each public action first stores
 * its bound request arguments in per-action fields. When model storage is enabled, it copies them
 * onto Model and updates the context URL. It then runs a fixed pipeline: a credit check, the
 * before-action meta action, the internal handler, the after-action meta action, and credit
 * recording when the action succeeded. If the credit check or the before-action step fails, a
 * message is added, and only non-Ajax requests get the full view rebuilt.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        #region Actions methods
    
        #region SaveSearchAjax method
    
        /// <summary>
        /// Copies every _saveSearchAjax field onto Model, including null values, so each search
        /// criterion, paging value and display flag is overwritten with exactly what the fields
        /// hold; unassigned fields leave their default values in the model.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Filter values go under Model.SearchCriteria.Value, while paging state, display flags
            // and the search-executed flag sit directly on Model.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Year.Value = _saveSearchAjaxYear;
            Model.SearchCriteria.Value.PublishingDateFrom.Value = _saveSearchAjaxPublishingDateFrom;
            Model.SearchCriteria.Value.PublishingDateTo.Value = _saveSearchAjaxPublishingDateTo;
            Model.SearchCriteria.Value.VersionDateFrom.Value = _saveSearchAjaxVersionDateFrom;
            Model.SearchCriteria.Value.VersionDateTo.Value = _saveSearchAjaxVersionDateTo;
            Model.SearchCriteria.Value.LocationCode.Value = _saveSearchAjaxLocationCode;
            // The display text for LocationCode and BusinessOperationId is stored on Model itself,
            // next to but outside SearchCriteria, so both halves must be copied to keep the code
            // and its label in step.
            Model.LocationCodeText.Value = _saveSearchAjaxLocationCodeText;
            Model.SearchCriteria.Value.BusinessOperationId.Value = _saveSearchAjaxBusinessOperationId;
            Model.BusinessOperationIdText.Value = _saveSearchAjaxBusinessOperationIdText;
            Model.SearchCriteria.Value.BudgetGlobalValueFrom.Value = _saveSearchAjaxBudgetGlobalValueFrom;
            Model.SearchCriteria.Value.BudgetGlobalValueTo.Value = _saveSearchAjaxBudgetGlobalValueTo;
            Model.SearchCriteria.Value.BaseState.Value = _saveSearchAjaxBaseState;
            Model.SearchCriteria.Value.CreateAuthor.Value = _saveSearchAjaxCreateAuthor;
            Model.SearchCriteria.Value.VersionAuthor.Value = _saveSearchAjaxVersionAuthor;
        }
    
        #endregion
    
        #region QuickSearchAjax method
    
        /// <summary>
        /// Accepts both POST and GET.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult QuickSearchAjax(AnnualPurchasingPlanManagementBulkActionPerspectiveEnum?  perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            // The perspective is stored before any other step so that the copy, credit check and
            // internal handler all see the value from this request.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
    
    
            // When model storage is off, the arguments stay only in the fields, Model is left
            // untouched, and the context URL is not updated.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();

                UpdateCurrentContextUrl();
            }
    
            // Stays an EmptyResult for Ajax requests that fail the credit or before-action check,
            // so the client receives an empty response while the message is only added to the
            // controller.
            ActionResult result = new EmptyResult();
            // The credit key checked here has no ScreenCode prefix, unlike the key recorded after
            // a successful action.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanManagementBulkAction.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    
                    // Runs whenever the internal handler returned, whether or not it succeeded;
                    // only the credit recording below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagementBulkAction.QuickSearchAjax", "AnnualPurchasingPlanManagementBulkAction", "BusinessLine");
                    }
                }
                else 
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
    
                    // For a full-page request, InitializeElements runs before View so the rebuilt
                    // page has its elements populated from the current Model.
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
        /// Sets only the free-text words and the advanced-params flag; every other criterion
        /// already in Model keeps its earlier value, so a quick search narrows within the stored
        /// filters rather than resetting them.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
    
        #endregion
    
        #region AdvancedSearchAjax method
    
        /// <summary>
        /// Dates and budget bounds arrive as raw strings and are parsed here, while year, codes,
        /// authors and texts are kept as strings and the numeric and enum arguments are already
        /// bound as nullable values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult AdvancedSearchAjax(AnnualPurchasingPlanManagementBulkActionPerspectiveEnum?  perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchOrderParamDataContract? orderParam, bool? searchExecuted, string year, string publishingDateFrom, string publishingDateTo, string versionDateFrom, string versionDateTo, string locationCode, string locationCodeText, long? businessOperationId, string businessOperationIdText, string budgetGlobalValueFrom, string budgetGlobalValueTo, AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract? baseState, string createAuthor, string versionAuthor)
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
            _advancedSearchAjaxYear = year;
            DateTime tryParsedAdvancedSearchAjaxPublishingDateFrom;
            // DateTime.TryParse with no provider uses the current thread culture; a null, empty or
            // unparseable string sets the field to null, which clears that filter silently instead
            // of reporting an error.
            bool successAdvancedSearchAjaxPublishingDateFrom = DateTime.TryParse(publishingDateFrom, out tryParsedAdvancedSearchAjaxPublishingDateFrom);
            if (successAdvancedSearchAjaxPublishingDateFrom)
            {
                _advancedSearchAjaxPublishingDateFrom = tryParsedAdvancedSearchAjaxPublishingDateFrom;
            }
            else
            {
                _advancedSearchAjaxPublishingDateFrom = null;
            }
            // Same rule as the lower bound: a bad upper-bound string becomes null, so a range with
            // one bad end is searched as open-ended on that side.
            DateTime tryParsedAdvancedSearchAjaxPublishingDateTo;
            bool successAdvancedSearchAjaxPublishingDateTo = DateTime.TryParse(publishingDateTo, out tryParsedAdvancedSearchAjaxPublishingDateTo);
            if (successAdvancedSearchAjaxPublishingDateTo)
            {
                _advancedSearchAjaxPublishingDateTo = tryParsedAdvancedSearchAjaxPublishingDateTo;
            }
            else
            {
                _advancedSearchAjaxPublishingDateTo = null;
            }
            // The version-date range follows the same parse-or-null rule as the publishing-date
            // range.
            DateTime tryParsedAdvancedSearchAjaxVersionDateFrom;
            bool successAdvancedSearchAjaxVersionDateFrom = DateTime.TryParse(versionDateFrom, out tryParsedAdvancedSearchAjaxVersionDateFrom);
            if (successAdvancedSearchAjaxVersionDateFrom)
            {
                _advancedSearchAjaxVersionDateFrom = tryParsedAdvancedSearchAjaxVersionDateFrom;
            }
            else
            {
                _advancedSearchAjaxVersionDateFrom = null;
            }
            DateTime tryParsedAdvancedSearchAjaxVersionDateTo;
            bool successAdvancedSearchAjaxVersionDateTo = DateTime.TryParse(versionDateTo, out tryParsedAdvancedSearchAjaxVersionDateTo);
            if (successAdvancedSearchAjaxVersionDateTo)
            {
                _advancedSearchAjaxVersionDateTo = tryParsedAdvancedSearchAjaxVersionDateTo;
            }
            else
            {
                _advancedSearchAjaxVersionDateTo = null;
            }
            _advancedSearchAjaxLocationCode = locationCode;
            _advancedSearchAjaxLocationCodeText = locationCodeText;
            _advancedSearchAjaxBusinessOperationId = businessOperationId;
            _advancedSearchAjaxBusinessOperationIdText = businessOperationIdText;
            decimal tryParsedAdvancedSearchAjaxBudgetGlobalValueFrom;
            // The budget parse uses NumberStyles.Number with MvcCultureHelper.Current, not the
            // thread culture used for dates. Signs, whitespace, a decimal point and group
            // separators are read in that culture: under one with "." for grouping and "," for
            // decimals, "1.234,50" gives 1234.50, and any failure gives null.
            bool successAdvancedSearchAjaxBudgetGlobalValueFrom = decimal.TryParse(budgetGlobalValueFrom, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out tryParsedAdvancedSearchAjaxBudgetGlobalValueFrom);
            if (successAdvancedSearchAjaxBudgetGlobalValueFrom)
            {
               _advancedSearchAjaxBudgetGlobalValueFrom = tryParsedAdvancedSearchAjaxBudgetGlobalValueFrom;
            }
            else
            {
               _advancedSearchAjaxBudgetGlobalValueFrom = null;
            }
            decimal tryParsedAdvancedSearchAjaxBudgetGlobalValueTo;
            // The upper budget bound is parsed the same way, and a failure gives null, which
            // leaves the range open above.
            bool successAdvancedSearchAjaxBudgetGlobalValueTo = decimal.TryParse(budgetGlobalValueTo, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out tryParsedAdvancedSearchAjaxBudgetGlobalValueTo);
            if (successAdvancedSearchAjaxBudgetGlobalValueTo)
            {
               _advancedSearchAjaxBudgetGlobalValueTo = tryParsedAdvancedSearchAjaxBudgetGlobalValueTo;
            }
            else
            {
               _advancedSearchAjaxBudgetGlobalValueTo = null;
            }
            // The nullable enum is already bound by MVC, so an unknown or missing value arrives
            // here as null without a parse step.
            _advancedSearchAjaxBaseState = baseState;
            _advancedSearchAjaxCreateAuthor = createAuthor;
            _advancedSearchAjaxVersionAuthor = versionAuthor;
    
    
            // Same storage rule as in QuickSearchAjax, but this copy replaces the whole criteria
            // set with this request's values, nulls included.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();

                UpdateCurrentContextUrl();
            }
    
            ActionResult result = new EmptyResult();
            // The credit and meta-action pipeline matches QuickSearchAjax step for step, differing
            // only in the action name passed to each call.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanManagementBulkAction.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    // Credits are recorded only when the action reports success, under the
                    // ScreenCode-prefixed key with the screen and business-line names.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagementBulkAction.AdvancedSearchAjax", "AnnualPurchasingPlanManagementBulkAction", "BusinessLine");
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
                // Without enough credits, neither the internal handler nor either meta action
                // runs.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // The result is the handler's output, a rebuilt view for a failed full-page request,
            // or the initial EmptyResult for a failed Ajax request.
            return result;
        }
    
        #endregion
    
        #endregion
    }
}
