/*
 * Both actions here drive the annual purchasing plan search screen: one resets the search and one
 * saves it, and a helper copies values held in controller fields into the model's paging and
 * search-criteria slots. ResetSearchAjax and SaveSearchAjax share one flow: store the perspective,
 * check credits, run the before hook, run the internal action, run the after hook, then charge
 * credits only on success. SaveSearchAjax first turns its string inputs into typed nullable
 * fields. When model storage is enabled, it pushes them into the model before the credit check.
 * Each parameterless overload forwards with the Default perspective.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Services.Marketplace.Contracts.App;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using System.Web;
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        /// Each line dereferences Model and Model.SearchCriteria.Value, so both must already be set
        /// when this runs. Every assignment is unconditional, so a _resultListGoToPage field still
        /// at its default replaces whatever the model held.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Year.Value = this._resultListGoToPageYear;
            this.Model.SearchCriteria.Value.PublishingDateFrom.Value = this._resultListGoToPagePublishingDateFrom;
            this.Model.SearchCriteria.Value.PublishingDateTo.Value = this._resultListGoToPagePublishingDateTo;
            this.Model.SearchCriteria.Value.VersionDateFrom.Value = this._resultListGoToPageVersionDateFrom;
            this.Model.SearchCriteria.Value.VersionDateTo.Value = this._resultListGoToPageVersionDateTo;
            this.Model.SearchCriteria.Value.LocationCode.Value = this._resultListGoToPageLocationCode;
            // Display texts such as LocationCodeText live on the model itself, while the matching
            // codes go into SearchCriteria; both must be copied to keep the visible label and the
            // filter in step.
            this.Model.LocationCodeText.Value = this._resultListGoToPageLocationCodeText;
            this.Model.SearchCriteria.Value.BusinessOperationId.Value = this._resultListGoToPageBusinessOperationId;
            this.Model.BusinessOperationIdText.Value = this._resultListGoToPageBusinessOperationIdText;
            this.Model.SearchCriteria.Value.BudgetGlobalValueFrom.Value = this._resultListGoToPageBudgetGlobalValueFrom;
            this.Model.SearchCriteria.Value.BudgetGlobalValueTo.Value = this._resultListGoToPageBudgetGlobalValueTo;
            this.Model.SearchCriteria.Value.BaseState.Value = this._resultListGoToPageBaseState;
            this.Model.SearchCriteria.Value.CreateAuthor.Value = this._resultListGoToPageCreateAuthor;
            this.Model.SearchCriteria.Value.VersionAuthor.Value = this._resultListGoToPageVersionAuthor;
        }
        /// <summary>
        /// Accepts both GET and POST, so the same action serves links and form or Ajax posts.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax( AnnualPurchasingPlanManagementPerspectiveEnum? perspective )
        {
            // The perspective is stored before any check so that the internal action and any
            // fallback view both see it.
            this._currentPerspective = perspective;
            // This EmptyResult is what comes back when an Ajax request fails the credit check or
            // the before hook; the client gets no body, only whatever message was queued.
            ActionResult actionResult = new EmptyResult();
            // The credit key is the controller name joined to the action name; it must match the
            // key used when credits are configured for this action.
            if ( this.HasCreditsToPerformAction("AnnualPurchasingPlanManagement.ResetSearchAjax") )
            {
                if ( this.ExecuteBeforeActionMetaAction("ResetSearchAjax") )
                {
                    actionResult = this.ResetSearchAjaxInternal();
                    // The after hook runs whether or not the internal action succeeded; only the
                    // credit charge below depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if ( this.IsActionSuccesful() )
                    {
                        // The charged key is prefixed with ScreenCode, so a ScreenCode of "S1"
                        // yields "S1.AnnualPurchasingPlanManagement.ResetSearchAjax", which
                        // differs from the unprefixed key checked above.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanManagement.ResetSearchAjax", "AnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // A non-Ajax caller needs a full page to show the failure message, so elements
                    // are initialised first and then the regular view is rendered with the current
                    // model.
                    if ( !this.Request.IsAjaxRequest() )
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ( !this.Request.IsAjaxRequest() )
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Forwards with the Default perspective so a call without arguments behaves like an
        /// explicit Default request.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return this.ResetSearchAjax(new AnnualPurchasingPlanManagementPerspectiveEnum?(AnnualPurchasingPlanManagementPerspectiveEnum.Default));
        }
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax( AnnualPurchasingPlanManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AnnualPurchasingPlanSearchOrderParamDataContract? orderParam, bool? searchExecuted, string year, string publishingDateFrom, string publishingDateTo, string versionDateFrom, string versionDateTo, string locationCode, string locationCodeText, long? businessOperationId, string businessOperationIdText, string budgetGlobalValueFrom, string budgetGlobalValueTo, AppStateDataContract? baseState, string createAuthor, string versionAuthor )
        {
            this._currentPerspective = perspective;
            // Every argument is first stored in a _saveSearchAjax field;
            // ProcessSaveSearchAjaxBoundArguments and SaveSearchAjaxInternal read from those
            // fields rather than from the parameters.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            // Year stays a raw string, unlike the date and amount filters below, which are parsed.
            this._saveSearchAjaxYear = year;
            DateTime value;
            // DateTime.TryParse uses the current thread culture; a null, empty or unreadable
            // string returns false, so the filter becomes null instead of raising an error.
            if ( DateTime.TryParse(publishingDateFrom, out value) )
            {
                this._saveSearchAjaxPublishingDateFrom = new DateTime?(value);
            }
            else
            {
                this._saveSearchAjaxPublishingDateFrom = null;
            }
            DateTime value2;
            if ( DateTime.TryParse(publishingDateTo, out value2) )
            {
                this._saveSearchAjaxPublishingDateTo = new DateTime?(value2);
            }
            else
            {
                this._saveSearchAjaxPublishingDateTo = null;
            }
            DateTime value3;
            if ( DateTime.TryParse(versionDateFrom, out value3) )
            {
                this._saveSearchAjaxVersionDateFrom = new DateTime?(value3);
            }
            else
            {
                this._saveSearchAjaxVersionDateFrom = null;
            }
            DateTime value4;
            // Each bound of each date range is parsed separately, so one side can be null while
            // the other holds a value.
            if ( DateTime.TryParse(versionDateTo, out value4) )
            {
                this._saveSearchAjaxVersionDateTo = new DateTime?(value4);
            }
            else
            {
                this._saveSearchAjaxVersionDateTo = null;
            }
            this._saveSearchAjaxLocationCode = locationCode;
            this._saveSearchAjaxLocationCodeText = locationCodeText;
            this._saveSearchAjaxBusinessOperationId = businessOperationId;
            this._saveSearchAjaxBusinessOperationIdText = businessOperationIdText;
            decimal value5;
            // Amounts are parsed with NumberStyles.Number against MvcCultureHelper.Current, which
            // allows group separators, a decimal point and a sign but no currency symbol. For
            // example, under a culture using ',' for groups and '.' for decimals, "1,250.50" gives
            // 1250.50, while "$1,250.50" fails and leaves the bound null.
            if ( decimal.TryParse(budgetGlobalValueFrom, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out value5) )
            {
                this._saveSearchAjaxBudgetGlobalValueFrom = new decimal?(value5);
            }
            else
            {
                this._saveSearchAjaxBudgetGlobalValueFrom = null;
            }
            decimal value6;
            if ( decimal.TryParse(budgetGlobalValueTo, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out value6) )
            {
                this._saveSearchAjaxBudgetGlobalValueTo = new decimal?(value6);
            }
            else
            {
                this._saveSearchAjaxBudgetGlobalValueTo = null;
            }
            this._saveSearchAjaxBaseState = baseState;
            this._saveSearchAjaxCreateAuthor = createAuthor;
            this._saveSearchAjaxVersionAuthor = versionAuthor;
            // Binding and the URL refresh happen before the credit check, so the model and context
            // URL reflect the submitted search even when the action itself is then refused. With
            // storage disabled, the values stay only in the fields.
            if ( this.ModelStorageEnabled )
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            // From here the flow mirrors ResetSearchAjax, using the SaveSearchAjax names for the
            // credit key, hooks and charge.
            if ( this.HasCreditsToPerformAction("AnnualPurchasingPlanManagement.SaveSearchAjax") )
            {
                if ( this.ExecuteBeforeActionMetaAction("SaveSearchAjax") )
                {
                    actionResult = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if ( this.IsActionSuccesful() )
                    {
                        // As in ResetSearchAjax, the charged key carries the ScreenCode prefix,
                        // while the checked key does not.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanManagement.SaveSearchAjax", "AnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // Non-Ajax failures re-render the view so the queued message is visible; Ajax
                    // failures keep the EmptyResult.
                    if ( !this.Request.IsAjaxRequest() )
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ( !this.Request.IsAjaxRequest() )
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Passes the Default perspective and null for every other argument. As a result, every
        /// date and amount parse fails, and all typed filters end up null.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return this.SaveSearchAjax(new AnnualPurchasingPlanManagementPerspectiveEnum?(AnnualPurchasingPlanManagementPerspectiveEnum.Default), default(string), default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(AnnualPurchasingPlanSearchOrderParamDataContract?), default(bool?), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(long?), default(string), default(string), default(string), default(AppStateDataContract?), default(string), default(string));
        }
    }
}
