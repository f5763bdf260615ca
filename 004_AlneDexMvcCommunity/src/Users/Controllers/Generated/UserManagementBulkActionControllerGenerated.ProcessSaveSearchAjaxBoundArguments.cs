/*
 * Binds the arguments of the user-search AJAX requests onto the page model, and runs the quick and
 * advanced search actions behind a credit check and before/after meta-action hooks. Each action
 * first copies its arguments into fields kept for that action. Then, only when ModelStorageEnabled
 * is true, it calls its Process...BoundArguments method, which pushes those fields into Model and
 * Model.SearchCriteria, and refreshes the context URL. The action's Internal method runs only if
 * both the credit check and ExecuteBeforeActionMetaAction pass. ExecuteAfterActionMetaAction
 * follows it, and CreditViewAction is called only on success. The save-search binder copies its
 * fields into the model in the same way.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Gestisce i parametri delle chiamate AJAX nelle azioni di ricerca utenti
    /// </summary>
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionModel>
    {
        /// <summary>
        /// Aggiorna il modello di pagina per la nuova request saveSearch
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Assegnazione valorei al modello
            // assegnamento per allWords2Search
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;

            // assegnamento per pageNumber
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            // assegnamento per startIdx
            this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            // assegnamento per endIdx
            this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            // assegnamento per currentPagingStyle
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            // assegnamento per displayAdvancedParams
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            // assegnamento per orderParam
            this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;

            // assegnamento per searchExecuted
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            // assegnamento per userCode
            this.Model.SearchCriteria.Value.UserCode.Value = this._saveSearchAjaxUserCode;
            // assegnamento per completeName
            this.Model.SearchCriteria.Value.CompleteName.Value = this._saveSearchAjaxCompleteName;
            // assegnamento per displayName
            this.Model.SearchCriteria.Value.DisplayName.Value = this._saveSearchAjaxDisplayName;
            // assegnamento per userName
            this.Model.SearchCriteria.Value.UserName.Value = this._saveSearchAjaxUserName;
            // assegnamento per email
            this.Model.SearchCriteria.Value.Email.Value = this._saveSearchAjaxEmail;
            // assegnamento per createDateFrom
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._saveSearchAjaxCreateDateFrom;
            // assegnamento per createDateTo
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._saveSearchAjaxCreateDateTo;
            // assegnamento per jobTitle
            this.Model.SearchCriteria.Value.JobTitle.Value = this._saveSearchAjaxJobTitle;
            // assegnamento per idNumber
            this.Model.SearchCriteria.Value.IdNumber.Value = this._saveSearchAjaxIdNumber;
            // assegnamento per phone
            this.Model.SearchCriteria.Value.Phone.Value = this._saveSearchAjaxPhone;
            // assegnamento per fax
            this.Model.SearchCriteria.Value.Fax.Value = this._saveSearchAjaxFax;
            // assegnamento per memberIn
            this.Model.SearchCriteria.Value.MemberIn.Value = this._saveSearchAjaxMemberIn;
            // assegnamento per memberInText
            this.Model.MemberInText.Value = this._saveSearchAjaxMemberInText;
            // assegnamento per state
            this.Model.SearchCriteria.Value.State.Value = this._saveSearchAjaxState;
            // assegnamento per gender
            this.Model.SearchCriteria.Value.Gender.Value = this._saveSearchAjaxGender;
            // assegnamento per address
            this.Model.SearchCriteria.Value.Address.Value = this._saveSearchAjaxAddress;
            // assegnamento per zipCode
            this.Model.SearchCriteria.Value.ZipCode.Value = this._saveSearchAjaxZipCode;
            // assegnamento per province
            this.Model.SearchCriteria.Value.Province.Value = this._saveSearchAjaxProvince;
            // assegnamento per country
            this.Model.SearchCriteria.Value.Country.Value = this._saveSearchAjaxCountry;
        }

        /// <summary>
        /// Esegue la ricerca rapida degli utenti tramite AJAX
        /// </summary>
        /// <returns>Generic ActionResult per usare sia View sia JSON</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(UserManagementBulkActionPerspectiveEnum? perspective, UserManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, bool? displayAdvancedParams)
        {
            // The perspective goes to the shared _currentPerspective field, while the search
            // arguments go to fields prefixed for this action, so the quick, advanced and
            // save-search bindings each keep separate values.
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;




            // model update
            if (ModelStorageEnabled)
            {
                // The fields must be assigned above before this call, because this method reads
                // them to set AllWords2Search and DisplayAdvancedParams on the model. When
                // ModelStorageEnabled is false, the model is not touched by this request's
                // arguments.
                ProcessQuickSearchAjaxBoundArguments();
                // This runs after the binding step, inside the same branch, so it happens only
                // when model storage is enabled.
                UpdateCurrentContextUrl();
            }
            // EmptyResult is the fallback. An AJAX request that fails the credit check or the
            // before-action check returns it unchanged, with only the added message, while the
            // business path replaces it with the Internal method's result.
            ActionResult result = new EmptyResult();

            // view decide

            if (this.HasCreditsToPerformAction("UserManagementBulkAction.QuickSearchAjax"))
            {
                // first checking if the Action has to be executed
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // Business logic execution
                    result = this.QuickSearchAjaxInternal();
                    // The after hook runs whatever QuickSearchAjaxInternal returned, and it runs
                    // before success is checked.
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        // The key passed is ScreenCode followed by
                        // ".UserManagementBulkAction.QuickSearchAjax". For example, a ScreenCode
                        // of "S1" gives "S1.UserManagementBulkAction.QuickSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserManagementBulkAction.QuickSearchAjax", "UserManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // A false return from ExecuteBeforeActionMetaAction skips both the business
                    // logic and the after hook.
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    // For a normal, non-AJAX request, the full page is rendered instead, because
                    // an empty body would leave the browser with nothing to show.
                    if (!Request.IsAjaxRequest())
                    {
                        // InitializeElements is called before View so the view is built from the
                        // prepared model.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip the before hook, the business logic and the after
                // hook.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // As in the before-hook failure branch, only non-AJAX requests get the
                    // rendered page with the message.
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            // The result is the Internal result, the full view, or EmptyResult, depending on the
            // branch taken above.
            return result;
        }

        /// <summary>
        /// Aggiorna il modello di pagina per la nuova request quickSearch
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Assegnazione valorei al modello
            // assegnamento per allWords2Search
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            // assegnamento per displayAdvancedParams
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// Esegue la ricerca avanzata degli utenti tramite AJAX
        /// </summary>
        /// <returns>Generic ActionResult per usare sia View sia JSON</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(UserManagementBulkActionPerspectiveEnum? perspective, UserManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, UserSearchAllUsersOrderParamDataContract? orderParam, bool? searchExecuted, String userCode, String completeName, String displayName, String userName, String email, String createDateFrom, String createDateTo, String jobTitle, String idNumber, String phone, String fax, String memberIn, String memberInText, BaseStateDataContract? state, GendersDataContract? gender, String address, String zipCode, String province, String country)
        {
            // This is the same shared perspective field used by QuickSearchAjax. The other
            // arguments are copied one to one into advanced-search fields, except the two dates
            // and country.
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxUserCode = userCode;
            _advancedSearchAjaxCompleteName = completeName;
            _advancedSearchAjaxDisplayName = displayName;
            _advancedSearchAjaxUserName = userName;
            _advancedSearchAjaxEmail = email;
            // The dates arrive as strings and are parsed with DateTime.TryParse under the current
            // culture.
            System.DateTime CreateDateFromDateTime;
            // A null, empty or unparseable value such as "abc" makes TryParse return false, so the
            // field is set to null and no exception is raised.
            if (System.DateTime.TryParse(createDateFrom, out CreateDateFromDateTime))
            {
                _advancedSearchAjaxCreateDateFrom = CreateDateFromDateTime;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            System.DateTime CreateDateToDateTime;
            // The end date is parsed independently of the start date, with the same null fallback.
            if (System.DateTime.TryParse(createDateTo, out CreateDateToDateTime))
            {
                _advancedSearchAjaxCreateDateTo = CreateDateToDateTime;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
            _advancedSearchAjaxJobTitle = jobTitle;
            _advancedSearchAjaxIdNumber = idNumber;
            _advancedSearchAjaxPhone = phone;
            _advancedSearchAjaxFax = fax;
            _advancedSearchAjaxMemberIn = memberIn;
            _advancedSearchAjaxMemberInText = memberInText;
            _advancedSearchAjaxState = state;
            _advancedSearchAjaxGender = gender;
            _advancedSearchAjaxAddress = address;
            _advancedSearchAjaxZipCode = zipCode;
            _advancedSearchAjaxProvince = province;
            // Only country turns an empty string into null. The other string arguments, for
            // example an empty userCode, are stored exactly as received.
            _advancedSearchAjaxCountry = String.IsNullOrEmpty(country) ? null : country;

            // model update
            if (ModelStorageEnabled)
            {
                // This must follow the field assignments above, because
                // ProcessAdvancedSearchAjaxBoundArguments reads those fields to fill the model and
                // its SearchCriteria.
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // The result starts as EmptyResult and is replaced only by the business path or by the
            // non-AJAX view in the failure branches.
            ActionResult result = new EmptyResult();

            // view decide
            if (this.HasCreditsToPerformAction("UserManagementBulkAction.AdvancedSearchAjax"))
            {
                // first checking if the Action has to be executed
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // Business logic execution
                    result = this.AdvancedSearchAjaxInternal();
                    // The after hook always follows AdvancedSearchAjaxInternal on this path,
                    // before IsActionSuccesful is consulted.
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                    {
                        // CreditViewAction is reached only on success, with ScreenCode prefixed to
                        // ".UserManagementBulkAction.AdvancedSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserManagementBulkAction.AdvancedSearchAjax", "UserManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // The failure message is added for every request type. Only non-AJAX requests
                    // also get the rendered page.
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        // InitializeElements prepares the model before View renders ViewName.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The credit failure is reported without calling either meta-action hook.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // The full view is built only for non-AJAX requests. An AJAX caller receives
                    // EmptyResult and just the added message.
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            // The same three outcomes as QuickSearchAjax: the Internal result, the rendered view,
            // or EmptyResult.
            return result;
        }

    }
}
