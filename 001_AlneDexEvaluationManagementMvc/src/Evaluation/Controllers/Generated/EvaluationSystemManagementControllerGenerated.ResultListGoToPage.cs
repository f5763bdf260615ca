using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Url;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Validations;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.EvaluationManagement.Services.Contracts.Common;
using AlneDex.EvaluationManagement.Services.Contracts.Common.Proxy;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.Proxy;
using AlneDex.EvaluationManagement.Services.Contracts.Management;
using AlneDex.EvaluationManagement.Services.Contracts.Management.Proxy;
using AlneDex.Services.Marketplace.Contracts.Common.Proxy;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Validations;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.ProcessCenter;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Proxy;
using AlneDex.Services.Marketplace.Contracts.Common.Proxy;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Repositories;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
   public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel> {

#region Actions
		/// <summary>
		/// Handler for the ResultListGoToPage ActionLink
		/// </summary>
		
		/// <param name='perspective'>The perspective argument, not bound to any screen element</param>
		/// <param name='allWords2Search'>The allWords2Search argument, not bound to any screen element</param>
		/// <param name='pageNumber'>The pageNumber argument, not bound to any screen element</param>
		/// <param name='startIdx'>The startIdx argument, not bound to any screen element</param>
		/// <param name='endIdx'>The endIdx argument, not bound to any screen element</param>
		/// <param name='currentPagingStyle'>The currentPagingStyle argument, not bound to any screen element</param>
		/// <param name='displayAdvancedParams'>The displayAdvancedParams argument, not bound to any screen element</param>
		/// <param name='orderParam'>The orderParam argument, not bound to any screen element</param>
		/// <param name='searchExecuted'>The searchExecuted argument, not bound to any screen element</param>
		/// <param name='templateName'>The templateName argument, not bound to any screen element</param>
		/// <param name='description'>The description argument, not bound to any screen element</param>
		/// <param name='templateSharingType'>The templateSharingType argument, not bound to any screen element</param>
		/// <param name='associatedMarketCode'>The associatedMarketCode argument, not bound to any screen element</param>
		/// <param name='state'>The state argument, not bound to any screen element</param>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(EvaluationSystemManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EvaluationSystemSearchOrderParamDataContract? orderParam, bool? searchExecuted, string templateName, string description, TemplateSharingTypeDataContract? templateSharingType, string associatedMarketCode, BaseStateDataContract? state) {
			
			_currentPerspective = perspective;
			
			_resultListGoToPageAllWords2Search = allWords2Search;
			
			_resultListGoToPagePageNumber = pageNumber;
			
			_resultListGoToPageStartIdx = startIdx;
			
			_resultListGoToPageEndIdx = endIdx;
			
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			
			_resultListGoToPageOrderParam = orderParam;
			
			_resultListGoToPageSearchExecuted = searchExecuted;
			
			_resultListGoToPageTemplateName = templateName;
			
			_resultListGoToPageDescription = description;
			
			_resultListGoToPageTemplateSharingType = templateSharingType;
			
			_resultListGoToPageAssociatedMarketCode = associatedMarketCode;
			
			_resultListGoToPageState = state;
			
			// The request values are written into the stored model only when model storage is
			// enabled. Otherwise they remain solely in the per-action fields set above, for the
			// Internal method to read.
			if (ModelStorageEnabled) {
				ProcessResultListGoToPageBoundArguments();
			}
			
			// This runs after the arguments are copied into the model, so the recorded context URL
			// reflects the page, criteria and ordering of this request.
			if (ModelStorageEnabled) {
				UpdateCurrentContextUrl();
			}
			// Stays empty unless a branch below replaces it. An AJAX caller that is refused
			// credits or fails the before-action step therefore gets an empty response, and only
			// the message added to the controller reports the reason.
			ActionResult result = new EmptyResult();
            // The credit check uses the key "EvaluationSystemManagement.ResultListGoToPage", but a
            // successful action is recorded with ScreenCode prepended to that key. Keep both
            // strings in step with the action name if it is renamed.
            if (HasCreditsToPerformAction("EvaluationSystemManagement.ResultListGoToPage")) {
            
				if (ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
					result = ResultListGoToPageInternal();
					ExecuteAfterActionMetaAction("ResultListGoToPage");
					// A successful action is recorded only when IsActionSuccesful reports success
					// after the after-action step. A failing or rejected action records nothing.
					if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemManagement.ResultListGoToPage", "EvaluationSystemManagement", "EvaluationManagement");
				} else {
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					
						// A full-page request is never left with an empty result. The screen
						// elements are rebuilt and the view is rendered with the current model,
						// which already holds the values copied in this request.
						if (!Request.IsAjaxRequest()) {
							InitializeElements();
							result = View(ViewName, Model);
						}
                }
            } else {
                AddCreditsInsufficientMessage();
                // Same fallback as above, used when the user has too few credits. The Internal
                // method is skipped entirely in this case.
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }			
			return result; 
		}		
		/// <summary>
		/// This parameterless overload passes the Default perspective and null for every other
		/// argument. With model storage enabled, those nulls overwrite the stored search criteria
		/// and paging.
		/// </summary>
		public ActionResult ResultListGoToPage() {
			return ResultListGoToPage(EvaluationSystemManagementPerspectiveEnum.Default, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(EvaluationSystemSearchOrderParamDataContract?), default(bool?), default(string), default(string), default(TemplateSharingTypeDataContract?), default(string), default(BaseStateDataContract?));
		}
		/// <summary>
		/// Every criterion is assigned unconditionally, so a value missing from the request clears
		/// the stored one rather than keeping it. Any new search field must be added both here and
		/// to the action's parameter list.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments() {
			
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			
			// PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted live on the
			// model itself. The remaining values go under SearchCriteria.
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			
			Model.SearchCriteria.Value.TemplateName.Value = _resultListGoToPageTemplateName;
			
			Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
			
			Model.SearchCriteria.Value.TemplateSharingType.Value = _resultListGoToPageTemplateSharingType;
			
			Model.SearchCriteria.Value.AssociatedMarketCode.Value = _resultListGoToPageAssociatedMarketCode;
			
			Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
			
		}		

		/// <summary>
		/// Handler for the ResetSearchAjax CommandButton
		/// </summary>
		/// <param name='perspective'>The perspective argument, not bound to any screen element</param>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(EvaluationSystemManagementPerspectiveEnum? perspective) {
			
			// Unlike the other actions, this one takes no criteria and neither copies values into
			// the model nor updates the context URL before the credit check.
			_currentPerspective = perspective;
			
			
            ActionResult result = new EmptyResult();
            // Same guard sequence as the other actions: credits first, then the before-action
            // step, then the Internal method and the after-action step.
            if (HasCreditsToPerformAction("EvaluationSystemManagement.ResetSearchAjax")) {
            
				if (ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
					result = ResetSearchAjaxInternal();
					ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemManagement.ResetSearchAjax", "EvaluationSystemManagement", "EvaluationManagement");
				} else {
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					
						if (!Request.IsAjaxRequest()) {
							InitializeElements();
							result = View(ViewName, Model);
						}
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }			
			return result; 
		}		
		/// <summary>
		/// Parameterless entry point. It always resets using the Default perspective.
		/// </summary>
		public ActionResult ResetSearchAjax() {
			return ResetSearchAjax(EvaluationSystemManagementPerspectiveEnum.Default);
		}

/// <summary>
/// Handler for the SaveSearchAjax CommandButton
/// </summary>
/// <param name='perspective'>The perspective argument, not bound to any screen element</param>
/// <param name='popupModelKey'>The popup model type key</param>
/// <param name='allWords2Search'>The allWords2Search argument, not bound to any screen element</param>
/// <param name='pageNumber'>The pageNumber argument, not bound to any screen element</param>
/// <param name='startIdx'>The startIdx argument, not bound to any screen element</param>
/// <param name='endIdx'>The endIdx argument, not bound to any screen element</param>
/// <param name='currentPagingStyle'>The currentPagingStyle argument, not bound to any screen element</param>
/// <param name='displayAdvancedParams'>The displayAdvancedParams argument, not bound to any screen element</param>
/// <param name='orderParam'>The orderParam argument, not bound to any screen element</param>
/// <param name='searchExecuted'>The searchExecuted argument, not bound to any screen element</param>
/// <param name='templateName'>The templateName argument, not bound to any screen element</param>
/// <param name='description'>The description argument, not bound to any screen element</param>
/// <param name='templateSharingType'>The templateSharingType argument, not bound to any screen element</param>
/// <param name='associatedMarketCode'>The associatedMarketCode argument, not bound to any screen element</param>
/// <param name='state'>The state argument, not bound to any screen element</param>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(EvaluationSystemManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EvaluationSystemSearchOrderParamDataContract? orderParam, bool? searchExecuted, string templateName, string description, TemplateSharingTypeDataContract? templateSharingType, string associatedMarketCode, BaseStateDataContract? state) {
			
			// popupModelKey is kept only in its field. ProcessSaveSearchAjaxBoundArguments does
			// not copy it into the model.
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
			
			_saveSearchAjaxTemplateName = templateName;
			
			_saveSearchAjaxDescription = description;
			
			_saveSearchAjaxTemplateSharingType = templateSharingType;
			
			_saveSearchAjaxAssociatedMarketCode = associatedMarketCode;
			
			_saveSearchAjaxState = state;
			
			// The criteria copied here are the ones SaveSearchAjaxInternal sees in the model.
			// Skipping this step would leave the previously stored criteria in place.
			if (ModelStorageEnabled) {
				ProcessSaveSearchAjaxBoundArguments();
			}
			
			if (ModelStorageEnabled) {
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
            // Credits are checked only after the model and context URL have been updated. A
            // refused request has therefore already replaced the stored criteria.
            if (HasCreditsToPerformAction("EvaluationSystemManagement.SaveSearchAjax")) {
            
				if (ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
					result = SaveSearchAjaxInternal();
					ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemManagement.SaveSearchAjax", "EvaluationSystemManagement", "EvaluationManagement");
				} else {
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					
						if (!Request.IsAjaxRequest()) {
							InitializeElements();
							result = View(ViewName, Model);
						}
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }			
			return result; 
		}		
		/// <summary>
		/// Passes Default and nulls. With model storage enabled, this clears the stored criteria
		/// before saving.
		/// </summary>
		public ActionResult SaveSearchAjax() {
			return SaveSearchAjax(EvaluationSystemManagementPerspectiveEnum.Default, default(string), default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(EvaluationSystemSearchOrderParamDataContract?), default(bool?), default(string), default(string), default(TemplateSharingTypeDataContract?), default(string), default(BaseStateDataContract?));
		}
		/// <summary>
		/// Mirrors ProcessResultListGoToPageBoundArguments field for field. Any change to the set
		/// of criteria must be made in both methods.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments() {
			
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			
			Model.SearchCriteria.Value.TemplateName.Value = _saveSearchAjaxTemplateName;
			
			Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
			
			Model.SearchCriteria.Value.TemplateSharingType.Value = _saveSearchAjaxTemplateSharingType;
			
			Model.SearchCriteria.Value.AssociatedMarketCode.Value = _saveSearchAjaxAssociatedMarketCode;
			
			Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
			
		}		
		/// <summary>
		/// Handler for the QuickSearchAjax CommandButton
		/// </summary>
		
		/// <param name='perspective'>The perspective argument, not bound to any screen element</param>
		/// <param name='allWords2Search'>The allWords2Search argument, not bound to any screen element</param>
		/// <param name='displayAdvancedParams'>The displayAdvancedParams argument, not bound to any screen element</param>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(EvaluationSystemManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams) {
			
			// Quick search binds only the free-text words and the advanced-parameters flag.
			// Paging, ordering and the advanced criteria stay as they are in the stored model.
			_currentPerspective = perspective;
			
			_quickSearchAjaxAllWords2Search = allWords2Search;
			
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			
			// This overwrites only AllWords2Search and DisplayAdvancedParams. A null in either one
			// clears the stored value.
			if (ModelStorageEnabled) {
				ProcessQuickSearchAjaxBoundArguments();
			}
			
			if (ModelStorageEnabled) {
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
            // Uses the same credit key pattern as the other actions, with ScreenCode prepended
            // when a success is recorded.
            if (HasCreditsToPerformAction("EvaluationSystemManagement.QuickSearchAjax")) {
            
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax")) {
					result = QuickSearchAjaxInternal();
					ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemManagement.QuickSearchAjax", "EvaluationSystemManagement", "EvaluationManagement");
				} else {
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					
						if (!Request.IsAjaxRequest()) {
							InitializeElements();
							result = View(ViewName, Model);
						}
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }			
			return result; 
		}		
		/// <summary>
		/// Passes Default, a null search text and a null flag, so the stored quick-search words are
		/// cleared when model storage is enabled.
		/// </summary>
		public ActionResult QuickSearchAjax() {
			return QuickSearchAjax(EvaluationSystemManagementPerspectiveEnum.Default, default(string), default(bool?));
		}
		/// <summary>
		/// Only two fields are set here. Everything else in SearchCriteria keeps its earlier value,
		/// including the page indexes.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments() {
			
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
			
		}		
			
#endregion Actions
	}
}
