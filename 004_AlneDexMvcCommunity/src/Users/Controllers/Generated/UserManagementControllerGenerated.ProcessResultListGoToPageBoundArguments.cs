/*
 * Binds request arguments into the user management model for the result-list paging and
 * save-search actions, and exposes reset-search and save-search actions that share one guarded
 * flow. Each action records the perspective and checks credits. It then runs the before-action
 * meta action, the internal implementation and the after-action meta action, and credits the view
 * only on success. A failed check adds a message and re-renders the full view for non-Ajax
 * requests. Save search first captures every argument in fields and, when model storage is
 * enabled, pushes them into the model before any check runs.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    #region Using Directives

    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.ComponentModel;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Services.Community.Contracts.Users;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    #endregion

    /// <summary>
    /// Defines specific generated logic for the Mvc Controller.
    /// </summary>
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel> {

        /// <summary>
        /// Contains specific code generated logic for the resultListGoToPage bound arguments.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() {
            // Fields are copied as they stand, so a null field clears the model value it targets.
            // Model.SearchCriteria.Value must already be non-null, or the first dereference
            // throws.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            // Paging, display and search-state flags live on the model itself rather than inside
            // SearchCriteria, so they are assigned to separate properties from the filter values.
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.UserCode.Value = this._resultListGoToPageUserCode;
            this.Model.SearchCriteria.Value.CompleteName.Value = this._resultListGoToPageCompleteName;
            this.Model.SearchCriteria.Value.DisplayName.Value = this._resultListGoToPageDisplayName;
            this.Model.SearchCriteria.Value.UserName.Value = this._resultListGoToPageUserName;
            this.Model.SearchCriteria.Value.Email.Value = this._resultListGoToPageEmail;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._resultListGoToPageCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._resultListGoToPageCreateDateTo;
            this.Model.SearchCriteria.Value.JobTitle.Value = this._resultListGoToPageJobTitle;
            this.Model.SearchCriteria.Value.IdNumber.Value = this._resultListGoToPageIdNumber;
            this.Model.SearchCriteria.Value.Phone.Value = this._resultListGoToPagePhone;
            this.Model.SearchCriteria.Value.Fax.Value = this._resultListGoToPageFax;
            this.Model.SearchCriteria.Value.MemberIn.Value = this._resultListGoToPageMemberIn;
            // MemberInText is stored on the model next to the criteria's MemberIn value rather
            // than inside SearchCriteria.
            this.Model.MemberInText.Value = this._resultListGoToPageMemberInText;
            this.Model.SearchCriteria.Value.State.Value = this._resultListGoToPageState;
            this.Model.SearchCriteria.Value.Gender.Value = this._resultListGoToPageGender;
            this.Model.SearchCriteria.Value.Address.Value = this._resultListGoToPageAddress;
            this.Model.SearchCriteria.Value.ZipCode.Value = this._resultListGoToPageZipCode;
            this.Model.SearchCriteria.Value.Province.Value = this._resultListGoToPageProvince;
            this.Model.SearchCriteria.Value.Country.Value = this._resultListGoToPageCountry;
        }

        /// <summary>
        /// A model of a reset search criteria
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(Nullable<UserManagementPerspectiveEnum> perspective) {
            // The perspective is stored before anything else so the checks and the internal action
            // can read it. A null perspective is kept as null here, while the parameterless
            // overload supplies Default.
            this._currentPerspective = perspective;
            // An EmptyResult stays the answer when an Ajax request fails a check, so the client
            // gets an empty body and no view.
            ActionResult result = new EmptyResult();
            // Credits are checked against the plain action key, while the charge further down uses
            // a key prefixed with ScreenCode.
            if (this.HasCreditsToPerformAction("UserManagement.ResetSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
                    // The after-action meta action runs whenever the internal action ran, whether
                    // or not it succeeded. The credit charge below depends on IsActionSuccesful.
                    result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".UserManagement.ResetSearchAjax"), "UserManagement", "Community");
                    }
                }
                else {
                    // Only non-Ajax requests get the full view back. InitializeElements must run
                    // first so the view has its elements populated.
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // The insufficient-credits path mirrors the failed meta-action path: a message is
                // added, and the view is rendered only for non-Ajax requests.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// A model of a reset search criteria
        /// </summary>
        public ActionResult ResetSearchAjax() {
            // Resets with the Default perspective, which routes into the same guarded flow as the
            // parameterised action.
            return this.ResetSearchAjax(new Nullable<UserManagementPerspectiveEnum>(UserManagementPerspectiveEnum.Default));
        }

        /// <summary>
        /// A model of a save search criteria
        /// </summary>
        /// <param name="allWords2Search">Special parameter to search all words.</param>
        /// <param name="displayName">Display name of the User.</param>
        /// <param name="userName">Unique and immutable User Name of the User defined upon creation</param>
        /// <param name="email">User main e-mail. This field is mainly used for user notifications or password recovery.</param>
        /// <param name="createDateFrom">The lower bounds of the date that the User was created on the system.</param>
        /// <param name="createDateTo">The upper bounds of the date that the User was created on the system.</param>
        /// <param name="jobTitle">Job title of the User.</param>
        /// <param name="idNumber">ID of the User. Since the user can either be a natural person or a legal entity this field might contain a National ID Card Number or Tax Identification Number.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(Nullable<UserManagementPerspectiveEnum> perspective, System.String popupModelKey, System.String allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<UserSearchAllUsersOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, System.String userCode, System.String completeName, System.String displayName, System.String userName, System.String email, System.String createDateFrom, System.String createDateTo, System.String jobTitle, System.String idNumber, System.String phone, System.String fax, System.String memberIn, System.String memberInText, Nullable<BaseStateDataContract> state, Nullable<GendersDataContract> gender, System.String address, System.String zipCode, System.String province, System.String country) {
            // Every argument is stored in a _saveSearchAjax field so
            // ProcessSaveSearchAjaxBoundArguments can later move it into the model.
            this._currentPerspective = perspective;
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxUserCode = userCode;
            this._saveSearchAjaxCompleteName = completeName;
            this._saveSearchAjaxDisplayName = displayName;
            this._saveSearchAjaxUserName = userName;
            this._saveSearchAjaxEmail = email;
            // Dates arrive as strings and are parsed with DateTime.TryParse, which uses the
            // current culture. A null, empty or unparsable value such as "tomorrow" yields a null
            // field instead of an error. The shared dateTemp is safe to reuse because each branch
            // assigns the field immediately.
            System.DateTime dateTemp;
            if (System.DateTime.TryParse(createDateFrom, out dateTemp)) {
                this._saveSearchAjaxCreateDateFrom = dateTemp;
            }
            else {
                this._saveSearchAjaxCreateDateFrom = null;
            }
            if (System.DateTime.TryParse(createDateTo, out dateTemp)) {
                this._saveSearchAjaxCreateDateTo = dateTemp;
            }
            else {
                this._saveSearchAjaxCreateDateTo = null;
            }
            this._saveSearchAjaxJobTitle = jobTitle;
            this._saveSearchAjaxIdNumber = idNumber;
            this._saveSearchAjaxPhone = phone;
            this._saveSearchAjaxFax = fax;
            this._saveSearchAjaxMemberIn = memberIn;
            this._saveSearchAjaxMemberInText = memberInText;
            this._saveSearchAjaxState = state;
            this._saveSearchAjaxGender = gender;
            this._saveSearchAjaxAddress = address;
            this._saveSearchAjaxZipCode = zipCode;
            this._saveSearchAjaxProvince = province;
            // Country is the only string normalised here, so an empty country becomes null while
            // other empty strings are kept as "".
            this._saveSearchAjaxCountry = string.IsNullOrEmpty(country) ? null : country;
            // Binding happens before the credit and meta-action checks. When storage is enabled,
            // the model therefore holds the new criteria even if those checks later fail, and the
            // context URL is refreshed to match.
            if (this.ModelStorageEnabled) {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // From here the flow matches ResetSearchAjax: an empty result by default, and a view
            // only for non-Ajax failures.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("UserManagement.SaveSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
                    result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful()) {
                        // The charge uses a key formed from ScreenCode followed by
                        // ".UserManagement.SaveSearchAjax", for example a screen code "ADM" gives
                        // "ADM.UserManagement.SaveSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".UserManagement.SaveSearchAjax"), "UserManagement", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            // The result is either the internal action's output, the re-rendered view, or the
            // initial EmptyResult.
            return result;
        }

        /// <summary>
        /// A model of a save search criteria
        /// </summary>
        public ActionResult SaveSearchAjax() {
            // Passes the Default perspective and null for every other argument. Both date strings
            // then fail TryParse and become null, and the null country stays null.
            return this.SaveSearchAjax(new Nullable<UserManagementPerspectiveEnum>(UserManagementPerspectiveEnum.Default), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
