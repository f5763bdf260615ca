/*
 * Handles paging and search-reset requests for the buyer dossier bulk-action screen.
 * ResultListGoToPage first copies its request arguments into private fields. Only when model
 * storage is enabled does ProcessResultListGoToPageBoundArguments write those fields onto the
 * Model, after which the current context URL is refreshed. Both actions then pass through the same
 * chain: a credit check, a before-action meta action, the internal handler, the after-action meta
 * action and, on success, credit accounting. If the credit check or the before-action step fails,
 * a non-Ajax request re-renders the view with a message, while an Ajax request gets an empty
 * result.
 */
#region Using declarations

using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Objects;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.ComponentModel.DataAnnotations;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Translator.Services.Contracts.Managers;

using AlneDex.BLTemplate.Services.Contracts.Managers;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel> 
	{
		#region BoundArguments ChangePagingStyle

		/// <summary>
		/// Writes the _changePagingStyle fields onto the Model. Paging and display state (page
		/// number, paging style, advanced-parameter flag, search-executed flag) goes on the Model
		/// itself, and the filter and range values go under SearchCriteria. Being virtual, it can
		/// be overridden to change which values reach the model.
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
			Model.SearchCriteria.Value.Reference.Value = _changePagingStyleReference;
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _changePagingStyleUniqueIdentifier;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
			Model.SearchCriteria.Value.BusinessOperationId.Value = _changePagingStyleBusinessOperationId;
			// Unlike the BusinessOperationId value on the line above, this text value lives on the
			// Model rather than in SearchCriteria.
			Model.BusinessOperationIdText.Value = _changePagingStyleBusinessOperationIdText;
			Model.SearchCriteria.Value.ProcedureProfileType.Value = _changePagingStyleProcedureProfileType;
			Model.SearchCriteria.Value.TotalReplies.Value = _changePagingStyleTotalReplies;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
			Model.SearchCriteria.Value.BaseState.Value = _changePagingStyleBaseState;
		}
		#endregion
		#region BoundArguments ResultListGoToPage

		/// <summary>
		/// Same mapping as the ChangePagingStyle version, but it reads the _resultListGoToPage
		/// fields. ResultListGoToPage assigns those fields before calling this method, so the model
		/// receives the values of the current request.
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
			Model.SearchCriteria.Value.Reference.Value = _resultListGoToPageReference;
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _resultListGoToPageUniqueIdentifier;
			Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
			Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
			Model.SearchCriteria.Value.BusinessOperationId.Value = _resultListGoToPageBusinessOperationId;
			Model.BusinessOperationIdText.Value = _resultListGoToPageBusinessOperationIdText;
			Model.SearchCriteria.Value.ProcedureProfileType.Value = _resultListGoToPageProcedureProfileType;
			Model.SearchCriteria.Value.TotalReplies.Value = _resultListGoToPageTotalReplies;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _resultListGoToPageCreateDateTo;
			Model.SearchCriteria.Value.BaseState.Value = _resultListGoToPageBaseState;
		}

		/// <summary>
		/// Accepts both GET and POST. Every value type is nullable, so an argument missing from the
		/// request binds as null and ends up as null on the model.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage( BuyerDossierManagementBulkActionPerspectiveEnum? perspective,  string allWords2Search,  int? pageNumber,  long? startIdx,  long? endIdx,  int? currentPagingStyle,  bool? displayAdvancedParams,  AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierSearchOrderParamDataContract? orderParam,  bool? searchExecuted,  string reference,  string uniqueIdentifier,  string name,  string description,  long? businessOperationId,  string businessOperationIdText,  string procedureProfileType,  int? totalReplies,  string createDateFrom,  string createDateTo,  AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract? baseState) 
		{
			// Stores the requested perspective so later steps of the same request can read it.
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageReference = reference;
			_resultListGoToPageUniqueIdentifier = uniqueIdentifier;
			_resultListGoToPageName = name;
			_resultListGoToPageDescription = description;
			_resultListGoToPageBusinessOperationId = businessOperationId;
			_resultListGoToPageBusinessOperationIdText = businessOperationIdText;
			_resultListGoToPageProcedureProfileType = procedureProfileType;
			_resultListGoToPageTotalReplies = totalReplies;
			{
				// The date arrives as a string and is parsed with DateTime.TryParse using the
				// current culture. A null, empty or unparseable value such as "abc" becomes null
				// instead of causing a binding error.
				DateTime tempCreateDateFrom;
				if (DateTime.TryParse(createDateFrom, out tempCreateDateFrom))
				{
					_resultListGoToPageCreateDateFrom = tempCreateDateFrom;
				}
				else
				{
					_resultListGoToPageCreateDateFrom = null;
				}
			}

			{
				// Same parsing rule as for createDateFrom. The two dates are parsed independently,
				// so one can be null while the other is set.
				DateTime tempCreateDateTo;
				if (DateTime.TryParse(createDateTo, out tempCreateDateTo))
				{
					_resultListGoToPageCreateDateTo = tempCreateDateTo;
				}
				else
				{
					_resultListGoToPageCreateDateTo = null;
				}
			}

			_resultListGoToPageBaseState = baseState;

			// When model storage is disabled, the fields are still assigned but are not applied to
			// the Model or the context URL here.
			if (ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				UpdateCurrentContextUrl();
			}
			// Stays an EmptyResult when a check fails on an Ajax request, because only the
			// non-Ajax branches replace it with a view.
			ActionResult actionResult = new EmptyResult();
			// The credit key is the screen name plus the action name. A failed check skips the
			// before-action meta action and the handler entirely.
			if (!HasCreditsToPerformAction("BuyerDossierManagementBulkAction.ResultListGoToPage")) 
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					// InitializeElements runs before the view is built, so the re-rendered page
					// has its elements set up alongside the message.
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			else if (ExecuteBeforeActionMetaAction( "ResultListGoToPage" )) 
			{
				// ExecuteAfterActionMetaAction runs whatever the handler returned. The credit
				// accounting on the next line happens only if IsActionSuccesful reports success.
				actionResult = ResultListGoToPageInternal();
				ExecuteAfterActionMetaAction("ResultListGoToPage");
				// The credited key is prefixed with ScreenCode, unlike the unprefixed key used in
				// the credit check. The empty-string concatenation makes the whole expression a
				// string.
				if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ""+ ScreenCode +".BuyerDossierManagementBulkAction.ResultListGoToPage", "BuyerDossierManagementBulkAction", "BusinessLine");}
			}
			else 
			{
				// Reached when the before-action meta action returns false; the handler and
				// after-action step are then not run.
				AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		#endregion

		/// <summary>
		/// Takes only the perspective, so there are no bound arguments to store and no
		/// model-storage step before the checks.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(BuyerDossierManagementBulkActionPerspectiveEnum? perspective ) 
		{
			_currentPerspective = perspective;
			ActionResult actionResult = new EmptyResult();
			if (!HasCreditsToPerformAction("BuyerDossierManagementBulkAction.ResetSearchAjax")) 
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			else if (ExecuteBeforeActionMetaAction( "ResetSearchAjax" )) 
			{
				// ResetSearchAjaxInternal supplies the result. Credit and meta-action handling
				// follow the same order as in ResultListGoToPage.
				actionResult = ResetSearchAjaxInternal();
				ExecuteAfterActionMetaAction("ResetSearchAjax");
				if (IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, ""+ ScreenCode +".BuyerDossierManagementBulkAction.ResetSearchAjax", "BuyerDossierManagementBulkAction", "BusinessLine");}
			}
			else 
			{
				// As in ResultListGoToPage, an Ajax caller gets only the empty result here, while
				// other callers get the view with the failure message.
				AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
	}
}
