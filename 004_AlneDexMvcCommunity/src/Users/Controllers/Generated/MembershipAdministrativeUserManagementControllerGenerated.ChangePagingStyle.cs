/*
 * Exposes four search-screen actions of the administrative user management controller: changing
 * the paging style, going to a result page, resetting a search and saving a search. The actions
 * that take search values copy each request value into fields kept for that action, turning the
 * date strings into nullable dates. A per-action Process…BoundArguments method then writes those
 * fields onto Model and Model.SearchCriteria. With model storage enabled the values are applied at
 * once; otherwise, when no model exists yet, InitializeModel builds one and receives the copier as
 * a callback. Every action then runs the same pipeline: credit check, before meta-action, the
 * matching …Internal method, after meta-action and, on success, a credited view action.
 */
#pragma warning disable 1591

using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    
    
    /// <summary>
    /// MembershipAdministrativeUserManagementController generated base class.
    /// </summary>
    /// <remarks>
    ///  <para>
    ///  Namespace        - AlneDex.Mvc.Community.Users.Controllers
    ///  Controller class - MembershipAdministrativeUserManagementController
    ///  Model class      - MembershipAdministrativeUserManagementModel
    ///  Area             - Users
    ///  </para>
    /// </remarks>
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementModel> {
        
        /// <summary>
        /// Answers both GET and POST. Every parameter is nullable or a string, so an argument
        /// absent from the request arrives as null and does not fail binding.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post))]
        public System.Web.Mvc.ActionResult ChangePagingStyle(AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchOrderParamDataContract? orderParam, bool? searchExecuted, string companyName, string name, bool? administrativeUser, string dateFrom, string dateTo) {
            // The perspective goes into the _currentPerspective field, which every action in this
            // file overwrites. The other values go into fields prefixed for this action, so
            // ProcessChangePagingStyleBoundArguments reads exactly what this request carried.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleCompanyName = companyName;
            this._changePagingStyleName = name;
            this._changePagingStyleAdministrativeUser = administrativeUser;
            System.DateTime outDateFrom;
            // TryParse uses the current culture and returns false for null, empty or unparsable
            // text. Input such as "not-a-date" therefore ends up as null and does not throw.
            if (System.DateTime.TryParse(dateFrom, out outDateFrom)) {
                this._changePagingStyleDateFrom = outDateFrom;
            }
            else {
                // Assigning null on failure means a failed parse clears DateFrom on the model once
                // the bound arguments are applied, so the earlier value is not kept.
                this._changePagingStyleDateFrom = default(System.Nullable<System.DateTime> );
            }
            System.DateTime outDateTo;
            if (System.DateTime.TryParse(dateTo, out outDateTo)) {
                this._changePagingStyleDateTo = outDateTo;
            }
            else {
                this._changePagingStyleDateTo = default(System.Nullable<System.DateTime> );
            }
            // Process modified action arguments if we have Model Storage enabled
            if (this.ModelStorageEnabled) {
                // On this path Model is expected to exist already, because the copier dereferences
                // Model.SearchCriteria.Value directly. The request values overwrite the stored
                // search state before the action body runs.
                this.ProcessChangePagingStyleBoundArguments();
                // Runs only in the storage branch and only after the arguments have been copied
                // onto the model.
                this.UpdateCurrentContextUrl();
            }
            // A model is built only when storage is off and none exists yet. With storage off and
            // a model already present, neither branch applies the request values, and the action
            // runs on the model as it stands.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                // The copier is passed as a delegate and not called here, because Model is still
                // null at this point and the copier writes straight into it.
                this.InitializeModel(false, () => this.ProcessChangePagingStyleBoundArguments(), null, null);
                // The page title comes from the screen label lookup for the current ScreenCode,
                // with "Administrative Users" as the sentence argument. It is set only on this
                // fresh-model path.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Administrative Users"));
            }
            // This EmptyResult is what the caller receives when a check fails on an AJAX request,
            // since only non-AJAX failures return a view.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check uses the key without the ScreenCode prefix, while the credited view
            // action below adds it. With ScreenCode "S1", the credited key becomes
            // "S1.MembershipAdministrativeUserManagement.ChangePagingStyle".
            if (this.HasCreditsToPerformAction("MembershipAdministrativeUserManagement.ChangePagingStyle")) {
                // allow altering the action in a generic way
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle")) {
                    // The work in ChangePagingStyleInternal runs only when the before meta-action
                    // returns true, and its result replaces the EmptyResult.
                    result = this.ChangePagingStyleInternal();
                    // The after meta-action runs unconditionally once the body has run, before
                    // IsActionSuccesful is checked, so it also runs for an unsuccessful action.
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful()) {
                        // Only a successful action is credited, using the screen-qualified key
                        // together with the controller name and the "Community" area.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MembershipAdministrativeUserManagement.ChangePagingStyle", "MembershipAdministrativeUserManagement", "Community");
                    }
                }
                else {
                    // A refused before meta-action records a failure message, and the action body
                    // and after meta-action are skipped.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // For a normal request the screen is redrawn with the failure message. AJAX
                    // callers fall through to the EmptyResult.
                    if ((Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        // InitializeElements runs first so the full view has what it needs, and
                        // the view is rendered with the current Model.
                        return this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Insufficient credits take the same failure route as a refused meta-action, but
                // neither meta-action nor the body ever runs.
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
            // This is either the Internal result or, for a failed AJAX request, the EmptyResult.
            return result;
        }
        
        /// <summary>
        /// This parameterless overload forwards the Default perspective and null for all thirteen
        /// other arguments. Traced through, both dates parse to null, and wherever the copier runs,
        /// every search and paging value on the model is set to null.
        /// </summary>
        public System.Web.Mvc.ActionResult ChangePagingStyle() {
            return this.ChangePagingStyle(AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Overwrites thirteen model values from this action's fields, nulls included, so an
        /// argument missing from the request clears its model value. Both the storage branch and
        /// the InitializeModel callback go through it. Because it is virtual, a derived controller
        /// can change how the values land on the model.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments() {
            // Requires both Model and its SearchCriteria value to be non-null. Each cast keeps the
            // value as it is and only restates its type.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = (string)(this._changePagingStyleAllWords2Search);
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted live on the
            // model itself; the remaining values live on SearchCriteria.
            this.Model.PageNumber.Value = (System.Nullable<int> )(this._changePagingStylePageNumber);
            this.Model.SearchCriteria.Value.StartIdx.Value = (System.Nullable<long> )(this._changePagingStyleStartIdx);
            this.Model.SearchCriteria.Value.EndIdx.Value = (System.Nullable<long> )(this._changePagingStyleEndIdx);
            this.Model.CurrentPagingStyle.Value = (System.Nullable<int> )(this._changePagingStyleCurrentPagingStyle);
            this.Model.DisplayAdvancedParams.Value = (System.Nullable<bool> )(this._changePagingStyleDisplayAdvancedParams);
            this.Model.SearchCriteria.Value.OrderParam.Value = (System.Nullable<AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchOrderParamDataContract> )(this._changePagingStyleOrderParam);
            this.Model.SearchExecuted.Value = (System.Nullable<bool> )(this._changePagingStyleSearchExecuted);
            this.Model.SearchCriteria.Value.CompanyName.Value = (string)(this._changePagingStyleCompanyName);
            this.Model.SearchCriteria.Value.Name.Value = (string)(this._changePagingStyleName);
            this.Model.SearchCriteria.Value.AdministrativeUser.Value = (System.Nullable<bool> )(this._changePagingStyleAdministrativeUser);
            // The dates take the parsed values, which are null when the request text did not
            // parse.
            this.Model.SearchCriteria.Value.DateFrom.Value = (System.Nullable<System.DateTime> )(this._changePagingStyleDateFrom);
            this.Model.SearchCriteria.Value.DateTo.Value = (System.Nullable<System.DateTime> )(this._changePagingStyleDateTo);
        }
        
        /// <summary>
        /// Follows the same flow as ChangePagingStyle, with its own set of fields, its own copier
        /// and its own credit keys.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post))]
        public System.Web.Mvc.ActionResult ResultListGoToPage(AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchOrderParamDataContract? orderParam, bool? searchExecuted, string companyName, string name, bool? administrativeUser, string dateFrom, string dateTo) {
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageCompanyName = companyName;
            this._resultListGoToPageName = name;
            this._resultListGoToPageAdministrativeUser = administrativeUser;
            System.DateTime outDateFrom;
            if (System.DateTime.TryParse(dateFrom, out outDateFrom)) {
                this._resultListGoToPageDateFrom = outDateFrom;
            }
            else {
                this._resultListGoToPageDateFrom = default(System.Nullable<System.DateTime> );
            }
            System.DateTime outDateTo;
            if (System.DateTime.TryParse(dateTo, out outDateTo)) {
                this._resultListGoToPageDateTo = outDateTo;
            }
            else {
                this._resultListGoToPageDateTo = default(System.Nullable<System.DateTime> );
            }
            // Process modified action arguments if we have Model Storage enabled
            if (this.ModelStorageEnabled) {
                // Applying the values first means ResultListGoToPageInternal runs on a model
                // already carrying the requested page number and index range.
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                // Of the actions in this file, only this one sets AvoidCallingInitTransaction. It
                // is set before InitializeModel so the flag is in place while the model is built.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, () => this.ProcessResultListGoToPageBoundArguments(), null, null);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Administrative Users"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit keys for this action end in ".ResultListGoToPage", so they are checked
            // and credited separately from the other actions.
            if (this.HasCreditsToPerformAction("MembershipAdministrativeUserManagement.ResultListGoToPage")) {
                // allow altering the action in a generic way
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
                    result = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MembershipAdministrativeUserManagement.ResultListGoToPage", "MembershipAdministrativeUserManagement", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if ((Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Forwards Default and thirteen nulls, which leaves PageNumber, StartIdx and EndIdx null
        /// on the model once the copier runs.
        /// </summary>
        public System.Web.Mvc.ActionResult ResultListGoToPage() {
            return this.ResultListGoToPage(AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Mirrors ProcessChangePagingStyleBoundArguments but reads the ResultListGoToPage fields.
        /// Adding a search value means extending each copier and each action's parameter list in
        /// the same way.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = (string)(this._resultListGoToPageAllWords2Search);
            this.Model.PageNumber.Value = (System.Nullable<int> )(this._resultListGoToPagePageNumber);
            this.Model.SearchCriteria.Value.StartIdx.Value = (System.Nullable<long> )(this._resultListGoToPageStartIdx);
            this.Model.SearchCriteria.Value.EndIdx.Value = (System.Nullable<long> )(this._resultListGoToPageEndIdx);
            this.Model.CurrentPagingStyle.Value = (System.Nullable<int> )(this._resultListGoToPageCurrentPagingStyle);
            this.Model.DisplayAdvancedParams.Value = (System.Nullable<bool> )(this._resultListGoToPageDisplayAdvancedParams);
            this.Model.SearchCriteria.Value.OrderParam.Value = (System.Nullable<AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchOrderParamDataContract> )(this._resultListGoToPageOrderParam);
            this.Model.SearchExecuted.Value = (System.Nullable<bool> )(this._resultListGoToPageSearchExecuted);
            this.Model.SearchCriteria.Value.CompanyName.Value = (string)(this._resultListGoToPageCompanyName);
            this.Model.SearchCriteria.Value.Name.Value = (string)(this._resultListGoToPageName);
            this.Model.SearchCriteria.Value.AdministrativeUser.Value = (System.Nullable<bool> )(this._resultListGoToPageAdministrativeUser);
            this.Model.SearchCriteria.Value.DateFrom.Value = (System.Nullable<System.DateTime> )(this._resultListGoToPageDateFrom);
            this.Model.SearchCriteria.Value.DateTo.Value = (System.Nullable<System.DateTime> )(this._resultListGoToPageDateTo);
        }
        
        /// <summary>
        /// Takes only the perspective and binds no search values. Even with model storage on,
        /// nothing is copied onto the model before ResetSearchAjaxInternal runs.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post))]
        public System.Web.Mvc.ActionResult ResetSearchAjax(AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementPerspectiveEnum? perspective) {
            // The shared perspective field is overwritten here too, so it always reflects the most
            // recent action's argument.
            this._currentPerspective = perspective;
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                // No copier is passed, so a freshly built model carries no values from this
                // request.
                this.InitializeModel(false, null, null, null);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Administrative Users"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("MembershipAdministrativeUserManagement.ResetSearchAjax")) {
                // allow altering the action in a generic way
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
                    result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MembershipAdministrativeUserManagement.ResetSearchAjax", "MembershipAdministrativeUserManagement", "Community");
                    }
                }
                else {
                    // Despite the AJAX name, a non-AJAX request that fails a check still receives
                    // the full view.
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if ((Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Forwards only the Default perspective, since the action takes nothing else.
        /// </summary>
        public System.Web.Mvc.ActionResult ResetSearchAjax() {
            return this.ResetSearchAjax(AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementPerspectiveEnum.Default);
        }
        
        /// <summary>
        /// Works like ChangePagingStyle but takes an extra popupModelKey ahead of the search
        /// values, and applies them through ProcessSaveSearchAjaxBoundArguments.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute((System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post))]
        public System.Web.Mvc.ActionResult SaveSearchAjax(AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.MembershipAdministrativeUserSearchOrderParamDataContract? orderParam, bool? searchExecuted, string companyName, string name, bool? administrativeUser, string dateFrom, string dateTo) {
            this._currentPerspective = perspective;
            // The popup key is stored in this action's own field, alongside the search values
            // captured for the save.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxCompanyName = companyName;
            this._saveSearchAjaxName = name;
            this._saveSearchAjaxAdministrativeUser = administrativeUser;
            System.DateTime outDateFrom;
            // As in the other actions, a date that fails to parse is stored as null.
            if (System.DateTime.TryParse(dateFrom, out outDateFrom)) {
                this._saveSearchAjaxDateFrom = outDateFrom;
            }
            else {
                this._saveSearchAjaxDateFrom = default(System.Nullable<System.DateTime> );
            }
            System.DateTime outDateTo;
            if (System.DateTime.TryParse(dateTo, out outDateTo)) {
                this._saveSearchAjaxDateTo = outDateTo;
            }
            else {
                this._saveSearchAjaxDateTo = default(System.Nullable<System.DateTime> );
            }
            // Process modified action arguments if we have Model Storage enabled
            if (this.ModelStorageEnabled) {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                // The copier is deferred into InitializeModel for the same reason as in the other
                // actions: Model does not exist yet at this point.
                this.InitializeModel(false, () => this.ProcessSaveSearchAjaxBoundArguments(), null, null);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Administrative Users"));
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("MembershipAdministrativeUserManagement.SaveSearchAjax")) {
                // allow altering the action in a generic way
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
                    result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful()) {
                        // The credited key here is ScreenCode followed by
                        // ".MembershipAdministrativeUserManagement.SaveSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MembershipAdministrativeUserManagement.SaveSearchAjax", "MembershipAdministrativeUserManagement", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if ((Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // An AJAX save refused for insufficient credits returns the EmptyResult, with the
                // refusal recorded only as the added message.
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
            // This line is reached after a successful run of the body and after any failed AJAX
            // request.
            return result;
        }
    }
}
#pragma warning restore 1591
