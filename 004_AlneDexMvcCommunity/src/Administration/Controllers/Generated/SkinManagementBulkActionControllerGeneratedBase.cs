/*
 * Binds the search, paging and filter values of a bulk-action search screen from requests, and
 * runs each action through one shared gate. Each action first copies its arguments into its own
 * fields. Actions that carry criteria then, when model storage is enabled, push those fields onto
 * the model and refresh the context URL. The gate is a credit check, a before-action hook, the
 * matching Internal method and an after-action hook, with a view credit charged only on success.
 * If the credit check or the before hook fails, non-Ajax requests get the view re-rendered and
 * Ajax requests get an empty result.
 */
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using System;



namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class SkinManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionModel>
	{
		// Add non-generated code to this function in the partial class if needed
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Every assignment is unconditional, so a null field clears the model value rather
			// than keeping the old one. SearchCriteria.Value must already be set, or this line
			// throws a NullReferenceException.
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			// Paging and display state sit on the model itself, not on SearchCriteria, so they are
			// stored apart from the criteria sent for the search.
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Code.Value = _changePagingStyleCode;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
			Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
			Model.SearchCriteria.Value.CompanyId.Value = _changePagingStyleCompanyId;
			// The display text for the company sits beside the criteria, while the id itself goes
			// into SearchCriteria above.
			Model.CompanyIdText.Value = _changePagingStyleCompanyIdText;
			Model.SearchCriteria.Value.MarketId.Value = _changePagingStyleMarketId;
			Model.MarketIdText.Value = _changePagingStyleMarketIdText;
			Model.SearchCriteria.Value.PortalName.Value = _changePagingStylePortalName;
		}

		/// <summary>
		/// Accepts GET and POST, so the target page and the full criteria can come from a link or
		/// from a form.
		/// </summary>
		[
			 AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post),
		]
		public ActionResult ResultListGoToPage(

			Nullable<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionPerspectiveEnum> perspective
			,Nullable<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionInitActionEnum> currentInitAction
			,string allWords2Search
			,Nullable<int> pageNumber
			,Nullable<long> startIdx
			,Nullable<long> endIdx
			,Nullable<int> currentPagingStyle
			,Nullable<bool> displayAdvancedParams
			,Nullable<AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract> orderParam
			,Nullable<bool> searchExecuted
			,string code
			,string name
			,string description
			,Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state
			,Nullable<long> companyId
			,string companyIdText
			,Nullable<long> marketId
			,string marketIdText
			,string portalName			
			)
		{
			// Every argument is kept in a field before any check runs, so later steps read these
			// fields rather than the raw parameters. Any parameter missing from the request binds
			// as null and is stored as null.
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageCode = code;
			_resultListGoToPageName = name;
			_resultListGoToPageDescription = description;
			_resultListGoToPageState = state;
			_resultListGoToPageCompanyId = companyId;
			_resultListGoToPageCompanyIdText = companyIdText;
			_resultListGoToPageMarketId = marketId;
			_resultListGoToPageMarketIdText = marketIdText;
			_resultListGoToPagePortalName = portalName;
			
						
			// The arguments reach the model only when storage is enabled. Otherwise the model
			// keeps whatever state it already had.
			if (ModelStorageEnabled)
			{
				//Storing values
				ProcessResultListGoToPageBoundArguments();
				// The context URL is refreshed only after the model holds the new values.
				UpdateCurrentContextUrl();
			}

			// This result is returned unchanged for an Ajax request whose credit check or before
			// hook fails, so the client gets an empty body.
			ActionResult response = new EmptyResult(); 
			
			// The credit key is the controller and action name without the screen code. The charge
			// below adds the screen code in front, so a ScreenCode of "S" is charged as
			// "S.SkinManagementBulkAction.ResultListGoToPage".
			if (HasCreditsToPerformAction("SkinManagementBulkAction.ResultListGoToPage"))
			{
				if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					// The after hook runs once the Internal result is built, even if the action
					// did not succeed.
					response = ResultListGoToPageInternal();
					ExecuteAfterActionMetaAction("ResultListGoToPage");
			
					// Credits are charged only when the action succeeded, so a failed action only
					// needs enough credits to pass the check.
					if (IsActionSuccesful())
					{
						//Subtract credits for view action
						CreditManagementHelper.CreditViewAction(this,ScreenCode + ".SkinManagementBulkAction.ResultListGoToPage", "SkinManagementBulkAction", "Community");


					}
				}
				else
				{

					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

					// Non-Ajax requests need a full page, so the elements are set up again and the
					// current model is rendered with the message just added.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						response = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Neither hook nor the Internal method runs without enough credits.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					response = View(ViewName, Model);
				}
			}

			return response;
		}


		// Add non-generated code to this function in the partial class if needed
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// Maps the values in the same way as the paging-style method above. Text, id and index
			// values go into SearchCriteria, while page number, paging style, panel flag, executed
			// flag and the two display texts go onto the model.
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.Code.Value = _resultListGoToPageCode;
			Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
			Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
			Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
			Model.SearchCriteria.Value.CompanyId.Value = _resultListGoToPageCompanyId;
			Model.CompanyIdText.Value = _resultListGoToPageCompanyIdText;
			Model.SearchCriteria.Value.MarketId.Value = _resultListGoToPageMarketId;
			Model.MarketIdText.Value = _resultListGoToPageMarketIdText;
			Model.SearchCriteria.Value.PortalName.Value = _resultListGoToPagePortalName;
		}

		/// <summary>
		/// Only the perspective is bound here, so no model storage or URL update happens before the
		/// gate.
		/// </summary>
		[
			 AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post),
		]
		public ActionResult ResetSearchAjax(

			Nullable<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionPerspectiveEnum> perspective
			,Nullable<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionInitActionEnum> currentInitAction			
			)
		{
			_currentPerspective = perspective;
			
						

			// Any failure on an Ajax call ends with this empty result, and on a non-Ajax call with
			// the re-rendered view.
			ActionResult response = new EmptyResult(); 
			
			// Charged and gated like the other actions, under the key for this action.
			if (HasCreditsToPerformAction("SkinManagementBulkAction.ResetSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					// Any reset of the criteria is left to the Internal method, since this action
					// binds none of them.
					response = ResetSearchAjaxInternal();
					ExecuteAfterActionMetaAction("ResetSearchAjax");
			
					if (IsActionSuccesful())
					{
						//Subtract credits for view action
						CreditManagementHelper.CreditViewAction(this,ScreenCode + ".SkinManagementBulkAction.ResetSearchAjax", "SkinManagementBulkAction", "Community");


					}
				}
				else
				{

					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						response = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					response = View(ViewName, Model);
				}
			}

			return response;
		}


		/// <summary>
		/// Takes the same criteria as the go-to-page action plus a popup model key, so the saved
		/// search reflects the current screen state.
		/// </summary>
		[
			 AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post),
		]
		public ActionResult SaveSearchAjax(

			Nullable<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionPerspectiveEnum> perspective
			,Nullable<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionInitActionEnum> currentInitAction
			,string popupModelKey
			,string allWords2Search
			,Nullable<int> pageNumber
			,Nullable<long> startIdx
			,Nullable<long> endIdx
			,Nullable<int> currentPagingStyle
			,Nullable<bool> displayAdvancedParams
			,Nullable<AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract> orderParam
			,Nullable<bool> searchExecuted
			,string code
			,string name
			,string description
			,Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state
			,Nullable<long> companyId
			,string companyIdText
			,Nullable<long> marketId
			,string marketIdText
			,string portalName			
			)
		{
			_currentPerspective = perspective;
			// The popup model key is kept in its own field like the criteria, to be read by the
			// methods that run after this one.
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxCode = code;
			_saveSearchAjaxName = name;
			_saveSearchAjaxDescription = description;
			_saveSearchAjaxState = state;
			_saveSearchAjaxCompanyId = companyId;
			_saveSearchAjaxCompanyIdText = companyIdText;
			_saveSearchAjaxMarketId = marketId;
			_saveSearchAjaxMarketIdText = marketIdText;
			_saveSearchAjaxPortalName = portalName;
			
						
			// As in the go-to-page action, the stored values reach the model and URL only when
			// storage is enabled, before any credit check.
			if (ModelStorageEnabled)
			{
				//Storing values
				ProcessSaveSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult response = new EmptyResult(); 
			
			// The pattern repeats: check credits, run the before hook, then run the Internal
			// method.
			if (HasCreditsToPerformAction("SkinManagementBulkAction.SaveSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					response = SaveSearchAjaxInternal();
					ExecuteAfterActionMetaAction("SaveSearchAjax");
			
					// The view credit is charged only after a successful save, under the
					// screen-code-prefixed key.
					if (IsActionSuccesful())
					{
						//Subtract credits for view action
						CreditManagementHelper.CreditViewAction(this,ScreenCode + ".SkinManagementBulkAction.SaveSearchAjax", "SkinManagementBulkAction", "Community");


					}
				}
				else
				{

					// The message is recorded for both request kinds, but only the non-Ajax branch
					// below renders it in a view.
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						response = View(ViewName, Model);
					}
				}
			}
			else
			{
				// An Ajax save that lacks credits returns the empty result with this message
				// recorded.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					response = View(ViewName, Model);
				}
			}

			// Returns either the Internal result, the re-rendered view, or the empty result set at
			// the start.
			return response;
		}

	}
}
