/*
 * Adds search and paging actions to the partial controller for one management screen: two
 * parameterless overloads, ResultListGoToPage, ResetSearchAjax and SaveSearchAjax, plus routines
 * that copy bound arguments into the model. A full action first stores its query arguments in
 * fields prefixed with the action name and parses the two log date strings. It then writes those
 * fields into Model, either at once when model storage is enabled or through the InitializeModel
 * callback when no model exists yet. After that it checks credits, runs the before meta action,
 * the action's Internal method and the after meta action, and records credit use only on success.
 * A failed check adds a message and, for non-Ajax requests, renders the screen's view with the
 * model.
 */
#pragma warning disable
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Screens;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Screens;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.EldeDexManagementModel>
	{ 
	/// <summary>
	/// Calls the full ChangePagingStyle overload with the Default perspective and sixteen nulls, so
	/// every bound search and paging argument starts out empty.
	/// </summary>
	public System.Web.Mvc.ActionResult ChangePagingStyle()
	{
		return ChangePagingStyle(EldeDexManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
	}
	

	/// <summary>
	/// Copies the stored ChangePagingStyle fields into Model and Model.SearchCriteria.Value, so
	/// both must be non-null before it runs. Each field is written as is, null included, so an
	/// argument left out of the request overwrites the earlier model value.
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
								
						Model.SearchCriteria.Value.UserDisplayName.Value = _changePagingStyleUserDisplayName;
								
						Model.SearchCriteria.Value.DocumentType.Value = _changePagingStyleDocumentType;
								
						Model.SearchCriteria.Value.DocumentReference.Value = _changePagingStyleDocumentReference;
								
						Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = _changePagingStyleDocumentUniqueIdentifier;
								
						Model.SearchCriteria.Value.LogDateFrom.Value = _changePagingStyleLogDateFrom;
								
						Model.SearchCriteria.Value.LogDateTo.Value = _changePagingStyleLogDateTo;
								
						Model.SearchCriteria.Value.ActionType.Value = _changePagingStyleActionType;
								
						Model.SearchCriteria.Value.ActionDescription.Value = _changePagingStyleActionDescription;
				}

	/// <summary>
	/// Accepts both GET and POST, so the same arguments can arrive from a query string or a posted
	/// form.
	/// </summary>
	[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
	public System.Web.Mvc.ActionResult ResultListGoToPage(Nullable<EldeDexManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, string userDisplayName, Nullable<DocumentTypeDataContract> documentType, string documentReference, string documentUniqueIdentifier, string logDateFrom, string logDateTo, Nullable<AlneDex.Services.Community.Contracts.Certificatekb.ActionTypeLoggingDataContract> actionType, string actionDescription)
	{
		// Every argument is kept in a field before any model work, because the bound-argument copy
		// reads the fields rather than the parameters.
		this._currentPerspective = perspective;
		this._resultListGoToPageAllWords2Search = allWords2Search;
		this._resultListGoToPagePageNumber = pageNumber;
		this._resultListGoToPageStartIdx = startIdx;
		this._resultListGoToPageEndIdx = endIdx;
		this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
		this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
		this._resultListGoToPageOrderParam = orderParam;
		this._resultListGoToPageSearchExecuted = searchExecuted;
		this._resultListGoToPageUserDisplayName = userDisplayName;
		this._resultListGoToPageDocumentType = documentType;
		this._resultListGoToPageDocumentReference = documentReference;
		this._resultListGoToPageDocumentUniqueIdentifier = documentUniqueIdentifier;
		// DateTime.TryParse uses the current culture and returns false for a null or unreadable
		// string. For example, "abc" stores null rather than throwing, so a bad date filter simply
		// drops out of the search.
		DateTime parsedLogDateFrom;
		if (DateTime.TryParse(logDateFrom, out parsedLogDateFrom))
		{
			this._resultListGoToPageLogDateFrom = parsedLogDateFrom;
		}
		else
		{
			this._resultListGoToPageLogDateFrom = null;
		}
		DateTime parsedLogDateTo;
		if (DateTime.TryParse(logDateTo, out parsedLogDateTo))
		{
			this._resultListGoToPageLogDateTo = parsedLogDateTo;
		}
		else
		{
			this._resultListGoToPageLogDateTo = null;
		}
		this._resultListGoToPageActionType = actionType;
		this._resultListGoToPageActionDescription = actionDescription;
		// With model storage on, an existing model is updated in place. The context URL is
		// refreshed afterwards so that it reflects the new arguments.
		if(ModelStorageEnabled)
		{
			
			ProcessResultListGoToPageBoundArguments();
			UpdateCurrentContextUrl();
		}
		
		// With storage off and no model, a new model is built. The delegate applies the bound
		// arguments during initialization, so the model never exists without them.
		if(!ModelStorageEnabled && Model == null)
		{
			if (!_currentPerspective.HasValue)
			{
				this._currentPerspective = perspective;
			}
			// Only this action sets AvoidCallingInitTransaction before InitializeModel;
			// SaveSearchAjax and ResetSearchAjax leave it unchanged.
			base.AvoidCallingInitTransaction = true;
			base.InitializeModel(false, delegate () {
				ProcessResultListGoToPageBoundArguments(); }, null, null);
			// The page name is set after initialization, from the screen label for ScreenCode with
			// the given default text.
			Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Authority Data Visualizer"));
		}
		// EmptyResult is what gets returned when an Ajax request fails the credit or before-action
		// check, since only non-Ajax requests replace it with a view.
		System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();

        // The credit check is keyed on the controller and action name.
        if (this.HasCreditsToPerformAction("EldeDexManagement.ResultListGoToPage"))
        {
            if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
	    {
	        // The Internal method produces the result. The after meta action then runs whatever
	        // that result is, unless an exception is thrown.
	        actionResult = ResultListGoToPageInternal();
	 	    
            this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                
			// Credit use is recorded only when IsActionSuccesful holds, under a key made from
			// ScreenCode plus the same controller and action name, with the controller and area
			// names passed alongside.
			if (this.IsActionSuccesful())
			{
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EldeDexManagement.ResultListGoToPage", "EldeDexManagement", "Community");
			}
        }
	    else
	    {
	        // The failure message is added for every request. Only non-Ajax requests also rebuild
	        // the screen elements and return the full view.
	        this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

            if (!this.Request.IsAjaxRequest())
            {
        		this.InitializeElements();
			    actionResult = this.View(this.ViewName, this.Model);
		    }
        }
        }
        else
        {
            // When credits are insufficient, the Internal method and both meta actions are skipped
            // entirely.
            this.AddCreditsInsufficientMessage();

            if (!this.Request.IsAjaxRequest())
            {
                this.InitializeElements();
			    actionResult = this.View(this.ViewName, this.Model);
            }
        }

		return actionResult;
	}

	/// <summary>
	/// Calls the full overload with the Default perspective and every search argument null, which
	/// clears all bound criteria when model storage writes them through.
	/// </summary>
	public System.Web.Mvc.ActionResult ResultListGoToPage()
	{
		return ResultListGoToPage(EldeDexManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
	}

	/// <summary>
	/// Same copy as for ChangePagingStyle, reading the ResultListGoToPage fields.
	/// Model.SearchCriteria.Value must already exist, and null fields clear the matching model
	/// values.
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
								
						Model.SearchCriteria.Value.UserDisplayName.Value = _resultListGoToPageUserDisplayName;
								
						Model.SearchCriteria.Value.DocumentType.Value = _resultListGoToPageDocumentType;
								
						Model.SearchCriteria.Value.DocumentReference.Value = _resultListGoToPageDocumentReference;
								
						Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = _resultListGoToPageDocumentUniqueIdentifier;
								
						Model.SearchCriteria.Value.LogDateFrom.Value = _resultListGoToPageLogDateFrom;
								
						Model.SearchCriteria.Value.LogDateTo.Value = _resultListGoToPageLogDateTo;
								
						Model.SearchCriteria.Value.ActionType.Value = _resultListGoToPageActionType;
								
						Model.SearchCriteria.Value.ActionDescription.Value = _resultListGoToPageActionDescription;
				}

	/// <summary>
	/// Takes only a perspective, so no search arguments are stored or copied. An existing model is
	/// left as it is for ResetSearchAjaxInternal to act on.
	/// </summary>
	[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
	public System.Web.Mvc.ActionResult ResetSearchAjax(Nullable<EldeDexManagementPerspectiveEnum> perspective)
	{
		this._currentPerspective = perspective;
		
		if(!ModelStorageEnabled && Model == null)
		{
			if (!_currentPerspective.HasValue)
			{
				this._currentPerspective = perspective;
			}
			// No bound-argument callback is passed, so a newly built model carries no request
			// values.
			base.InitializeModel(false, null, null, null);
			Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Authority Data Visualizer"));
		}
		System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();

        // Same credit, meta action and charge sequence as ResultListGoToPage, keyed on
        // "EldeDexManagement.ResetSearchAjax".
        if (this.HasCreditsToPerformAction("EldeDexManagement.ResetSearchAjax"))
        {
            if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
	    {
	        actionResult = ResetSearchAjaxInternal();
	 	    
            this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                
			if (this.IsActionSuccesful())
			{
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EldeDexManagement.ResetSearchAjax", "EldeDexManagement", "Community");
			}
        }
	    else
	    {
	        this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

            if (!this.Request.IsAjaxRequest())
            {
        		this.InitializeElements();
			    actionResult = this.View(this.ViewName, this.Model);
		    }
        }
        }
        else
        {
            this.AddCreditsInsufficientMessage();

            if (!this.Request.IsAjaxRequest())
            {
                this.InitializeElements();
			    actionResult = this.View(this.ViewName, this.Model);
            }
        }

		return actionResult;
	}

	/// <summary>
	/// Calls the full ResetSearchAjax overload with the Default perspective.
	/// </summary>
	public System.Web.Mvc.ActionResult ResetSearchAjax()
	{
		return ResetSearchAjax(EldeDexManagementPerspectiveEnum.Default);
	}

	/// <summary>
	/// Takes the same arguments as ResultListGoToPage plus popupModelKey, which is kept in its own
	/// field alongside the search criteria.
	/// </summary>
	[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
	public System.Web.Mvc.ActionResult SaveSearchAjax(Nullable<EldeDexManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<AlneDex.Services.Community.Contracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, string userDisplayName, Nullable<DocumentTypeDataContract> documentType, string documentReference, string documentUniqueIdentifier, string logDateFrom, string logDateTo, Nullable<AlneDex.Services.Community.Contracts.Certificatekb.ActionTypeLoggingDataContract> actionType, string actionDescription)
	{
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
		this._saveSearchAjaxUserDisplayName = userDisplayName;
		this._saveSearchAjaxDocumentType = documentType;
		this._saveSearchAjaxDocumentReference = documentReference;
		this._saveSearchAjaxDocumentUniqueIdentifier = documentUniqueIdentifier;
		// Parses the date strings the same way, so an unreadable or missing date becomes null
		// instead of failing model binding.
		DateTime parsedLogDateFrom;
		if (DateTime.TryParse(logDateFrom, out parsedLogDateFrom))
		{
			this._saveSearchAjaxLogDateFrom = parsedLogDateFrom;
		}
		else
		{
			this._saveSearchAjaxLogDateFrom = null;
		}
		DateTime parsedLogDateTo;
		if (DateTime.TryParse(logDateTo, out parsedLogDateTo))
		{
			this._saveSearchAjaxLogDateTo = parsedLogDateTo;
		}
		else
		{
			this._saveSearchAjaxLogDateTo = null;
		}
		this._saveSearchAjaxActionType = actionType;
		this._saveSearchAjaxActionDescription = actionDescription;
		// The same storage branch as ResultListGoToPage, using this action's own fields and
		// bound-argument routine.
		if(ModelStorageEnabled)
		{
			
			ProcessSaveSearchAjaxBoundArguments();
			UpdateCurrentContextUrl();
		}
		
		if(!ModelStorageEnabled && Model == null)
		{
			if (!_currentPerspective.HasValue)
			{
				this._currentPerspective = perspective;
			}
			// Unlike ResultListGoToPage, AvoidCallingInitTransaction is not set before
			// initializing here.
			base.InitializeModel(false, delegate () {
				ProcessSaveSearchAjaxBoundArguments(); }, null, null);
			Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Authority Data Visualizer"));
		}
		System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();

        // Credits are checked under this action's own key, so a user may be allowed to page
        // results but not to save a search.
        if (this.HasCreditsToPerformAction("EldeDexManagement.SaveSearchAjax"))
        {
            if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
	    {
	        actionResult = SaveSearchAjaxInternal();
	 	    
            this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                
			// Credit use is recorded only after a successful save, under the ScreenCode-prefixed
			// key.
			if (this.IsActionSuccesful())
			{
				Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EldeDexManagement.SaveSearchAjax", "EldeDexManagement", "Community");
			}
        }
	    else
	    {
	        this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

            if (!this.Request.IsAjaxRequest())
            {
        		this.InitializeElements();
			    actionResult = this.View(this.ViewName, this.Model);
		    }
        }
        }
        else
        {
            // Adds the insufficient-credits message. An Ajax caller then gets an empty result, and
            // any other caller gets the full view.
            this.AddCreditsInsufficientMessage();

            if (!this.Request.IsAjaxRequest())
            {
                this.InitializeElements();
			    actionResult = this.View(this.ViewName, this.Model);
            }
        }

		// Returns the Internal method's result, the view, or the initial EmptyResult, depending on
		// which branch ran.
		return actionResult;
	}
	}
}
