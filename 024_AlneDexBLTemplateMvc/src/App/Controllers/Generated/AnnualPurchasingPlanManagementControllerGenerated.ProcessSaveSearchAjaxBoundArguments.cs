/*
 * Binds search parameters from requests to the annual purchasing plan management screen into the
 * controller's model. Each search action first copies its arguments into private fields, parsing
 * date and decimal strings and turning unparseable ones into null. If model storage is enabled, a
 * matching Process…BoundArguments method copies those fields into Model and the context URL is
 * refreshed. The action then checks credits, runs the before-action meta action, the Internal
 * method and the after-action meta action, and charges credits only when the action succeeded. On
 * a failed check, Ajax requests get an empty result, while full-page requests get the view
 * re-rendered with a message.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Providers;
    using Fenlalio.CommonLibrary.MvcLib.Reports;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Workflows;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Mvc.Marketplace.App.Models;
    using AlneDex.Mvc.Marketplace.App.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.App;
    
    
    /// <summary>
    /// AnnualPurchasingPlanManagementControllerGenerated class generated from business line artefact
    /// </summary>
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
        #region SaveSearchAjax
        /// <summary>
        /// Save permorfance tweek
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Copies the stored save-search values into Model. Criteria go under
            // SearchCriteria.Value, while paging, display flags and display texts sit on Model
            // itself. No null checks are made, so a null field replaces whatever value the model
            // held.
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
            // The location display text is stored on Model beside the code held in the criteria,
            // so both must be set together or the screen may show text for a different code.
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
        
        #region QuickSearchAjax
        /// <summary>
        /// Gets called in ~Internal and is designed to deal with passed controller action bound arguments (parameters)
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(AnnualPurchasingPlanManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            // Arguments are kept in fields before anything else so that
            // ProcessQuickSearchAjaxBoundArguments and QuickSearchAjaxInternal can read them;
            // _currentPerspective is also written by AdvancedSearchAjax.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            
            // Only with model storage enabled are the arguments pushed into Model and the context
            // URL updated; otherwise they live only in the fields for this request.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Starts as an empty result, which is what Ajax callers receive when the credit check
            // or the before-action meta action fails, since those branches only add a message.
            ActionResult result = new EmptyResult();

            // The credit check comes first, so with insufficient credits neither meta action nor
            // the search itself runs.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanManagement.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // The after-action meta action runs whatever the Internal method returned; the
                    // success check afterwards only decides whether credits are charged.
                    result = QuickSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        // The charge key is prefixed with ScreenCode, unlike the unprefixed key
                        // used in the check above; with a ScreenCode of "S1" it becomes
                        // "S1.AnnualPurchasingPlanManagement.QuickSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagement.QuickSearchAjax", "AnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else // ExecuteBeforeAction failed
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    // For full-page requests the elements are rebuilt and the current Model is
                    // rendered again, so the failure message is shown on the page instead of an
                    // empty response.
                    if (!Request.IsAjaxRequest())
                    {
                        // ReInitialize of Elements
                        InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else // User has not enough credits
            {
                // Same fallback as the meta-action failure branch, but with the
                // insufficient-credits message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // ReInitialize of Elements
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Default action with default arguments
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            // Parameterless overload using the default perspective. With model storage enabled,
            // the two nulls clear the search text and the advanced-parameters flag in Model.
            return QuickSearchAjax(AnnualPurchasingPlanManagementPerspectiveEnum.Default, null, null);
        }
        
        /// <summary>
        /// Save permorfance tweek
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Only these two values are written; the other criteria in Model keep what they held
            // before the quick search.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        #endregion
        
        #region AdvancedSearchAjax
        /// <summary>
        /// Gets called in ~Internal and is designed to deal with passed controller action bound arguments (parameters)
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(AnnualPurchasingPlanManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AnnualPurchasingPlanSearchOrderParamDataContract? orderParam, bool? searchExecuted, string year, string publishingDateFrom, string publishingDateTo, string versionDateFrom, string versionDateTo, string locationCode, string locationCodeText, long? businessOperationId, string businessOperationIdText, string budgetGlobalValueFrom, string budgetGlobalValueTo, AppStateDataContract? baseState, string createAuthor, string versionAuthor)
        {
            // Same flow as QuickSearchAjax but with the full set of criteria; every argument is
            // stored before any model update or credit check happens.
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
            // Parsing string type "" to DateTime with DateTime.TryParse
            DateTime parsedDateTimepublishingDateFrom;
            // DateTime.TryParse here uses the current thread culture. Null, empty or unparseable
            // input fails, so the field becomes null and that date bound is dropped: "" gives
            // null, while a date string valid in that culture gives its DateTime.
            if (DateTime.TryParse(publishingDateFrom, out parsedDateTimepublishingDateFrom))
            {
                _advancedSearchAjaxPublishingDateFrom = parsedDateTimepublishingDateFrom;
            }
            else
            {
                _advancedSearchAjaxPublishingDateFrom = null;
            }
            DateTime parsedDateTimepublishingDateTo;
            // Parsed independently of the lower bound, so a valid "to" with an invalid "from"
            // keeps only the upper bound; no check is made that from precedes to.
            if (DateTime.TryParse(publishingDateTo, out parsedDateTimepublishingDateTo))
            {
                _advancedSearchAjaxPublishingDateTo = parsedDateTimepublishingDateTo;
            }
            else
            {
                _advancedSearchAjaxPublishingDateTo = null;
            }
            // Parsing string type "" to DateTime with DateTime.TryParse
            DateTime parsedDateTimeversionDateFrom;
            // Same parsing rule as the publishing dates: a failed parse clears the bound rather
            // than rejecting the request.
            if (DateTime.TryParse(versionDateFrom, out parsedDateTimeversionDateFrom))
            {
                _advancedSearchAjaxVersionDateFrom = parsedDateTimeversionDateFrom;
            }
            else
            {
                _advancedSearchAjaxVersionDateFrom = null;
            }
            DateTime parsedDateTimeversionDateTo;
            if (DateTime.TryParse(versionDateTo, out parsedDateTimeversionDateTo))
            {
                _advancedSearchAjaxVersionDateTo = parsedDateTimeversionDateTo;
            }
            else
            {
                _advancedSearchAjaxVersionDateTo = null;
            }
            _advancedSearchAjaxLocationCode = locationCode;
            _advancedSearchAjaxLocationCodeText = locationCodeText;
            _advancedSearchAjaxBusinessOperationId = businessOperationId;
            _advancedSearchAjaxBusinessOperationIdText = businessOperationIdText;
            // Parsing string type "" to decimal with decimal.TryParse
            decimal parsedDecimalbudgetGlobalValueFrom; 
            // NumberStyles.Number accepts surrounding spaces, a leading or trailing sign,
            // thousands separators and a decimal point, but no currency symbol or exponent, read
            // with the MvcCultureHelper.Current format. If that culture uses "," for thousands and
            // "." for decimals, "1,250.50" gives 1250.50, while "abc" or null gives null.
            if (decimal.TryParse(budgetGlobalValueFrom, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out parsedDecimalbudgetGlobalValueFrom))
            {
                _advancedSearchAjaxBudgetGlobalValueFrom = parsedDecimalbudgetGlobalValueFrom;
            }
            else
            {
                _advancedSearchAjaxBudgetGlobalValueFrom = null;
            }
            decimal parsedDecimalbudgetGlobalValueTo; 
            // The upper budget bound is parsed the same way and, like the dates, is not compared
            // with the lower bound.
            if (decimal.TryParse(budgetGlobalValueTo, System.Globalization.NumberStyles.Number, MvcCultureHelper.Current, out parsedDecimalbudgetGlobalValueTo))
            {
                _advancedSearchAjaxBudgetGlobalValueTo = parsedDecimalbudgetGlobalValueTo;
            }
            else
            {
                _advancedSearchAjaxBudgetGlobalValueTo = null;
            }
            _advancedSearchAjaxBaseState = baseState;
            _advancedSearchAjaxCreateAuthor = createAuthor;
            _advancedSearchAjaxVersionAuthor = versionAuthor;
            
            // Model is updated before the credit check, so even a request refused for lack of
            // credits leaves its criteria in Model when storage is enabled.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Same credit, meta-action and charging sequence as QuickSearchAjax, keyed by the
            // AdvancedSearchAjax action name.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();

                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    // Credits are charged only after the after-action meta action has run and the
                    // action reports success.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagement.AdvancedSearchAjax", "AnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else // ExecuteBeforeAction failed
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

                    // Ajax requests keep the empty result; only full-page requests rebuild the
                    // elements and re-render the view.
                    if (!Request.IsAjaxRequest())
                    {
                        // ReInitialize of Elements
                        InitializeElements();

                        result = View(ViewName, Model);
                    }
                }
            }
            else // User has not enough credits
            {
                // With insufficient credits nothing beyond the message and, for full-page
                // requests, the re-rendered view is produced.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // ReInitialize of Elements
                    InitializeElements();

                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Default action with default arguments
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            // The 22 nulls match the 22 parameters after perspective in order. The null date and
            // decimal strings fail TryParse, so every criterion ends up null.
            return AdvancedSearchAjax(AnnualPurchasingPlanManagementPerspectiveEnum.Default,
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null,
                null, null);
        }
        
        /// <summary>
        /// Save permorfance tweek
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Writes the same model members in the same order as the save-search method, so adding
            // or removing a criterion means changing both methods, the action signature and its
            // parameterless overload.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Year.Value = _advancedSearchAjaxYear;
            // These receive the already parsed nullable dates, so Model never holds the raw
            // strings sent by the client.
            Model.SearchCriteria.Value.PublishingDateFrom.Value = _advancedSearchAjaxPublishingDateFrom;
            Model.SearchCriteria.Value.PublishingDateTo.Value = _advancedSearchAjaxPublishingDateTo;
            Model.SearchCriteria.Value.VersionDateFrom.Value = _advancedSearchAjaxVersionDateFrom;
            Model.SearchCriteria.Value.VersionDateTo.Value = _advancedSearchAjaxVersionDateTo;
            Model.SearchCriteria.Value.LocationCode.Value = _advancedSearchAjaxLocationCode;
            Model.LocationCodeText.Value = _advancedSearchAjaxLocationCodeText;
            Model.SearchCriteria.Value.BusinessOperationId.Value = _advancedSearchAjaxBusinessOperationId;
            Model.BusinessOperationIdText.Value = _advancedSearchAjaxBusinessOperationIdText;
            Model.SearchCriteria.Value.BudgetGlobalValueFrom.Value = _advancedSearchAjaxBudgetGlobalValueFrom;
            Model.SearchCriteria.Value.BudgetGlobalValueTo.Value = _advancedSearchAjaxBudgetGlobalValueTo;
            // BaseState, CreateAuthor and VersionAuthor are passed through unparsed, exactly as
            // bound from the request.
            Model.SearchCriteria.Value.BaseState.Value = _advancedSearchAjaxBaseState;
            Model.SearchCriteria.Value.CreateAuthor.Value = _advancedSearchAjaxCreateAuthor;
            Model.SearchCriteria.Value.VersionAuthor.Value = _advancedSearchAjaxVersionAuthor;
        }
        #endregion
    }
}
