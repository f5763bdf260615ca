/*
 * Adds three GET/POST actions to the email content bulk action controller: changing the paging
 * style, going to a page of the result list, and resetting the search over ajax. The first two
 * copy every request argument into fields of their own, parsing the two date strings. When model
 * storage is enabled they then push those fields into the Model's search criteria and paging
 * properties and refresh the context URL. All three then pass the same gates in order: a credit
 * check, the before meta-action, the virtual Internal method, the after meta-action, and crediting
 * the view when the action succeeded. A failed gate adds a message and re-renders the default view
 * for normal requests, while an ajax request gets an empty result.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    using System;
    using System.Web.Mvc;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.I18n;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.Mvc.Community.Events.Models;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailContentManagementBulkActionModel> {

        #region ChangePagingStyle

        /// <summary>
        /// Change current paging style mode
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(EmailContentManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EmailContentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string bodyHTMLCode, string templateName, string language, string titleHTMLCode, string createDate, string versionDate) {
            // The perspective is stored before any gate is checked, so the field holds this
            // request's value even when the action is refused.
            _currentPerspective = perspective;
            // Arguments are staged in per-action fields and reach the Model only through
            // ProcessChangePagingStyleBoundArguments, which is virtual so a subclass can change
            // how they are bound.
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleName = name;
            this._changePagingStyleDescription = description;
            this._changePagingStyleBodyHTMLCode = bodyHTMLCode;
            this._changePagingStyleTemplateName = templateName;
            this._changePagingStyleLanguage = language;
            this._changePagingStyleTitleHTMLCode = titleHTMLCode;
            // DateTime.TryParse parses with the current culture and returns false for null, empty
            // or unparsable text, so a bad value such as "abc" leaves the date filter null instead
            // of throwing.
            DateTime __changePagingStyleCreateDate;
            if(DateTime.TryParse(createDate, out __changePagingStyleCreateDate)) {
                this._changePagingStyleCreateDate = __changePagingStyleCreateDate;
            } else {
                this._changePagingStyleCreateDate = null;
            }
            DateTime __changePagingStyleVersionDate;
            if(DateTime.TryParse(versionDate, out __changePagingStyleVersionDate)) {
                this._changePagingStyleVersionDate = __changePagingStyleVersionDate;
            } else {
                this._changePagingStyleVersionDate = null;
            }
            // Without model storage the fields are set but the Model is left alone here;
            // UpdateCurrentContextUrl runs after binding, so it sees the Model already holding
            // this request's values.
            if (ModelStorageEnabled) {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            // The EmptyResult survives only when a gate fails on an ajax request, because every
            // other path replaces it with the internal result or the view.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "EmailContentManagementBulkAction.ChangePagingStyle"
            // with no screen prefix; if it fails, neither meta-action nor the internal method
            // runs.
            if (this.HasCreditsToPerformAction("EmailContentManagementBulkAction.ChangePagingStyle")) {
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle")) {
                    // The after meta-action runs whether or not the internal action succeeded, but
                    // only IsActionSuccesful decides whether the view is credited.
                    result = this.ChangePagingStyleInternal();
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful()) {
                        // Unlike the check above, this key is prefixed with ScreenCode, so a
                        // ScreenCode of "S" credits
                        // "S.EmailContentManagementBulkAction.ChangePagingStyle".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentManagementBulkAction.ChangePagingStyle", "EmailContentManagementBulkAction", "Community");
                    }
                } else {
                    // A false result from the before meta-action skips the internal method and the
                    // after meta-action entirely.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!this.Request.IsAjaxRequest()) {
                        // Elements are initialized before the controller's default ViewName is
                        // rendered with the current Model, so the refused request redisplays the
                        // page along with the added message.
                        this.InitializeElements();
                        result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            } else {
                // Insufficient credits take the same fallback as a failed before meta-action, but
                // they add a different message.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Change current paging style mode
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments() {
            // Model binding
            Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            // Every line reads Model.SearchCriteria.Value, so a criteria object must exist. A
            // missing argument is written as null, not skipped, which replaces whatever value the
            // Model held before.
            Model.PageNumber.Value = this._changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            // Paging style, page number, advanced-parameter visibility and the executed flag sit
            // on the Model itself, while the other values go into the search criteria.
            Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
            Model.SearchCriteria.Value.Description.Value = this._changePagingStyleDescription;
            Model.SearchCriteria.Value.BodyHTMLCode.Value = this._changePagingStyleBodyHTMLCode;
            Model.SearchCriteria.Value.TemplateName.Value = this._changePagingStyleTemplateName;
            Model.SearchCriteria.Value.Language.Value = this._changePagingStyleLanguage;
            Model.SearchCriteria.Value.TitleHTMLCode.Value = this._changePagingStyleTitleHTMLCode;
            // These are the values parsed in the action, so a date string that failed to parse
            // clears the date criterion.
            Model.SearchCriteria.Value.CreateDate.Value = this._changePagingStyleCreateDate;
            Model.SearchCriteria.Value.VersionDate.Value = this._changePagingStyleVersionDate;
        }
        #endregion

        /// <summary>
        /// Show page of the result list (sets number of page which will be displayed)
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(EmailContentManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EmailContentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string bodyHTMLCode, string templateName, string language, string titleHTMLCode, string createDate, string versionDate) {
            // This follows the same steps as ChangePagingStyle, but with its own fields and credit
            // keys, so the two actions never overwrite each other's staged arguments.
            _currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageName = name;
            this._resultListGoToPageDescription = description;
            this._resultListGoToPageBodyHTMLCode = bodyHTMLCode;
            this._resultListGoToPageTemplateName = templateName;
            this._resultListGoToPageLanguage = language;
            this._resultListGoToPageTitleHTMLCode = titleHTMLCode;
            // As above, an unparsable or missing date string becomes null rather than an error.
            DateTime __resultListGoToPageCreateDate;
            if(DateTime.TryParse(createDate, out __resultListGoToPageCreateDate)) {
                this._resultListGoToPageCreateDate = __resultListGoToPageCreateDate;
            } else {
                this._resultListGoToPageCreateDate = null;
            }
            DateTime __resultListGoToPageVersionDate;
            if(DateTime.TryParse(versionDate, out __resultListGoToPageVersionDate)) {
                this._resultListGoToPageVersionDate = __resultListGoToPageVersionDate;
            } else {
                this._resultListGoToPageVersionDate = null;
            }
            // Binding has to happen before the internal method runs, because this is where
            // pageNumber reaches Model.PageNumber.
            if (ModelStorageEnabled) {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // A failure here adds the insufficient-credits message, and for a normal request it
            // redisplays the current view without moving to the requested page.
            if (this.HasCreditsToPerformAction("EmailContentManagementBulkAction.ResultListGoToPage")) {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
                    result = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    // The view is credited under the ScreenCode-prefixed key only after the after
                    // meta-action has run.
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentManagementBulkAction.ResultListGoToPage", "EmailContentManagementBulkAction", "Community");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Show page of the result list (sets number of page which will be displayed)
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() {
            // Model binding
            Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            // The page to show comes straight from the request, and no range check is made here; a
            // null pageNumber is stored as null.
            Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            // The paging style is rebound as well, so a go-to-page request keeps whatever style
            // the client sent with it.
            Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
            Model.SearchCriteria.Value.Description.Value = this._resultListGoToPageDescription;
            Model.SearchCriteria.Value.BodyHTMLCode.Value = this._resultListGoToPageBodyHTMLCode;
            Model.SearchCriteria.Value.TemplateName.Value = this._resultListGoToPageTemplateName;
            Model.SearchCriteria.Value.Language.Value = this._resultListGoToPageLanguage;
            Model.SearchCriteria.Value.TitleHTMLCode.Value = this._resultListGoToPageTitleHTMLCode;
            Model.SearchCriteria.Value.CreateDate.Value = this._resultListGoToPageCreateDate;
            Model.SearchCriteria.Value.VersionDate.Value = this._resultListGoToPageVersionDate;
        }

        /// <summary>
        /// Resets search criteria (ajax)
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(EmailContentManagementBulkActionPerspectiveEnum? perspective) {
            // Only the perspective is taken. No fields are staged, no arguments are bound and
            // UpdateCurrentContextUrl is not called, unlike the two actions above.
            _currentPerspective = perspective;
            ActionResult result = new EmptyResult();
            // The gate order matches the other actions, with a credit key specific to this reset
            // action.
            if (this.HasCreditsToPerformAction("EmailContentManagementBulkAction.ResetSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
                    result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailContentManagementBulkAction.ResetSearchAjax", "EmailContentManagementBulkAction", "Community");
                    }
                } else {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // Despite the action's name, a non-ajax request that fails a gate still gets
                    // the full view, while an ajax one gets the empty result.
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            } else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            // The result is the internal method's result, the fallback view, or the empty result,
            // depending on which gate passed and how the request was made.
            return result;
        }
    }
}
