/*
 * These are request-handling actions for an email template search screen, plus the steps that copy
 * bound arguments into the screen's model. Each action with arguments first stores every argument
 * in a field named for that action and turns the two date strings into nullable dates. Only when
 * ModelStorageEnabled is true does it push those fields into Model and refresh the context URL.
 * Every action then runs the same gate: a credit check, a before meta-action, the internal
 * handler, an after meta-action, and a credit charge on success. The parameterless overloads call
 * the full versions with the Default perspective and every other argument null.
 */
using Newtonsoft.Json;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    /// <summary>
    /// Auto-generated EmailTemplateManagement controller. Contains base actions.
    /// </summary>
    /// <remarks>
    /// This class is auto-generated
    /// </remarks>
    public abstract partial class EmailTemplateManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<EmailTemplateManagementModel> {
        /// <summary>
        /// This action processes the passed FORM parameters as a partial update to ChangePagingStyle
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments() {
            // Each field is assigned as it stands, nulls included, so a missing request value
            // clears the matching model value rather than keeping the old one.
            // Model.SearchCriteria.Value must be non-null here, or this first dereference throws a
            // NullReferenceException.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            // The paging style is written before the search flags and the column filters, but the
            // statements are independent assignments, so their order does not matter.
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
            Model.SearchCriteria.Value.HTMLCode.Value = _changePagingStyleHTMLCode;
            Model.SearchCriteria.Value.Language.Value = _changePagingStyleLanguage;
            Model.SearchCriteria.Value.CreateDate.Value = _changePagingStyleCreateDate;
            Model.SearchCriteria.Value.VersionDate.Value = _changePagingStyleVersionDate;
        }
        /// <summary>
        /// The action answers both GET and POST, so paging links and form posts reach the same
        /// code.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResultListGoToPage(EmailTemplateManagementPerspectiveEnum? perspective,
            string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EmailTemplateIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string hTMLCode, string language, string createDate, string versionDate) {
            // The perspective is stored before anything else, because the later model, credit and
            // view steps run after it and may read it.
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
            _resultListGoToPageHTMLCode = hTMLCode;
            _resultListGoToPageLanguage = language;
            // DateTime.TryParse uses the current culture and returns false for null, empty or
            // unparseable text, so an input such as "abc" gives a null field instead of an
            // exception.
            DateTime createDateParsed;
            if (DateTime.TryParse(createDate, out createDateParsed)) {
                _resultListGoToPageCreateDate = createDateParsed;
            }
            else {
                _resultListGoToPageCreateDate = null;
            }
            // The version date follows the same rule: only text that parses becomes a date, and
            // anything else becomes null.
            DateTime versionDateParsed;
            if (DateTime.TryParse(versionDate, out versionDateParsed)) {
                _resultListGoToPageVersionDate = versionDateParsed;
            }
            else {
                _resultListGoToPageVersionDate = null;
            }
            // Without model storage, the bound fields are set but this method leaves Model and the
            // context URL untouched.
            if (ModelStorageEnabled) {
                ProcessResultListGoToPageBoundArguments();
                // The URL is updated after the model is filled, so it reflects the newly bound
                // values.
                UpdateCurrentContextUrl();
            }
            // EmptyResult is the fallback, and it is what an Ajax request receives when either the
            // credit check or the before meta-action fails.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit key is the screen-independent name
            // "EmailTemplateManagement.ResultListGoToPage", while the charge below prefixes
            // ScreenCode.
            if (HasCreditsToPerformAction("EmailTemplateManagement.ResultListGoToPage")) {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
                    result = ResultListGoToPageInternal();
                    // The after meta-action runs once the internal handler returns, whatever that
                    // handler produced. The credit charge that follows is gated separately by
                    // IsActionSuccesful.
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (IsActionSuccesful()) {
                        // Credits are charged only on success, under a key built as ScreenCode
                        // followed by ".EmailTemplateManagement.ResultListGoToPage".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailTemplateManagement.ResultListGoToPage", "EmailTemplateManagement", "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // For Ajax calls only the message is added and EmptyResult is returned. A full
                    // page request re-renders the screen so that the message can be shown.
                    if (!Request.IsAjaxRequest()) {
                        // InitializeElements runs before View so that the re-rendered page has its
                        // elements ready.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                // This branch mirrors the before-action failure, but it adds the
                // insufficient-credits message, and the internal handler never runs.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// With all arguments null, both dates fail to parse and become null. If model storage is
        /// on, this overload therefore clears the stored search criteria and paging values.
        /// </summary>
        public System.Web.Mvc.ActionResult ResultListGoToPage() {
            return ResultListGoToPage(EmailTemplateManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// This action processes the passed FORM parameters as a partial update to ResultListGoToPage
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() {
            // This copies the go-to-page fields the same way, overwriting each model value even
            // when the field is null.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
            Model.SearchCriteria.Value.HTMLCode.Value = _resultListGoToPageHTMLCode;
            Model.SearchCriteria.Value.Language.Value = _resultListGoToPageLanguage;
            // The dates come from the TryParse step, so a date that was sent but could not be
            // parsed also clears the criterion here.
            Model.SearchCriteria.Value.CreateDate.Value = _resultListGoToPageCreateDate;
            Model.SearchCriteria.Value.VersionDate.Value = _resultListGoToPageVersionDate;
        }
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResetSearchAjax(EmailTemplateManagementPerspectiveEnum? perspective) {
            // This action takes only a perspective, so it has no argument binding and no
            // model-storage step and goes straight to the credit and meta-action gate.
            _currentPerspective = perspective;
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The gate matches the one in ResultListGoToPage, differing only in the action name
            // used for credits, meta-actions and messages.
            if (HasCreditsToPerformAction("EmailTemplateManagement.ResetSearchAjax")) {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
                    result = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailTemplateManagement.ResetSearchAjax", "EmailTemplateManagement", "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// This overload forwards the Default perspective.
        /// </summary>
        public System.Web.Mvc.ActionResult ResetSearchAjax() {
            return ResetSearchAjax(EmailTemplateManagementPerspectiveEnum.Default);
        }
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult SaveSearchAjax(EmailTemplateManagementPerspectiveEnum? perspective,
            string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EmailTemplateIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string hTMLCode, string language, string createDate, string versionDate) {
            _currentPerspective = perspective;
            // The popup model key is kept in its own field next to the search arguments, bound in
            // the same way.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            _saveSearchAjaxDescription = description;
            _saveSearchAjaxHTMLCode = hTMLCode;
            _saveSearchAjaxLanguage = language;
            DateTime createDateParsed;
            // The same parse-or-null rule turns both date strings into nullable dates for the
            // save.
            if (DateTime.TryParse(createDate, out createDateParsed)) {
                _saveSearchAjaxCreateDate = createDateParsed;
            }
            else {
                _saveSearchAjaxCreateDate = null;
            }
            DateTime versionDateParsed;
            if (DateTime.TryParse(versionDate, out versionDateParsed)) {
                _saveSearchAjaxVersionDate = versionDateParsed;
            }
            else {
                _saveSearchAjaxVersionDate = null;
            }
            // Binding into the model happens before the credit check, so the model already holds
            // the submitted criteria even if the save is then refused.
            if (ModelStorageEnabled) {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // This is the same gate again, keyed by "EmailTemplateManagement.SaveSearchAjax".
            if (HasCreditsToPerformAction("EmailTemplateManagement.SaveSearchAjax")) {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailTemplateManagement.SaveSearchAjax", "EmailTemplateManagement", "Community");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                // A refused save on an Ajax request returns EmptyResult with the message attached.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        public System.Web.Mvc.ActionResult SaveSearchAjax() {
            // Every argument after the perspective is null, so the popup key and all criteria are
            // unset, and both dates end up null after the failed parses.
            return SaveSearchAjax(EmailTemplateManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
