/*
 * Exposes three search-screen actions (go to a result page, reset the search, save the search),
 * each with a parameterless overload, plus two methods that copy stashed arguments onto the model.
 * The go-to-page and save actions first store each bound request value in their own fields,
 * parsing the two date strings. They then either apply those fields to the current model at once
 * when ModelStorageEnabled is set, or build a new model with InitializeModel and hand it the
 * matching copy method. Every action then runs the same chain: credit check, before-action meta
 * action, the Internal action, after-action meta action, then a credit charge when
 * IsActionSuccesful reports success. A failed credit check or before-action step records a message
 * and renders the full view only for non-Ajax requests.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Web;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.MvcLib.Controllers;

	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using AlneDex.Mvc.Community.Tendering.Models;
	
	public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
	{
    	/// <summary>
    	/// Copies the _changePagingStyle fields onto Model and its search criteria, so Model and
    	/// Model.SearchCriteria.Value must be non-null here. Each assignment overwrites, so a null
    	/// field clears the model value instead of keeping the old one.
    	/// </summary>
    	protected virtual void ProcessChangePagingStyleBoundArguments()
        {
        	Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
        	Model.PageNumber.Value = _changePagingStylePageNumber;
        	Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
        	Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
        	Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
        	Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
        	Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
        	Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
        	Model.SearchCriteria.Value.CompanyId.Value = _changePagingStyleCompanyId;
        	Model.CompanyIdText.Value = _changePagingStyleCompanyIdText;
        	Model.SearchCriteria.Value.ActivationDate.Value = _changePagingStyleActivationDate;
        	Model.SearchCriteria.Value.ExpirationDate.Value = _changePagingStyleExpirationDate;
        	Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
        }
    
    	/// <summary>
    	/// Same copy as above, from the _resultListGoToPage fields. It is called directly when
    	/// model storage is on, and passed to InitializeModel when a fresh model is built.
    	/// </summary>
    	protected virtual void ProcessResultListGoToPageBoundArguments()
        {
        	Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
        	Model.PageNumber.Value = _resultListGoToPagePageNumber;
        	Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
        	Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
        	Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
        	Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
        	Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
        	Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
        	Model.SearchCriteria.Value.CompanyId.Value = _resultListGoToPageCompanyId;
        	Model.CompanyIdText.Value = _resultListGoToPageCompanyIdText;
        	Model.SearchCriteria.Value.ActivationDate.Value = _resultListGoToPageActivationDate;
        	Model.SearchCriteria.Value.ExpirationDate.Value = _resultListGoToPageExpirationDate;
        	Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
        }
    
    	/// <summary>
    	/// Accepts GET and POST; every argument is nullable, so missing query or form values arrive
    	/// as null and are stored as null.
    	/// </summary>
    	[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(PublicityAmendmentManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract? orderParam, bool? searchExecuted, long? companyId, string companyIdText, string activationDate, string expirationDate, BaseStateDataContract? state)
		{
		
		
		 // The perspective is stored even when null, replacing any earlier value.
		 _currentPerspective = perspective;
		
		 _resultListGoToPageAllWords2Search = allWords2Search;
    	 _resultListGoToPagePageNumber = pageNumber;
    	 _resultListGoToPageStartIdx = startIdx;
    	 _resultListGoToPageEndIdx = endIdx;
    	 _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
    	 _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
    	 _resultListGoToPageOrderParam = orderParam;
    	 _resultListGoToPageSearchExecuted = searchExecuted;
    	 _resultListGoToPageCompanyId = companyId;
    	 _resultListGoToPageCompanyIdText = companyIdText;
    	// DateTime.TryParse uses the current culture and returns false for null or unparsable
    	// text, so for example activationDate "not-a-date" becomes null rather than throwing.
    	DateTime DateTime0;
        if (DateTime.TryParse(activationDate, out DateTime0))
    	 _resultListGoToPageActivationDate = DateTime0;
    	 else _resultListGoToPageActivationDate = null;
    	DateTime DateTime1;
        if (DateTime.TryParse(expirationDate, out DateTime1))
    	 _resultListGoToPageExpirationDate = DateTime1;
    	 else _resultListGoToPageExpirationDate = null;
    	 _resultListGoToPageState = state;
		 // With storage on, the bound values go onto the model that already exists and the context
		 // URL is refreshed. The next block only runs when storage is off and no model exists, so
		 // the two branches never both apply.
		 if(ModelStorageEnabled) {
    		ProcessResultListGoToPageBoundArguments();
            UpdateCurrentContextUrl();
    	 }
    	 if(!ModelStorageEnabled && Model == null)
    	 {
    	 	if(!_currentPerspective.HasValue) {
    	 		_currentPerspective = perspective;
    	 	}
    	 	
    	 	// Only this action sets AvoidCallingInitTransaction before building the model; the
    	 	// reset and save actions leave it unchanged.
    	 	AvoidCallingInitTransaction = true;
        	InitializeModel(false, ProcessResultListGoToPageBoundArguments);
            
    	 	// The page name is set after InitializeModel, from the screen label for ScreenCode
    	 	// with "Publicity Amendment Management" as the given default text.
    	 	Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Publicity Amendment Management"));
    	 }
    	 // Stays an EmptyResult for Ajax requests on either failure path, so the client gets no
    	 // body, only the added message.
    	 ActionResult result = new EmptyResult();
			// The credit check key is the bare "PublicityAmendmentManagement.ResultListGoToPage",
			// while the charge below prefixes ScreenCode.
			if(HasCreditsToPerformAction("PublicityAmendmentManagement.ResultListGoToPage"))
    		{
				if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					result = ResultListGoToPageInternal();
					// The after-action step runs whatever the Internal result was; only the credit
					// charge depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("ResultListGoToPage");
					if(IsActionSuccesful())
			    	{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicityAmendmentManagement.ResultListGoToPage", "PublicityAmendmentManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					// A non-Ajax request needs a whole page, so the elements are initialized and
					// the full view is rendered with the current model.
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);	
					}
				}
				
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);	
				}
			}
			return result;
		}
		
		
		/// <summary>
		/// Calls the bound overload with the Default perspective and every other value null. With
		/// storage on, this clears each search field on the model, and both dates end up null.
		/// </summary>
		public ActionResult ResultListGoToPage()
		{
			return ResultListGoToPage(PublicityAmendmentManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
    
    	[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(PublicityAmendmentManagementPerspectiveEnum? perspective)
		{
		
		
		 // Binds no search values. A new model is built without a copy callback, and no
		 // UpdateCurrentContextUrl call is made.
		 _currentPerspective = perspective;
    	 if(!ModelStorageEnabled && Model == null)
    	 {
    	 	if(!_currentPerspective.HasValue) {
    	 		_currentPerspective = perspective;
    	 	}
    	 	
    	 	InitializeModel(false);
            
    	 	Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Publicity Amendment Management"));
    	 }
    	 ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("PublicityAmendmentManagement.ResetSearchAjax"))
    		{
				if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = ResetSearchAjaxInternal();
					ExecuteAfterActionMetaAction("ResetSearchAjax");
					if(IsActionSuccesful())
			    	{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicityAmendmentManagement.ResetSearchAjax", "PublicityAmendmentManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);	
					}
				}
				
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);	
				}
			}
			return result;
		}
		
		
		public ActionResult ResetSearchAjax()
		{
			// Same pattern as the other parameterless overload: the Default perspective is the
			// only value passed.
			return ResetSearchAjax(PublicityAmendmentManagementPerspectiveEnum.Default);
		}
    
    	/// <summary>
    	/// Has the same parameters as ResultListGoToPage plus popupModelKey, which is stored in its
    	/// own field like the rest.
    	/// </summary>
    	[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(PublicityAmendmentManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract? orderParam, bool? searchExecuted, long? companyId, string companyIdText, string activationDate, string expirationDate, BaseStateDataContract? state)
		{
		
		
		 _currentPerspective = perspective;
		
		 _saveSearchAjaxPopupModelKey = popupModelKey;
		 _saveSearchAjaxAllWords2Search = allWords2Search;
    	 _saveSearchAjaxPageNumber = pageNumber;
    	 _saveSearchAjaxStartIdx = startIdx;
    	 _saveSearchAjaxEndIdx = endIdx;
    	 _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
    	 _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
    	 _saveSearchAjaxOrderParam = orderParam;
    	 _saveSearchAjaxSearchExecuted = searchExecuted;
    	 _saveSearchAjaxCompanyId = companyId;
    	 _saveSearchAjaxCompanyIdText = companyIdText;
    	// Same date handling as in ResultListGoToPage: any text TryParse rejects, or null, leaves
    	// the stored date null.
    	DateTime DateTime0;
        if (DateTime.TryParse(activationDate, out DateTime0))
    	 _saveSearchAjaxActivationDate = DateTime0;
    	 else _saveSearchAjaxActivationDate = null;
    	DateTime DateTime1;
        if (DateTime.TryParse(expirationDate, out DateTime1))
    	 _saveSearchAjaxExpirationDate = DateTime1;
    	 else _saveSearchAjaxExpirationDate = null;
    	 _saveSearchAjaxState = state;
		 // Same two-branch rule as in ResultListGoToPage, using the SaveSearchAjax copy step.
		 // AvoidCallingInitTransaction is not set before InitializeModel here.
		 if(ModelStorageEnabled) {
    		ProcessSaveSearchAjaxBoundArguments();
            UpdateCurrentContextUrl();
    	 }
    	 if(!ModelStorageEnabled && Model == null)
    	 {
    	 	if(!_currentPerspective.HasValue) {
    	 		_currentPerspective = perspective;
    	 	}
    	 	
    	 	InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
            
    	 	Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Publicity Amendment Management"));
    	 }
    	 ActionResult result = new EmptyResult();
			// The credit check, meta action names and charge key are all "SaveSearchAjax"
			// variants, so renaming the action means changing each string.
			if(HasCreditsToPerformAction("PublicityAmendmentManagement.SaveSearchAjax"))
    		{
				if(ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = SaveSearchAjaxInternal();
					ExecuteAfterActionMetaAction("SaveSearchAjax");
					if(IsActionSuccesful())
			    	{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicityAmendmentManagement.SaveSearchAjax", "PublicityAmendmentManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);	
					}
				}
				
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);	
				}
			}
			return result;
		}
		
		
		public ActionResult SaveSearchAjax()
		{
			// Passes Default and null for popupModelKey and every search value, so with storage on
			// the saved search state on the model is cleared before SaveSearchAjaxInternal runs.
			return SaveSearchAjax(PublicityAmendmentManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
  
  	}

}

#pragma warning restore 1591
