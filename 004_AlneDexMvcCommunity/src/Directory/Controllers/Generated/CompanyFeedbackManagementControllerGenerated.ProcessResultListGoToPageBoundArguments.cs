/*
 * Two POST actions for the company feedback search screen, plus the end of the paging update
 * method. SaveSearchAjax first copies its request arguments into private fields. A
 * ProcessXBoundArguments method then writes those fields into Model's search criteria and display
 * state. With model storage enabled that copy runs at once; otherwise, when no Model exists yet,
 * it is handed to InitializeModel as a callback. Both actions then check credits and a
 * before-action hook and run their Internal method. On a failed check, non-Ajax requests get the
 * full view and Ajax requests get an empty response.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Directory.Models;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	///<summary>Controller for handling context Company feedback management</summary>
	public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
	{

	///<summary>Procedural model update of CompanyFeedbackManagementController.ResultListGoToPage model logic segment</summary>
	protected virtual void ProcessResultListGoToPageBoundArguments()
	{
                // Writes every captured paging argument into the model, splitting them between
                // SearchCriteria and Model's own properties. A field that arrived as null is
                // assigned as null rather than keeping the previous criterion value.
                Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
                Model.PageNumber.Value = _resultListGoToPagePageNumber;
                Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
                Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
                Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
                Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
                Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
                Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
                Model.SearchCriteria.Value.CompanyAuthorCode.Value = _resultListGoToPageCompanyAuthorCode;
                Model.CompanyAuthorCodeText.Value = _resultListGoToPageCompanyAuthorCodeText;
                Model.SearchCriteria.Value.SelectedCompany.Value = _resultListGoToPageSelectedCompany;
                Model.SelectedCompanyText.Value = _resultListGoToPageSelectedCompanyText;
                Model.SearchCriteria.Value.ActNumber.Value = _resultListGoToPageActNumber;
                Model.SearchCriteria.Value.ProcedureRequest.Value = _resultListGoToPageProcedureRequest;
                Model.SearchCriteria.Value.ProcurementContract.Value = _resultListGoToPageProcurementContract;
                Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
                Model.SearchCriteria.Value.Type.Value = _resultListGoToPageType;
                Model.SearchCriteria.Value.IssueDateFrom.Value = _resultListGoToPageIssueDateFrom;
                Model.SearchCriteria.Value.IssueDateTo.Value = _resultListGoToPageIssueDateTo;
                Model.SearchCriteria.Value.ValidUntilDateFrom.Value = _resultListGoToPageValidUntilDateFrom;
                Model.SearchCriteria.Value.ValidUntilDateTo.Value = _resultListGoToPageValidUntilDateTo;
        }

/// <Para name="R2">Action name: ResetSearchAjax, transition: [Ajax:True][Type:Model/Query/Read][Creates NEW instance:False]</para>
#region ResetSearchAjax
	[AcceptVerbs(HttpVerbs.Post)]
	public ActionResult ResetSearchAjax(CompanyFeedbackManagementPerspectiveEnum? perspective)
	{
		// Stored before any other step, so the rest of this request reads the requested
		// perspective.
		_currentPerspective = perspective;
		// The model is built here only when storage is off and none exists yet. No argument
		// callback is passed, so the new model receives no bound search values from this action.
		if(!ModelStorageEnabled && Model == null) // Model was not initialized
		{
			if(!_currentPerspective.HasValue) 
				_currentPerspective = perspective;

			 InitializeModel();

			 // Sets the page name the view shows, taken from the screen label lookup for
			 // ScreenCode.
			 Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Feedback Management"));
		}


		// Stays an EmptyResult when an Ajax request fails the credit or before-action check,
		// because only non-Ajax requests replace it with the view.
		ActionResult _actionResult = new EmptyResult();

		// The check uses a key without the ScreenCode prefix, while the credit recorded on success
		// is prefixed with ScreenCode.
		if (HasCreditsToPerformAction("CompanyFeedbackManagement.ResetSearchAjax"))
		{
			if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
			{
				_actionResult = ResetSearchAjaxInternal();
				
				// The after-action hook runs whatever the Internal result was; the view credit is
				// recorded only when IsActionSuccesful reports success.
				ExecuteAfterActionMetaAction("ResetSearchAjax");

				if(IsActionSuccesful())
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyFeedbackManagement.ResetSearchAjax", "CompanyFeedbackManagement", "Community");
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
				if(!HttpContext.Request.IsAjaxRequest())
				{
					// Elements are set up before rendering so that the full view can be built from
					// Model.
					InitializeElements();
					_actionResult = View(ViewName, Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			if(!HttpContext.Request.IsAjaxRequest())
			{
				InitializeElements();
				_actionResult = View(ViewName, Model);
			}
		}

		return _actionResult;
	}

		/// <summary>
		/// Calls the main overload with the Default perspective.
		/// </summary>
		public ActionResult ResetSearchAjax()
	{
		return ResetSearchAjax(CompanyFeedbackManagementPerspectiveEnum.Default);
	}
#endregion


/// <Para name="R2">Action name: SaveSearchAjax, transition: [Ajax:True][Type:Model/Query/Read][Creates NEW instance:False]</para>
#region SaveSearchAjax
	[AcceptVerbs(HttpVerbs.Post)]
	public ActionResult SaveSearchAjax(CompanyFeedbackManagementPerspectiveEnum? perspective, System.String popupModelKey, System.String allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<System.Boolean> displayAdvancedParams, Nullable<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSearchOrderParamDataContract> orderParam, Nullable<System.Boolean> searchExecuted, System.String companyAuthorCode, System.String companyAuthorCodeText, System.String selectedCompany, System.String selectedCompanyText, System.String actNumber, System.String procedureRequest, System.String procurementContract, Nullable<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract> state, Nullable<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract> type, System.String issueDateFrom, System.String issueDateTo, System.String validUntilDateFrom, System.String validUntilDateTo)
	{
		_currentPerspective = perspective;
		// Arguments are held in fields because ProcessSaveSearchAjaxBoundArguments takes no
		// parameters and may run later, inside InitializeModel, as a callback.
		_saveSearchAjaxPopupModelKey = popupModelKey;
		_saveSearchAjaxAllWords2Search = allWords2Search;
		_saveSearchAjaxPageNumber = pageNumber;
		_saveSearchAjaxStartIdx = startIdx;
		_saveSearchAjaxEndIdx = endIdx;
		_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
		_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
		_saveSearchAjaxOrderParam = orderParam;
		_saveSearchAjaxSearchExecuted = searchExecuted;
		_saveSearchAjaxCompanyAuthorCode = companyAuthorCode;
		_saveSearchAjaxCompanyAuthorCodeText = companyAuthorCodeText;
		_saveSearchAjaxSelectedCompany = selectedCompany;
		_saveSearchAjaxSelectedCompanyText = selectedCompanyText;
		_saveSearchAjaxActNumber = actNumber;
		_saveSearchAjaxProcedureRequest = procedureRequest;
		_saveSearchAjaxProcurementContract = procurementContract;
		_saveSearchAjaxState = state;
		_saveSearchAjaxType = type;
		// Each date string goes through DateTime.TryParse with the current culture. Null, empty or
		// unparsable text such as "abc" yields a null date instead of an error.
		DateTime _saveSearchAjaxIssueDateFromTempDateTime;
		if (DateTime.TryParse(issueDateFrom, out _saveSearchAjaxIssueDateFromTempDateTime))
			_saveSearchAjaxIssueDateFrom = _saveSearchAjaxIssueDateFromTempDateTime;
		else
			_saveSearchAjaxIssueDateFrom = null;
		DateTime _saveSearchAjaxIssueDateToTempDateTime;
		if (DateTime.TryParse(issueDateTo, out _saveSearchAjaxIssueDateToTempDateTime))
			_saveSearchAjaxIssueDateTo = _saveSearchAjaxIssueDateToTempDateTime;
		else
			_saveSearchAjaxIssueDateTo = null;
		DateTime _saveSearchAjaxValidUntilDateFromTempDateTime;
		if (DateTime.TryParse(validUntilDateFrom, out _saveSearchAjaxValidUntilDateFromTempDateTime))
			_saveSearchAjaxValidUntilDateFrom = _saveSearchAjaxValidUntilDateFromTempDateTime;
		else
			_saveSearchAjaxValidUntilDateFrom = null;
		DateTime _saveSearchAjaxValidUntilDateToTempDateTime;
		if (DateTime.TryParse(validUntilDateTo, out _saveSearchAjaxValidUntilDateToTempDateTime))
			_saveSearchAjaxValidUntilDateTo = _saveSearchAjaxValidUntilDateToTempDateTime;
		else
			_saveSearchAjaxValidUntilDateTo = null;


		// With storage enabled, the arguments are applied to the current model right away, and the
		// context URL is refreshed afterwards.
		if (ModelStorageEnabled)
		{
			ProcessSaveSearchAjaxBoundArguments();
			UpdateCurrentContextUrl();
		}


		// If storage is off but a Model already exists, neither this branch nor the one above
		// applies the bound arguments.
		if(!ModelStorageEnabled && Model == null) // Model was not initialized
		{
			if(!_currentPerspective.HasValue) 
				_currentPerspective = perspective;

			 // The bound-argument method is passed as a callback, so the captured values reach the
			 // model as part of its initialization.
			 InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);

			 Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Feedback Management"));
		}


		ActionResult _actionResult = new EmptyResult();

		// Same flow as ResetSearchAjax: credit check, then the before hook, the Internal call, the
		// after hook and, on success, the credit record.
		if (HasCreditsToPerformAction("CompanyFeedbackManagement.SaveSearchAjax"))
		{
			if(ExecuteBeforeActionMetaAction("SaveSearchAjax"))
			{
				_actionResult = SaveSearchAjaxInternal();
				
				ExecuteAfterActionMetaAction("SaveSearchAjax");

				if(IsActionSuccesful())
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyFeedbackManagement.SaveSearchAjax", "CompanyFeedbackManagement", "Community");
			}
			else
			{
				// The failure message is added in both the Ajax and the non-Ajax case; only the
				// non-Ajax case renders the view.
				AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
				if(!HttpContext.Request.IsAjaxRequest())
				{
					InitializeElements();
					_actionResult = View(ViewName, Model);
				}
			}
		}
		else
		{
			// A credit shortfall adds its message, and the result depends on the request type as
			// in the branch above.
			AddCreditsInsufficientMessage();
			if(!HttpContext.Request.IsAjaxRequest())
			{
				InitializeElements();
				_actionResult = View(ViewName, Model);
			}
		}

		return _actionResult;

	}

		public ActionResult SaveSearchAjax()
	{
		// Passes the Default perspective and 22 nulls. The four null date strings fail TryParse
		// and become null, so every captured field is null.
		return SaveSearchAjax(CompanyFeedbackManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
	}

	///<summary>Procedural model update of CompanyFeedbackManagementController.SaveSearchAjax model logic segment</summary>
	protected virtual void ProcessSaveSearchAjaxBoundArguments()
	{
                // Text, paging, ordering, state, type and date values go into SearchCriteria. Page
                // number, paging style, the advanced-params and search-executed flags and the two
                // display texts go onto Model directly. popupModelKey is not applied here.
                Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
                Model.PageNumber.Value = _saveSearchAjaxPageNumber;
                Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
                Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
                Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
                Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
                Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
                Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
                Model.SearchCriteria.Value.CompanyAuthorCode.Value = _saveSearchAjaxCompanyAuthorCode;
                Model.CompanyAuthorCodeText.Value = _saveSearchAjaxCompanyAuthorCodeText;
                Model.SearchCriteria.Value.SelectedCompany.Value = _saveSearchAjaxSelectedCompany;
                Model.SelectedCompanyText.Value = _saveSearchAjaxSelectedCompanyText;
                Model.SearchCriteria.Value.ActNumber.Value = _saveSearchAjaxActNumber;
                Model.SearchCriteria.Value.ProcedureRequest.Value = _saveSearchAjaxProcedureRequest;
                Model.SearchCriteria.Value.ProcurementContract.Value = _saveSearchAjaxProcurementContract;
                Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
                Model.SearchCriteria.Value.Type.Value = _saveSearchAjaxType;
                // These date fields hold the TryParse results, so an unparsed date string arrives
                // here as null.
                Model.SearchCriteria.Value.IssueDateFrom.Value = _saveSearchAjaxIssueDateFrom;
                Model.SearchCriteria.Value.IssueDateTo.Value = _saveSearchAjaxIssueDateTo;
                Model.SearchCriteria.Value.ValidUntilDateFrom.Value = _saveSearchAjaxValidUntilDateFrom;
                Model.SearchCriteria.Value.ValidUntilDateTo.Value = _saveSearchAjaxValidUntilDateTo;
        }
#endregion

	}
}
