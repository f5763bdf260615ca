/*
 * Copies search and paging arguments from controller fields into the model, and serves two AJAX
 * actions that reset or save the current search. Both actions run the same steps in order: record
 * the requested perspective, check the caller's credits, run the BeforeAction triggers, call the
 * matching Internal method, run the AfterAction triggers, and register a credit view only when the
 * action reports success. SaveSearchAjax first stores every form argument in its own per-action
 * field, turning date and amount strings into nullable values, and binds them to the model only
 * when model storage is enabled. When the credit or trigger check fails, a message is added and
 * only non-AJAX requests get the full view back, while AJAX callers receive an empty result.
 */
using System;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts.App.DataSetItems;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    ///<summary>
    ///Controller base class for the AnnualPurchasingPlanManagementBulkAction model.
    ///</summary>
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        #region Binding Members
        /// <summary>
        /// METAACTION ResultListGoToPage. Binds all the controller's arguments to the model.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Each _resultListGoToPage field is copied as is, with no parsing or null check, so
            // whatever the field holds, null included, overwrites the model value. Filter values
            // go into SearchCriteria, while screen state such as page number, paging style and the
            // search-executed flag go onto the model itself.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;

            Model.PageNumber.Value = _resultListGoToPagePageNumber;

            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;

            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;

            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;

            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;

            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;

            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;

            Model.SearchCriteria.Value.Year.Value = _resultListGoToPageYear;

            Model.SearchCriteria.Value.PublishingDateFrom.Value = _resultListGoToPagePublishingDateFrom;

            Model.SearchCriteria.Value.PublishingDateTo.Value = _resultListGoToPagePublishingDateTo;

            Model.SearchCriteria.Value.VersionDateFrom.Value = _resultListGoToPageVersionDateFrom;

            Model.SearchCriteria.Value.VersionDateTo.Value = _resultListGoToPageVersionDateTo;

            Model.SearchCriteria.Value.LocationCode.Value = _resultListGoToPageLocationCode;

            // The location display text is kept on the model beside SearchCriteria rather than
            // inside it, so the criteria carry only the code; BusinessOperationIdText below
            // follows the same split.
            Model.LocationCodeText.Value = _resultListGoToPageLocationCodeText;

            Model.SearchCriteria.Value.BusinessOperationId.Value = _resultListGoToPageBusinessOperationId;

            Model.BusinessOperationIdText.Value = _resultListGoToPageBusinessOperationIdText;

            Model.SearchCriteria.Value.BudgetGlobalValueFrom.Value = _resultListGoToPageBudgetGlobalValueFrom;

            Model.SearchCriteria.Value.BudgetGlobalValueTo.Value = _resultListGoToPageBudgetGlobalValueTo;

            Model.SearchCriteria.Value.BaseState.Value = _resultListGoToPageBaseState;

            Model.SearchCriteria.Value.CreateAuthor.Value = _resultListGoToPageCreateAuthor;

            Model.SearchCriteria.Value.VersionAuthor.Value = _resultListGoToPageVersionAuthor;

        }

        /// <summary>
        /// METAACTION ResetSearchAjax. This method is triggered by the 'ResetSearchUrl' AjaxLink.
        /// </summary>
        /// <param name="perspective">To execute this method in a particular screen perspective value.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(AnnualPurchasingPlanManagementBulkActionPerspectiveEnum? perspective)
        {
            // Define model perspective
            _currentPerspective = perspective;

            // EmptyResult is what gets returned whenever no branch assigns a view, which is the
            // case for AJAX requests that fail the credit or trigger check.
            ActionResult resultView = new EmptyResult();

            // This credit key has no ScreenCode prefix, unlike the key passed to CreditViewAction
            // after success, so the check and the registration use different identifiers.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanManagementBulkAction.ResetSearchAjax"))
            {
                // Execute BeforeAction metaAction triggers
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // The Internal method runs only after both the credit check and the
                    // BeforeAction triggers pass, and its result is returned even if the
                    // AfterAction triggers or the success check that follow do not succeed, since
                    // neither result changes resultView.
                    resultView = ResetSearchAjaxInternal();

                    // Execute AfterAction metaAction triggers
                    ExecuteAfterActionMetaAction("ResetSearchAjax");

                    // Register successful view action performed
                    if (IsActionSuccesful())
                    {
                        // The view is registered only when IsActionSuccesful returns true, so an
                        // unsuccessful action still returns its Internal result but records
                        // nothing here.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagementBulkAction.ResetSearchAjax", "AnnualPurchasingPlanManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // A trigger refusal is reported through a message, not an exception; for an
                    // AJAX request this message is the only outcome, because resultView stays
                    // empty.
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    // A non-AJAX request needs a whole page, so InitializeElements runs before the
                    // view is rendered from the current model.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        resultView = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the trigger-failure branch, only with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    resultView = View(this.ViewName, this.Model);
                }
            }

            return resultView;
        }
        
        /// <summary>
        /// METAACTION SaveSearchAjax. This method is triggered by the 'ExecuteSaveSearchUrl' AjaxLink.
        /// </summary>
        /// <param name="perspective">To execute this method in a particular screen perspective value.</param>
        /// <param name="popupModelKey">Corresponds to a form argument.</param>
        /// <param name="allWords2Search">Corresponds to a form argument.</param>
        /// <param name="pageNumber">Corresponds to a form argument.</param>
        /// <param name="startIdx">Corresponds to a form argument.</param>
        /// <param name="endIdx">Corresponds to a form argument.</param>
        /// <param name="currentPagingStyle">Corresponds to a form argument.</param>
        /// <param name="displayAdvancedParams">Corresponds to a form argument.</param>
        /// <param name="orderParam">Corresponds to a form argument.</param>
        /// <param name="searchExecuted">Corresponds to a form argument.</param>
        /// <param name="year">Corresponds to a form argument.</param>
        /// <param name="publishingDateFrom">Corresponds to a form argument.</param>
        /// <param name="publishingDateTo">Corresponds to a form argument.</param>
        /// <param name="versionDateFrom">Corresponds to a form argument.</param>
        /// <param name="versionDateTo">Corresponds to a form argument.</param>
        /// <param name="locationCode">Corresponds to a form argument.</param>
        /// <param name="locationCodeText">Corresponds to a form argument.</param>
        /// <param name="businessOperationId">Corresponds to a form argument.</param>
        /// <param name="businessOperationIdText">Corresponds to a form argument.</param>
        /// <param name="budgetGlobalValueFrom">Corresponds to a form argument.</param>
        /// <param name="budgetGlobalValueTo">Corresponds to a form argument.</param>
        /// <param name="baseState">Corresponds to a form argument.</param>
        /// <param name="createAuthor">Corresponds to a form argument.</param>
        /// <param name="versionAuthor">Corresponds to a form argument.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(AnnualPurchasingPlanManagementBulkActionPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchOrderParamDataContract? orderParam, bool? searchExecuted, string year, string publishingDateFrom, string publishingDateTo, string versionDateFrom, string versionDateTo, string locationCode, string locationCodeText, long? businessOperationId, string businessOperationIdText, string budgetGlobalValueFrom, string budgetGlobalValueTo, AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract? baseState, string createAuthor, string versionAuthor)
        {
            // Define model perspective
            _currentPerspective = perspective;

            // Every argument is stored in a _saveSearchAjax field before any credit or trigger
            // check, so the values are held even when the action is later refused.
            // ResetSearchAjax, by contrast, stores and binds nothing.
            _saveSearchAjaxPopupModelKey = popupModelKey;

            _saveSearchAjaxAllWords2Search = allWords2Search;

            _saveSearchAjaxPageNumber = pageNumber;

            _saveSearchAjaxStartIdx = startIdx;

            _saveSearchAjaxEndIdx = endIdx;

            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;

            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            _saveSearchAjaxOrderParam = orderParam;

            _saveSearchAjaxSearchExecuted = searchExecuted;

            _saveSearchAjaxYear = year;

            // DateTime.TryParse without a format provider uses the current thread culture. A null,
            // empty or unparseable string sets the field to null instead of raising an error, so a
            // malformed date looks the same as no date at all; the three date fields below work
            // the same way.
            DateTime _saveSearchAjaxPublishingDateFromTempDateTime;
            if (DateTime.TryParse(publishingDateFrom, out _saveSearchAjaxPublishingDateFromTempDateTime))
            {
                _saveSearchAjaxPublishingDateFrom = _saveSearchAjaxPublishingDateFromTempDateTime;
            }
            else
            {
                _saveSearchAjaxPublishingDateFrom = default(DateTime?);
            }

            DateTime _saveSearchAjaxPublishingDateToTempDateTime;
            if (DateTime.TryParse(publishingDateTo, out _saveSearchAjaxPublishingDateToTempDateTime))
            {
                _saveSearchAjaxPublishingDateTo = _saveSearchAjaxPublishingDateToTempDateTime;
            }
            else
            {
                _saveSearchAjaxPublishingDateTo = default(DateTime?);
            }

            DateTime _saveSearchAjaxVersionDateFromTempDateTime;
            if (DateTime.TryParse(versionDateFrom, out _saveSearchAjaxVersionDateFromTempDateTime))
            {
                _saveSearchAjaxVersionDateFrom = _saveSearchAjaxVersionDateFromTempDateTime;
            }
            else
            {
                _saveSearchAjaxVersionDateFrom = default(DateTime?);
            }

            DateTime _saveSearchAjaxVersionDateToTempDateTime;
            if (DateTime.TryParse(versionDateTo, out _saveSearchAjaxVersionDateToTempDateTime))
            {
                _saveSearchAjaxVersionDateTo = _saveSearchAjaxVersionDateToTempDateTime;
            }
            else
            {
                _saveSearchAjaxVersionDateTo = default(DateTime?);
            }

            _saveSearchAjaxLocationCode = locationCode;

            _saveSearchAjaxLocationCodeText = locationCodeText;

            _saveSearchAjaxBusinessOperationId = businessOperationId;

            _saveSearchAjaxBusinessOperationIdText = businessOperationIdText;

            // Amounts are parsed with NumberStyles.Number against MvcCultureHelper.Current, which
            // allows surrounding whitespace, a leading or trailing sign, thousands separators and
            // a decimal point, but no currency symbol or exponent. For example "1e3" fails and the
            // field becomes null, just as empty input does. Separator characters come from that
            // culture object, not from the thread culture.
            decimal _saveSearchAjaxBudgetGlobalValueFromTempDecimal;
            if (decimal.TryParse(budgetGlobalValueFrom, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out _saveSearchAjaxBudgetGlobalValueFromTempDecimal))
            {
                _saveSearchAjaxBudgetGlobalValueFrom = _saveSearchAjaxBudgetGlobalValueFromTempDecimal;
            }
            else
            {
                _saveSearchAjaxBudgetGlobalValueFrom = default(decimal?);
            }

            decimal _saveSearchAjaxBudgetGlobalValueToTempDecimal;
            if (decimal.TryParse(budgetGlobalValueTo, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out _saveSearchAjaxBudgetGlobalValueToTempDecimal))
            {
                _saveSearchAjaxBudgetGlobalValueTo = _saveSearchAjaxBudgetGlobalValueToTempDecimal;
            }
            else
            {
                _saveSearchAjaxBudgetGlobalValueTo = default(decimal?);
            }

            _saveSearchAjaxBaseState = baseState;

            _saveSearchAjaxCreateAuthor = createAuthor;

            _saveSearchAjaxVersionAuthor = versionAuthor;

            // Binding and updating the context URL happen only when ModelStorageEnabled is true,
            // and binding comes first. When it is false, this method does not push the stored
            // fields into the model.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();

                UpdateCurrentContextUrl();
            }

            // Same empty fallback as in ResetSearchAjax, used when a refused request is an AJAX
            // one.
            ActionResult resultView = new EmptyResult();

            // The credit check comes after binding, so with model storage enabled the model
            // already holds the new criteria even when the action is refused and the view is
            // rendered.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanManagementBulkAction.SaveSearchAjax"))
            {
                // Execute BeforeAction metaAction triggers
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // SaveSearchAjaxInternal runs only after credits and BeforeAction triggers
                    // pass; as in ResetSearchAjax, its result is the response whatever the
                    // AfterAction triggers return.
                    resultView = SaveSearchAjaxInternal();

                    // Execute AfterAction metaAction triggers
                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    // Register successful view action performed
                    if (IsActionSuccesful())
                    {
                        // As in ResetSearchAjax, the registered key carries the ScreenCode prefix
                        // together with the BusinessLine category, unlike the key checked for
                        // credits.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanManagementBulkAction.SaveSearchAjax", "AnnualPurchasingPlanManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

                    // Only non-AJAX requests get the page back; an AJAX caller receives an empty
                    // result and the failure message.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        resultView = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same path as a trigger refusal: message first,
                // then the full view only for non-AJAX requests.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    resultView = View(this.ViewName, this.Model);
                }
            }

            // Returns the Internal result, the full view for a refused non-AJAX request, or an
            // empty result for a refused AJAX request.
            return resultView;
        }
        #endregion
    }
}
