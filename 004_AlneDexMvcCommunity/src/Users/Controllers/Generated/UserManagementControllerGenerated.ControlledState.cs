/*
 * Binds the user search actions' request arguments into controller fields and copies them into the
 * model, then runs each action behind a credit check and a before-action check. The public actions
 * first store their arguments in the per-action fields. When model storage is on, they call the
 * matching Process…BoundArguments method and refresh the context URL. Only then do they run the
 * guarded Internal method. The save-search copy method reads the same list of values as the
 * advanced search, through its own set of fields.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Base generated class for UserManagement. 
    /// </summary>
    public abstract partial class UserManagementControllerGenerated: CommunityManagementControllerBase<UserManagementModel>
    {
        #region Controlled State

		/// <summary>
		/// 
		///        This method gets fields bound from the conrol state value and sets to the model.
		///    
		/// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
			// Each model property is overwritten from its field, nulls included, so a field that
			// was never set clears the model value instead of keeping the old one.
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.UserCode.Value = _saveSearchAjaxUserCode;
			Model.SearchCriteria.Value.CompleteName.Value = _saveSearchAjaxCompleteName;
			Model.SearchCriteria.Value.DisplayName.Value = _saveSearchAjaxDisplayName;
			Model.SearchCriteria.Value.UserName.Value = _saveSearchAjaxUserName;
			Model.SearchCriteria.Value.Email.Value = _saveSearchAjaxEmail;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
			Model.SearchCriteria.Value.JobTitle.Value = _saveSearchAjaxJobTitle;
			Model.SearchCriteria.Value.IdNumber.Value = _saveSearchAjaxIdNumber;
			Model.SearchCriteria.Value.Phone.Value = _saveSearchAjaxPhone;
			Model.SearchCriteria.Value.Fax.Value = _saveSearchAjaxFax;
			Model.SearchCriteria.Value.MemberIn.Value = _saveSearchAjaxMemberIn;
			Model.MemberInText.Value = _saveSearchAjaxMemberInText;
			Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
			Model.SearchCriteria.Value.Gender.Value = _saveSearchAjaxGender;
			Model.SearchCriteria.Value.Address.Value = _saveSearchAjaxAddress;
			Model.SearchCriteria.Value.ZipCode.Value = _saveSearchAjaxZipCode;
			Model.SearchCriteria.Value.Province.Value = _saveSearchAjaxProvince;
			Model.SearchCriteria.Value.Country.Value = _saveSearchAjaxCountry;

        }

	
		/// <summary>
		///    <br/>     
		///        This method performs procedure for execution of operation "QuickSearchAjax".
		///    
		///    <br/>    
		///    <br/>    <br/> 
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(UserManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
			// The fields are assigned even when model storage is off, so the Internal method can
			// still read the request values from them.
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
		

			// When storage is off, the model and the context URL are left as they were before this
			// request.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
		
            
			// This default is what Ajax callers get when a guard fails, an empty body with the
			// message added; non-Ajax callers get the full view instead.
			ActionResult resultOfAction = new EmptyResult();
            
			// The credit check runs first and the before-action check second; only when both
			// return true does the Internal method run.
			if (HasCreditsToPerformAction("UserManagement.QuickSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					resultOfAction = QuickSearchAjaxInternal();
					// The after-action runs whenever the Internal method has run, whatever the
					// outcome; credit is recorded only if IsActionSuccesful then returns true.
					ExecuteAfterActionMetaAction("QuickSearchAjax");
					
	                if (IsActionSuccesful())
                    {
                        // The key used here is prefixed with ScreenCode, unlike the plain
                        // "UserManagement.QuickSearchAjax" key used in the credit check above.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagement.QuickSearchAjax", "UserManagement", "Community");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
					{
                        // The elements are initialized before View so the page rendered after a
                        // failed check has what it needs to display.
                        InitializeElements();
						resultOfAction = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
				{
                    InitializeElements();
					resultOfAction = View(ViewName, Model);
				}
			}

			return resultOfAction;

        }
        
        /// <summary>
        /// Calls the full overload with the Default perspective and null for both values; with
        /// storage on, this clears the model's search words and advanced-params flag.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
        	return QuickSearchAjax(UserManagementPerspectiveEnum.Default, null, null);
        }

		/// <summary>
		/// 
		///        This method gets fields bound from the conrol state value and sets to the model.
		///    
		/// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
			// Only these two model values change; the paging, ordering and advanced criteria
			// already on the model stay as they are.
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;

        }
		/// <summary>
		///    <br/>     
		///        This method performs procedure for execution of operation "AdvancedSearchAjax".
		///    
		///    <br/>    
		///    <br/>    <br/> 
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(UserManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, UserSearchAllUsersOrderParamDataContract? orderParam, bool? searchExecuted, string userCode, string completeName, string displayName, string userName, string email, string createDateFrom, string createDateTo, string jobTitle, string idNumber, string phone, string fax, string memberIn, string memberInText, BaseStateDataContract? state, GendersDataContract? gender, string address, string zipCode, string province, string country)
        {
			// The arguments are captured in the same order as the model properties assigned in
			// ProcessSaveSearchAjaxBoundArguments.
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
			{
				// The dates arrive as strings and are parsed with DateTime.TryParse; null, empty
				// or unparseable text such as "abc" stores null rather than raising an error.
				DateTime result;
				if (DateTime.TryParse(createDateFrom, out result))
				{
					_advancedSearchAjaxCreateDateFrom = result;
				}
				else
				{
					_advancedSearchAjaxCreateDateFrom = null;
				}
			}
			{
				// Same rule as the start date: a value that cannot be parsed leaves the end of the
				// range open as null.
				DateTime result;
				if (DateTime.TryParse(createDateTo, out result))
				{
					_advancedSearchAjaxCreateDateTo = result;
				}
				else
				{
					_advancedSearchAjaxCreateDateTo = null;
				}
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
			// Only country is normalized, so "" becomes null here, while an empty province or zip
			// code is stored as "".
			_advancedSearchAjaxCountry = string.IsNullOrEmpty(country) ? null : country;
		

			// As in the quick search, the model is updated from the fields only when storage is
			// on, and before the guards run.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
		
            
			ActionResult resultOfAction = new EmptyResult();
            
			// The guards have the same order and failure handling as QuickSearchAjax, keyed with
			// "AdvancedSearchAjax".
			if (HasCreditsToPerformAction("UserManagement.AdvancedSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					resultOfAction = AdvancedSearchAjaxInternal();
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					
	                if (IsActionSuccesful())
                    {
                        // Credit is recorded only after a successful run, using the
                        // ScreenCode-prefixed key.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagement.AdvancedSearchAjax", "UserManagement", "Community");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
					{
                        InitializeElements();
						resultOfAction = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
				{
                    InitializeElements();
					resultOfAction = View(ViewName, Model);
				}
			}

			return resultOfAction;

        }
        
        public ActionResult AdvancedSearchAjax()
        {
        	// One null is passed for every parameter after the perspective, so with storage on
        	// every advanced criterion, paging value and flag in the model is reset to null.
        	return AdvancedSearchAjax(UserManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        #endregion Controlled State
    }

}
