/*
 * Stores request arguments for two Ajax search actions on the user bulk-action screen, copies them
 * into the model's search criteria, and runs each action behind a credit check and before/after
 * meta-action hooks. ProcessResultListGoToPageBoundArguments moves values already held in the
 * _resultListGoToPage fields into the model. SaveSearchAjax first records each argument in a
 * _saveSearchAjax field, turning the two date strings and an empty country into typed or null
 * values. When ModelStorageEnabled is set, it then writes them into the model and refreshes the
 * context URL before running the action. Both actions return an EmptyResult unless the internal
 * method supplies a result, or a refused non-Ajax request falls back to the full view.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

using AlneDex.Mvc.Community.Users.Models;
using RootModel = AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionModel;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Forms;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Users.Controllers.Generated;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Documents;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Organizations;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel> {
        /// <summary>
        /// Copies every _resultListGoToPage field into the model unconditionally, without skipping
        /// empty values, so the fields must be filled before this runs. Paging and display flags
        /// (PageNumber, CurrentPagingStyle, DisplayAdvancedParams, SearchExecuted, MemberInText) go
        /// on the model itself, while the filter values go into Model.SearchCriteria.Value.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() {
            // SearchCriteria.Value is dereferenced on most lines here, so it must already hold an
            // object when this method is called.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.UserCode.Value = _resultListGoToPageUserCode;
            Model.SearchCriteria.Value.CompleteName.Value = _resultListGoToPageCompleteName;
            Model.SearchCriteria.Value.DisplayName.Value = _resultListGoToPageDisplayName;
            Model.SearchCriteria.Value.UserName.Value = _resultListGoToPageUserName;
            Model.SearchCriteria.Value.Email.Value = _resultListGoToPageEmail;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _resultListGoToPageCreateDateTo;
            Model.SearchCriteria.Value.JobTitle.Value = _resultListGoToPageJobTitle;
            Model.SearchCriteria.Value.IdNumber.Value = _resultListGoToPageIdNumber;
            Model.SearchCriteria.Value.Phone.Value = _resultListGoToPagePhone;
            Model.SearchCriteria.Value.Fax.Value = _resultListGoToPageFax;
            Model.SearchCriteria.Value.MemberIn.Value = _resultListGoToPageMemberIn;
            // Unlike MemberIn just above, MemberInText is stored on the model rather than inside
            // the search criteria.
            Model.MemberInText.Value = _resultListGoToPageMemberInText;
            Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
            Model.SearchCriteria.Value.Gender.Value = _resultListGoToPageGender;
            Model.SearchCriteria.Value.Address.Value = _resultListGoToPageAddress;
            Model.SearchCriteria.Value.ZipCode.Value = _resultListGoToPageZipCode;
            Model.SearchCriteria.Value.Province.Value = _resultListGoToPageProvince;
            Model.SearchCriteria.Value.Country.Value = _resultListGoToPageCountry;
        }
        /// <summary>
        /// Accepts both GET and POST, so the same action serves links and form or Ajax posts.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(UserManagementBulkActionPerspectiveEnum? perspective, UserManagementBulkActionInitActionEnum? currentInitAction) {
            // The perspective is stored before any check, so it is set even when credits or the
            // before-hook refuse the action.
            _currentPerspective = perspective;
            ActionResult result = new EmptyResult();
            // The credit check gates the whole action; without enough credits neither hook nor the
            // internal method runs.
            if(HasCreditsToPerformAction("UserManagementBulkAction.ResetSearchAjax")) {
                // A false result from the before-hook skips both the internal method and the
                // after-hook.
                if(ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
                    result = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    // Credits are charged only after the after-hook has run and only if the action
                    // succeeded; the charge key is ScreenCode joined to
                    // ".UserManagementBulkAction.ResetSearchAjax".
                    if(IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode+".UserManagementBulkAction.ResetSearchAjax", "UserManagementBulkAction", "Community");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // A refused Ajax request returns only the EmptyResult with the message added,
                    // while a normal request gets the full view rebuilt by InitializeElements.
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(UserManagementBulkActionPerspectiveEnum? perspective, UserManagementBulkActionInitActionEnum? currentInitAction, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, UserSearchAllUsersOrderParamDataContract? orderParam, bool? searchExecuted, string userCode, string completeName, string displayName, string userName, string email, string createDateFrom, string createDateTo, string jobTitle, string idNumber, string phone, string fax, string memberIn, string memberInText, BaseStateDataContract? state, GendersDataContract? gender, string address, string zipCode, string province, string country) {
            _currentPerspective = perspective;
            // Each argument is first kept in a matching _saveSearchAjax field; these fields are
            // what ProcessSaveSearchAjaxBoundArguments later copies into the model.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxUserCode = userCode;
            _saveSearchAjaxCompleteName = completeName;
            _saveSearchAjaxDisplayName = displayName;
            _saveSearchAjaxUserName = userName;
            _saveSearchAjaxEmail = email;
            {
                // DateTime.TryParse uses the current culture; a null, empty or unparseable string
                // such as "abc" leaves the field null instead of throwing.
                DateTime valueParsed = default(DateTime);
                if(DateTime.TryParse(createDateFrom, out valueParsed)) {
                    _saveSearchAjaxCreateDateFrom = valueParsed;
                } else {
                    _saveSearchAjaxCreateDateFrom = null;
                }
            }
            {
                DateTime valueParsed = default(DateTime);
                // Same conversion as createDateFrom, so a bad end date yields null independently
                // of the start date.
                if(DateTime.TryParse(createDateTo, out valueParsed)) {
                    _saveSearchAjaxCreateDateTo = valueParsed;
                } else {
                    _saveSearchAjaxCreateDateTo = null;
                }
            }
            _saveSearchAjaxJobTitle = jobTitle;
            _saveSearchAjaxIdNumber = idNumber;
            _saveSearchAjaxPhone = phone;
            _saveSearchAjaxFax = fax;
            _saveSearchAjaxMemberIn = memberIn;
            _saveSearchAjaxMemberInText = memberInText;
            _saveSearchAjaxState = state;
            _saveSearchAjaxGender = gender;
            _saveSearchAjaxAddress = address;
            _saveSearchAjaxZipCode = zipCode;
            _saveSearchAjaxProvince = province;
            // Only country turns an empty string into null; the other string arguments are stored
            // exactly as received.
            _saveSearchAjaxCountry = String.IsNullOrEmpty(country) ? null : country;
            // The model and context URL are updated only when model storage is enabled, and this
            // happens before the credit check, so the model reflects the new criteria even if the
            // action is later refused.
            if(ModelStorageEnabled) {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // From here the flow matches ResetSearchAjax: credit check, before-hook, internal
            // method, after-hook, then a credit charge on success.
            if(HasCreditsToPerformAction("UserManagementBulkAction.SaveSearchAjax")) {
                if(ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if(IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode+".UserManagementBulkAction.SaveSearchAjax", "UserManagementBulkAction", "Community");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // As in ResetSearchAjax, only non-Ajax requests get the rebuilt view when the
                    // before-hook fails; Ajax callers receive an empty response.
                    if(!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                // With too few credits, a non-Ajax request still gets the view with the
                // insufficient-credits message, built from whatever the model holds at this point.
                if(!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
    }
}
