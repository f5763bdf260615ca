/*
 * Handles two list-paging requests from the user management screen, ChangePagingStyle and
 * ResultListGoToPage, which share one pipeline. Each action first stores every bound argument in
 * its own set of action-prefixed fields. Along the way it turns the two creation-date strings into
 * nullable dates and an empty country into null. When model storage is enabled it copies those
 * fields onto the model and then updates the current context URL. It then checks credits and a
 * before-action hook, runs the action's Internal method and the after-action hook, and records
 * credit only on success; a failed check returns the current view for normal requests and an empty
 * result for AJAX ones.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Web.Mvc;

    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementModel>
    {
        /// <summary>   
        /// Action executed when view UserManagement raised 'ChangePagingStyle' event
        /// </summary>
        /// <param name="perspective">
        /// Perspective
        /// </param>
        /// <param name="allWords2Search">
        /// All Words2Search
        /// </param>
        /// <param name="pageNumber">
        /// PageNumber
        /// </param>
        /// <param name="startIdx">
        /// StartIdx
        /// </param>
        /// <param name="endIdx">
        /// EndIdx
        /// </param>
        /// <param name="currentPagingStyle">
        /// CurrentPagingStyle
        /// </param>
        /// <param name="displayAdvancedParams">
        /// DisplayAdvancedParams
        /// </param>
        /// <param name="orderParam">
        /// OrderParam
        /// </param>
        /// <param name="searchExecuted">
        /// SearchExecuted
        /// </param>
        /// <param name="userCode">
        /// UserCode
        /// </param>
        /// <param name="completeName">
        /// CompleteName
        /// </param>
        /// <param name="displayName">
        /// DisplayName
        /// </param>
        /// <param name="userName">
        /// UserName
        /// </param>
        /// <param name="email">
        /// Email
        /// </param>
        /// <param name="createDateFrom">
        /// CreateDateFrom
        /// </param>
        /// <param name="createDateTo">
        /// CreateDateTo
        /// </param>
        /// <param name="jobTitle">
        /// JobTitle
        /// </param>
        /// <param name="idNumber">
        /// IdNumber
        /// </param>
        /// <param name="phone">
        /// Phone
        /// </param>
        /// <param name="fax">
        /// Fax
        /// </param>
        /// <param name="memberIn">
        /// MemberIn
        /// </param>
        /// <param name="memberInText">
        /// MemberInText
        /// </param>
        /// <param name="state">
        /// State
        /// </param>
        /// <param name="gender">
        /// Gender
        /// </param>
        /// <param name="address">
        /// Address
        /// </param>
        /// <param name="zipCode">
        /// ZipCode
        /// </param>
        /// <param name="province">
        /// Province
        /// </param>
        /// <param name="country">
        /// Country
        /// </param>
        ///  <returns>
        /// Action View Result
        /// </returns> 
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ChangePagingStyle(AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum? perspective, System.String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract? orderParam, bool? searchExecuted, System.String userCode, System.String completeName, System.String displayName, System.String userName, System.String email, string createDateFrom, string createDateTo, System.String jobTitle, System.String idNumber, System.String phone, System.String fax, System.String memberIn, System.String memberInText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, AlneDex.Services.Community.Contracts.Users.GendersDataContract? gender, System.String address, System.String zipCode, System.String province, System.String country)
        {
            // _currentPerspective is shared by both actions rather than prefixed per action, so
            // whichever action runs last in this controller instance decides its value; a null
            // perspective is stored as null.
            _currentPerspective = perspective;
            // These fields are assigned whether or not model storage is enabled; only the
            // ModelStorageEnabled branch below copies them onto the model.
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleUserCode = userCode;
            this._changePagingStyleCompleteName = completeName;
            this._changePagingStyleDisplayName = displayName;
            this._changePagingStyleUserName = userName;
            this._changePagingStyleEmail = email;
            // DateTime.TryParse uses the current culture and returns false for null, empty or
            // unreadable text, so a missing or malformed value such as "abc" becomes a null date
            // instead of throwing.
            DateTime tempDateTimeForCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out tempDateTimeForCreateDateFrom))
            {
                this._changePagingStyleCreateDateFrom =  tempDateTimeForCreateDateFrom;
            }
            else
            {
                this._changePagingStyleCreateDateFrom = null;
            }
            
            // The upper bound is parsed independently of the lower one and nothing here compares
            // them, so either bound may be null while the other is set.
            DateTime tempDateTimeForCreateDateTo;
            if (DateTime.TryParse(createDateTo, out tempDateTimeForCreateDateTo))
            {
                this._changePagingStyleCreateDateTo =  tempDateTimeForCreateDateTo;
            }
            else
            {
                this._changePagingStyleCreateDateTo = null;
            }
            
            this._changePagingStyleJobTitle = jobTitle;
            this._changePagingStyleIdNumber = idNumber;
            this._changePagingStylePhone = phone;
            this._changePagingStyleFax = fax;
            this._changePagingStyleMemberIn = memberIn;
            this._changePagingStyleMemberInText = memberInText;
            // State and gender arrive as nullable enums, so an absent value is null and passes
            // straight through to the field.
            this._changePagingStyleState = state;
            this._changePagingStyleGender = gender;
            this._changePagingStyleAddress = address;
            this._changePagingStyleZipCode = zipCode;
            this._changePagingStyleProvince = province;
            // Only country is normalized: an empty string becomes null, while an empty province,
            // zip code or other text argument is stored as the empty string it arrived as. For
            // example, country "" ends as null, but province "" stays "".
            this._changePagingStyleCountry =  string.IsNullOrEmpty(country) ? null : country; 
            // When ModelStorageEnabled is false the model is left untouched and the arguments
            // remain only in the fields; the credit and hook checks below run either way.
            if (ModelStorageEnabled)
            {
                // Must run after every field above is assigned, because it reads those fields to
                // overwrite the model; it is virtual, so a subclass may change which values reach
                // the model.
                this.ProcessChangePagingStyleBoundArguments();
                // Called only after the model already holds the new search and paging values.
                this.UpdateCurrentContextUrl();
            }

            // EmptyResult is the default, and it is what an AJAX request gets back when the credit
            // or before-action check fails, because those branches replace it only for non-AJAX
            // requests.
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // The key checked here has no ScreenCode prefix, while the key credited after success
            // puts this.ScreenCode in front, so the two strings differ.
            if (HasCreditsToPerformAction("UserManagement.ChangePagingStyle"))
            {
                // A false return from the before-action hook skips both the Internal action and
                // the after-action hook.
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // The Internal method's result is what this action returns on this path; the
                    // hook and crediting below do not replace it.
                    actionResult = ChangePagingStyleInternal();
                    // The after-action hook runs before success is checked, so it also runs for
                    // actions that turn out unsuccessful.
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                
                    if (IsActionSuccesful())
                    {
                        // Credit is recorded only when the action reports success; an unsuccessful
                        // action has still run both hooks but is not passed to CreditViewAction.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserManagement.ChangePagingStyle", "UserManagement", "Community");
                    }
                }
                else
                {
                    // The failure message is added for AJAX and normal requests alike; only normal
                    // requests also get the view re-rendered.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!this.Request.IsAjaxRequest())
                    {
                        // InitializeElements runs immediately before View, so the re-rendered page
                        // is built from the model as it stands after the argument copy above, if
                        // storage was enabled.
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Mirrors the before-action failure branch, but adds the insufficient-credits
                // message instead.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            // One of three results leaves here: the Internal result, the current view, or the
            // initial EmptyResult.
            return actionResult;
            }
        /// <summary>
        /// Overload for action which do not receive all arguments
        /// </summary>
        /// <returns>
        /// Action View Result
        /// </returns> 
        public System.Web.Mvc.ActionResult ChangePagingStyle()
        {
            // Passes the Default perspective and 27 nulls, one for each remaining parameter in
            // declaration order. The null date strings fail TryParse and become null dates. If
            // model storage is enabled, every search criterion and paging value listed in
            // ProcessChangePagingStyleBoundArguments is then overwritten with null.
            return ChangePagingStyle(AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.Default,
                null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null);
        }
              
        /// <summary>
        /// Method to process the bound view arguments received by 'ChangePagingStyle'
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            
            // Assumes Model and Model.SearchCriteria.Value are both non-null; if either is null
            // this first line throws before any value is copied.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams, SearchExecuted and
            // MemberInText are set on the model itself, while the search filters go into the
            // SearchCriteria sub-model.
            this.Model.PageNumber.Value = _changePagingStylePageNumber;
            
            this.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            
            this.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            
            this.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            
            this.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            
            this.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            
            this.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            
            this.Model.SearchCriteria.Value.UserCode.Value = _changePagingStyleUserCode;
            
            this.Model.SearchCriteria.Value.CompleteName.Value = _changePagingStyleCompleteName;
            
            this.Model.SearchCriteria.Value.DisplayName.Value = _changePagingStyleDisplayName;
            
            this.Model.SearchCriteria.Value.UserName.Value = _changePagingStyleUserName;
            
            this.Model.SearchCriteria.Value.Email.Value = _changePagingStyleEmail;
            
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
            
            this.Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
            
            this.Model.SearchCriteria.Value.JobTitle.Value = _changePagingStyleJobTitle;
            
            this.Model.SearchCriteria.Value.IdNumber.Value = _changePagingStyleIdNumber;
            
            this.Model.SearchCriteria.Value.Phone.Value = _changePagingStylePhone;
            
            this.Model.SearchCriteria.Value.Fax.Value = _changePagingStyleFax;
            
            this.Model.SearchCriteria.Value.MemberIn.Value = _changePagingStyleMemberIn;
            
            // MemberInText stays on the model rather than in SearchCriteria, unlike the MemberIn
            // value that goes into the criteria just above.
            this.Model.MemberInText.Value = _changePagingStyleMemberInText;
            
            this.Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
            
            this.Model.SearchCriteria.Value.Gender.Value = _changePagingStyleGender;
            
            this.Model.SearchCriteria.Value.Address.Value = _changePagingStyleAddress;
            
            this.Model.SearchCriteria.Value.ZipCode.Value = _changePagingStyleZipCode;
            
            this.Model.SearchCriteria.Value.Province.Value = _changePagingStyleProvince;
            
            // Country was already normalized from empty to null in ChangePagingStyle, so an empty
            // country never reaches the model as an empty string.
            this.Model.SearchCriteria.Value.Country.Value = _changePagingStyleCountry;
            }
        /// <summary>   
        /// Action executed when view UserManagement raised 'ResultListGoToPage' event
        /// </summary>
        /// <param name="perspective">
        /// Perspective
        /// </param>
        /// <param name="allWords2Search">
        /// All Words2Search
        /// </param>
        /// <param name="pageNumber">
        /// PageNumber
        /// </param>
        /// <param name="startIdx">
        /// StartIdx
        /// </param>
        /// <param name="endIdx">
        /// EndIdx
        /// </param>
        /// <param name="currentPagingStyle">
        /// CurrentPagingStyle
        /// </param>
        /// <param name="displayAdvancedParams">
        /// DisplayAdvancedParams
        /// </param>
        /// <param name="orderParam">
        /// OrderParam
        /// </param>
        /// <param name="searchExecuted">
        /// SearchExecuted
        /// </param>
        /// <param name="userCode">
        /// UserCode
        /// </param>
        /// <param name="completeName">
        /// CompleteName
        /// </param>
        /// <param name="displayName">
        /// DisplayName
        /// </param>
        /// <param name="userName">
        /// UserName
        /// </param>
        /// <param name="email">
        /// Email
        /// </param>
        /// <param name="createDateFrom">
        /// CreateDateFrom
        /// </param>
        /// <param name="createDateTo">
        /// CreateDateTo
        /// </param>
        /// <param name="jobTitle">
        /// JobTitle
        /// </param>
        /// <param name="idNumber">
        /// IdNumber
        /// </param>
        /// <param name="phone">
        /// Phone
        /// </param>
        /// <param name="fax">
        /// Fax
        /// </param>
        /// <param name="memberIn">
        /// MemberIn
        /// </param>
        /// <param name="memberInText">
        /// MemberInText
        /// </param>
        /// <param name="state">
        /// State
        /// </param>
        /// <param name="gender">
        /// Gender
        /// </param>
        /// <param name="address">
        /// Address
        /// </param>
        /// <param name="zipCode">
        /// ZipCode
        /// </param>
        /// <param name="province">
        /// Province
        /// </param>
        /// <param name="country">
        /// Country
        /// </param>
        ///  <returns>
        /// Action View Result
        /// </returns> 
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResultListGoToPage(AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum? perspective, System.String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract? orderParam, bool? searchExecuted, System.String userCode, System.String completeName, System.String displayName, System.String userName, System.String email, string createDateFrom, string createDateTo, System.String jobTitle, System.String idNumber, System.String phone, System.String fax, System.String memberIn, System.String memberInText, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, AlneDex.Services.Community.Contracts.Users.GendersDataContract? gender, System.String address, System.String zipCode, System.String province, System.String country)
        {
            // Follows the same flow as ChangePagingStyle, but every argument goes into its own
            // resultListGoToPage fields, so the values stored by one action are not read by the
            // other's bound-argument step; only _currentPerspective is shared.
            _currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageUserCode = userCode;
            this._resultListGoToPageCompleteName = completeName;
            this._resultListGoToPageDisplayName = displayName;
            this._resultListGoToPageUserName = userName;
            this._resultListGoToPageEmail = email;
            // Same date handling as in ChangePagingStyle: null, empty or unparseable text becomes
            // a null date.
            DateTime tempDateTimeForCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out tempDateTimeForCreateDateFrom))
            {
                this._resultListGoToPageCreateDateFrom =  tempDateTimeForCreateDateFrom;
            }
            else
            {
                this._resultListGoToPageCreateDateFrom = null;
            }
            
            DateTime tempDateTimeForCreateDateTo;
            if (DateTime.TryParse(createDateTo, out tempDateTimeForCreateDateTo))
            {
                this._resultListGoToPageCreateDateTo =  tempDateTimeForCreateDateTo;
            }
            else
            {
                this._resultListGoToPageCreateDateTo = null;
            }
            
            this._resultListGoToPageJobTitle = jobTitle;
            this._resultListGoToPageIdNumber = idNumber;
            this._resultListGoToPagePhone = phone;
            this._resultListGoToPageFax = fax;
            this._resultListGoToPageMemberIn = memberIn;
            this._resultListGoToPageMemberInText = memberInText;
            this._resultListGoToPageState = state;
            this._resultListGoToPageGender = gender;
            this._resultListGoToPageAddress = address;
            this._resultListGoToPageZipCode = zipCode;
            this._resultListGoToPageProvince = province;
            // Here too only country gets the empty-to-null normalization; the other text arguments
            // are stored unchanged.
            this._resultListGoToPageCountry =  string.IsNullOrEmpty(country) ? null : country; 
            // With model storage off, the fields are set but the model and the context URL are
            // left as they were.
            if (ModelStorageEnabled)
            {
                // Reads the resultListGoToPage fields, so it must follow all the assignments
                // above, and it runs before the URL update.
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // Stays EmptyResult for AJAX requests that fail either check below.
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // As in ChangePagingStyle, this checked key lacks the ScreenCode prefix that the
            // credited key below adds.
            if (HasCreditsToPerformAction("UserManagement.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The Internal result is returned unchanged, whatever the after-action hook or
                    // the success check does next.
                    actionResult = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                
                    // The after-action hook has already run by this point, whether or not the
                    // action succeeds.
                    if (IsActionSuccesful())
                    {
                        // Credited only after success, under ScreenCode followed by the
                        // UserManagement.ResultListGoToPage action name, with the same two name
                        // arguments that ChangePagingStyle passes.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".UserManagement.ResultListGoToPage", "UserManagement", "Community");
                    }
                }
                else
                {
                    // On a refused before-action hook, neither the Internal action nor the
                    // after-action hook runs.
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // AJAX callers get the message but an EmptyResult; normal requests get
                // InitializeElements and a re-rendered view.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
            }
        /// <summary>
        /// Overload for action which do not receive all arguments
        /// </summary>
        /// <returns>
        /// Action View Result
        /// </returns> 
        public System.Web.Mvc.ActionResult ResultListGoToPage()
        {
            // As in the ChangePagingStyle overload, this passes the Default perspective and 27
            // nulls in declaration order, so the null date strings become null dates. The request
            // then goes through the same storage, credit and hook steps as a request that bound
            // none of these arguments.
            return ResultListGoToPage(AlneDex.Mvc.Community.Users.Models.UserManagementPerspectiveEnum.Default,
                null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null);
        }
    }
}
