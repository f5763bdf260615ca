namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
    using Fenlalio.CommonLibrary.Common.Log;
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.Services.Community.Contracts.Rides;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    
    
    /// <summary>
    /// Generated MVC controller for screen RidesManagement
    /// </summary>
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel>
    {
        /// <summary>
        /// Receives the arguments from the screen to update the model before the action is run.
        /// Internal use for generated code only!
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = _changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            this.Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
            this.Model.SearchCriteria.Value.CategoryCode.Value = _changePagingStyleCategoryCode;
            this.Model.SearchCriteria.Value.PublishDateFrom.Value = _changePagingStylePublishDateFrom;
            this.Model.SearchCriteria.Value.PublishDateTo.Value = _changePagingStylePublishDateTo;
            this.Model.SearchCriteria.Value.TotalBuyersWaitingFrom.Value = _changePagingStyleTotalBuyersWaitingFrom;
            this.Model.SearchCriteria.Value.TotalBuyersWaitingTo.Value = _changePagingStyleTotalBuyersWaitingTo;
            this.Model.SearchCriteria.Value.TotalBuyersWithRideFrom.Value = _changePagingStyleTotalBuyersWithRideFrom;
            this.Model.SearchCriteria.Value.TotalBuyersWithRideTo.Value = _changePagingStyleTotalBuyersWithRideTo;
        }
        
        /// <summary>
        /// Executes action ResultListGoToPage
        /// </summary>
        /// <param name="perspective">URL parameter is RidesManagementPerspectiveEnum. Perspective in which the screen will open. This parameter indication on which panels and areas are displayed in the screen.</param>
        /// <param name="pageNumber">URL parameter is Int32</param>
        /// <param name="startIdx">URL parameter is Int64. Start index used for searches that generate a paginated list in the results.</param>
        /// <param name="endIdx">URL parameter is Int64. End index for the final item to be displayed in a page, used in search to generate a paginated list in the results.</param>
        /// <param name="currentPagingStyle">URL parameter is Int32</param>
        /// <param name="displayAdvancedParams">URL parameter is Boolean.Set true if advanced search params must be displayed (advanced area must be expanded).</param>
        /// <param name="orderParam">URL parameter is RidesSearchOrderParamDataContract. The order param to sort ridess in the response.</param>
        /// <param name="searchExecuted">URL parameter is Boolean.</param>
        /// <param name="allWords2Search">URL parameter is String. The query text entered.</param>
        /// <param name="name">URL parameter is String</param>
        /// <param name="description">URL parameter is String</param>
        /// <param name="categoryCode">URL parameter is String</param>
        /// <param name="publishDateFrom">URL parameter is DateTime</param>
        /// <param name="publishDateTo">URL parameter is DateTime</param>
        /// <param name="totalBuyersWaitingFrom">URL parameter is Int32</param>
        /// <param name="totalBuyersWaitingTo">URL parameter is Int32</param>
        /// <param name="totalBuyersWithRideFrom">URL parameter is Int32</param>
        /// <param name="totalBuyersWithRideTo">URL parameter is Int32</param>
        /// <returns>An action result object that encapsulates the actual result resulting from the action execution.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Rides.RidesSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string description, string categoryCode, string publishDateFrom, string publishDateTo, System.Nullable<int> totalBuyersWaitingFrom, System.Nullable<int> totalBuyersWaitingTo, System.Nullable<int> totalBuyersWithRideFrom, System.Nullable<int> totalBuyersWithRideTo)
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
            _resultListGoToPageName = name;
            _resultListGoToPageDescription = description;
            // An empty category code from the form is stored as null, so the bound criteria never
            // carry an empty string as a category filter.
            this._resultListGoToPageCategoryCode = string.IsNullOrEmpty(categoryCode) ? null : categoryCode;
            System.DateTime publishDateFromTemp;
            // A date that is missing or does not parse becomes null instead of failing the
            // request, which drops that bound from the search rather than rejecting the page
            // change.
            if (System.DateTime.TryParse(publishDateFrom, out publishDateFromTemp))
            {
                _resultListGoToPagePublishDateFrom = publishDateFromTemp;
            }
            else
            {
                _resultListGoToPagePublishDateFrom = null;
            }
            System.DateTime publishDateToTemp;
            // Same rule as the lower bound: an unparseable upper date is treated as no upper
            // bound.
            if (System.DateTime.TryParse(publishDateTo, out publishDateToTemp))
            {
                _resultListGoToPagePublishDateTo = publishDateToTemp;
            }
            else
            {
                _resultListGoToPagePublishDateTo = null;
            }
            _resultListGoToPageTotalBuyersWaitingFrom = totalBuyersWaitingFrom;
            _resultListGoToPageTotalBuyersWaitingTo = totalBuyersWaitingTo;
            _resultListGoToPageTotalBuyersWithRideFrom = totalBuyersWithRideFrom;
            _resultListGoToPageTotalBuyersWithRideTo = totalBuyersWithRideTo;
            // With model storage the stored model already exists, so the submitted criteria are
            // copied onto it at once and the context URL is refreshed to match them before the
            // action runs.
            if (this.ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Without storage and with no model yet, the model is built here and the submitted
            // criteria are applied through the initialization callback, so they are in place
            // before any credit or rule check reads the model.
            if ((!this.ModelStorageEnabled && (this.Model == null)))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = perspective;
                }
                // Initialization for a page change skips the init transaction; ResetSearchAjax
                // does not set this flag.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false,  delegate()
                {
                    this.ProcessResultListGoToPageBoundArguments();
                }, null, null);
                // The page name is set after initialization because the model only exists from
                // this point.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, @"Rides Management"));
            }
            ActionResult actionResult = new EmptyResult();
            // The credit check comes before the pre-action rules, so a user without credits gets
            // the insufficient-credits message even when the rules would also fail.
            if (this.HasCreditsToPerformAction(@"RidesManagement.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"ResultListGoToPage"))
                {
                    // The after-action meta action runs whenever the action itself ran, whether or
                    // not it succeeded.
                    actionResult = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction(@"ResultListGoToPage");
                    // A credited view is recorded only for a successful action; a failed action
                    // costs no view.
                    if (this.IsActionSuccesful())
                    {
                        // The recorded key is the screen code followed by
                        // ".RidesManagement.ResultListGoToPage".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RidesManagement.ResultListGoToPage", @"RidesManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // On a rejected non-AJAX request the full view is rendered again so the
                    // message is shown; an AJAX request instead receives an empty result.
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Executes action ResultListGoToPage
        /// </summary>
        /// <returns>An action result object that encapsulates the actual result resulting from the action execution.</returns>
        public ActionResult ResultListGoToPage()
        {
            // Parameterless overload: opens the first call with the default perspective and no
            // criteria, so every bound field on the model is set to null when the arguments are
            // applied.
            return this.ResultListGoToPage(AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Receives the arguments from the screen to update the model before the action is run.
        /// Internal use for generated code only!
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Copies every captured argument onto the model, overwriting existing values,
            // including with null for any argument that was not submitted.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = _resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            this.Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            this.Model.SearchCriteria.Value.CategoryCode.Value = _resultListGoToPageCategoryCode;
            this.Model.SearchCriteria.Value.PublishDateFrom.Value = _resultListGoToPagePublishDateFrom;
            this.Model.SearchCriteria.Value.PublishDateTo.Value = _resultListGoToPagePublishDateTo;
            this.Model.SearchCriteria.Value.TotalBuyersWaitingFrom.Value = _resultListGoToPageTotalBuyersWaitingFrom;
            this.Model.SearchCriteria.Value.TotalBuyersWaitingTo.Value = _resultListGoToPageTotalBuyersWaitingTo;
            this.Model.SearchCriteria.Value.TotalBuyersWithRideFrom.Value = _resultListGoToPageTotalBuyersWithRideFrom;
            this.Model.SearchCriteria.Value.TotalBuyersWithRideTo.Value = _resultListGoToPageTotalBuyersWithRideTo;
        }
        
        /// <summary>
        /// Executes action ResetSearchAjax
        /// </summary>
        /// <param name="perspective">URL parameter is RidesManagementPerspectiveEnum. Perspective in which the screen will open. This parameter indication on which panels and areas are displayed in the screen.</param>
        /// <returns>An action result object that encapsulates the actual result resulting from the action execution.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementPerspectiveEnum> perspective)
        {
            _currentPerspective = perspective;
            // Reset takes only the perspective, so no search criteria are applied to a newly built
            // model.
            if ((!this.ModelStorageEnabled && (this.Model == null)))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = perspective;
                }
                // Unlike ResultListGoToPage, no argument callback is passed and the init
                // transaction is not skipped.
                this.InitializeModel(false, null, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, @"Rides Management"));
            }
            ActionResult actionResult = new EmptyResult();
            // Same order as paging: credits first, then pre-action rules, then the action, the
            // after-action meta action, and a credited view only on success.
            if (this.HasCreditsToPerformAction(@"RidesManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"ResetSearchAjax"))
                {
                    actionResult = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction(@"ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RidesManagement.ResetSearchAjax", @"RidesManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // A rejected non-AJAX reset re-renders the full view; an AJAX caller gets an
                    // empty result and sees only the added message.
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Executes action ResetSearchAjax
        /// </summary>
        /// <returns>An action result object that encapsulates the actual result resulting from the action execution.</returns>
        public ActionResult ResetSearchAjax()
        {
            // Parameterless overload that resets the search in the default perspective.
            return this.ResetSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementPerspectiveEnum.Default);
        }
    }
}
