/*
 * Exposes two search actions for buyer dossier management and copies per-action argument fields
 * onto the controller's Model. Both actions pass the same gates: a credit check, then a
 * before-action meta action, then the internal implementation, then an after-action meta action,
 * with a credited view recorded only when the action reports success. If either gate fails, a
 * message is added and, for non-AJAX requests, the full view is rendered again after
 * InitializeElements; AJAX requests get an EmptyResult. SaveSearchAjax first stores its arguments
 * in fields and, when model storage is enabled, pushes them onto the Model before any gate runs.
 */
#region Using

using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;

using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;

using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
	{
		/// <summary>
		/// Writes each _resultListGoToPage field onto the matching Model or SearchCriteria value in
		/// a fixed order; there is no null check, so a null field goes to the setter as it is.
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
			// Unlike the operation id itself, its text is held on the Model directly and not
			// inside SearchCriteria.
			Model.BusinessOperationIdText.Value = _resultListGoToPageBusinessOperationIdText;
			Model.SearchCriteria.Value.ProcedureProfileType.Value = _resultListGoToPageProcedureProfileType;
			Model.SearchCriteria.Value.TotalReplies.Value = _resultListGoToPageTotalReplies;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _resultListGoToPageCreateDateTo;
			Model.SearchCriteria.Value.BaseState.Value = _resultListGoToPageBaseState;
			
		}
		
		/// <summary>
		/// The perspective is stored before any gate runs, so the checks and
		/// ResetSearchAjaxInternal all see it; result stays an EmptyResult when a gate fails on an
		/// AJAX request.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(BuyerDossierManagementPerspectiveEnum? perspective)
		{
			_currentPerspective = perspective;   
			ActionResult result = new EmptyResult();

			// The credit key has no ScreenCode prefix, while the credited view key below is
			// prefixed with ScreenCode.
			if (HasCreditsToPerformAction("BuyerDossierManagement.ResetSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = ResetSearchAjaxInternal();
					// The after-action meta action runs whenever the internal action ran, whether
					// or not it succeeded; only the crediting depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierManagement.ResetSearchAjax", "BuyerDossierManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					// Non-AJAX callers get the full view so the failure message can be shown;
					// InitializeElements must run before View so the page has its elements.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
            return result;
		}
		
        /// <summary>
        /// Parameterless overload that forwards to the main action with the Default perspective.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax(BuyerDossierManagementPerspectiveEnum.Default);
        }

		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(BuyerDossierManagementPerspectiveEnum? perspective,string popupModelKey,string allWords2Search,int? pageNumber,long? startIdx,long? endIdx,int? currentPagingStyle,bool? displayAdvancedParams,BuyerDossierSearchOrderParamDataContract? orderParam,bool? searchExecuted,string reference,string uniqueIdentifier,string name,string description,long? businessOperationId,string businessOperationIdText,string procedureProfileType,int? totalReplies,string createDateFrom,string createDateTo,BuyerDossierStateDataContract? baseState)
		{
			_currentPerspective = perspective;
			// popupModelKey is the only argument that ProcessSaveSearchAjaxBoundArguments does not
			// copy onto the Model.
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxReference = reference;
			_saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
			_saveSearchAjaxName = name;
			_saveSearchAjaxDescription = description;
			_saveSearchAjaxBusinessOperationId = businessOperationId;
			_saveSearchAjaxBusinessOperationIdText = businessOperationIdText;
			_saveSearchAjaxProcedureProfileType = procedureProfileType;
			_saveSearchAjaxTotalReplies = totalReplies;   
			// TryParse uses the current culture and returns false for null, empty or unreadable
			// text, so an input such as "abc" or a missing value yields a null date rather than an
			// exception.
			if (DateTime.TryParse(createDateFrom, out DateTime createDateFromParsed))
			{
				_saveSearchAjaxCreateDateFrom = createDateFromParsed;
			}
			else
			{
				_saveSearchAjaxCreateDateFrom = null;
			}   
			if (DateTime.TryParse(createDateTo, out DateTime createDateToParsed))
			{
				_saveSearchAjaxCreateDateTo = createDateToParsed;
			}
			else
			{
				_saveSearchAjaxCreateDateTo = null;
			}
			_saveSearchAjaxBaseState = baseState;
			
			// Only with model storage enabled are the fields copied onto the Model;
			// UpdateCurrentContextUrl runs after the copy, so it sees the Model already holding
			// the new values.
			if (ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();

			// The credit check comes after the Model update, so with storage enabled the new
			// criteria are already on the Model even when credits are insufficient.
			if (HasCreditsToPerformAction("BuyerDossierManagement.SaveSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = SaveSearchAjaxInternal();
					ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierManagement.SaveSearchAjax", "BuyerDossierManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
            return result;
		}
		
        /// <summary>
        /// Passes the Default perspective and null for all 20 remaining arguments, so both dates
        /// become null; with storage enabled every copied criterion on the Model is set to null.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return SaveSearchAjax(BuyerDossierManagementPerspectiveEnum.Default,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null);
        }

        /// <summary>
        /// Same mapping as the go-to-page copy, fed from the _saveSearchAjax fields; the two dates
        /// arrive here already parsed into nullable DateTime values.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _saveSearchAjaxUniqueIdentifier;
			Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
			Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
			Model.SearchCriteria.Value.BusinessOperationId.Value = _saveSearchAjaxBusinessOperationId;
			Model.BusinessOperationIdText.Value = _saveSearchAjaxBusinessOperationIdText;
			Model.SearchCriteria.Value.ProcedureProfileType.Value = _saveSearchAjaxProcedureProfileType;
			Model.SearchCriteria.Value.TotalReplies.Value = _saveSearchAjaxTotalReplies;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
			Model.SearchCriteria.Value.BaseState.Value = _saveSearchAjaxBaseState;
			
		}
	}
}
