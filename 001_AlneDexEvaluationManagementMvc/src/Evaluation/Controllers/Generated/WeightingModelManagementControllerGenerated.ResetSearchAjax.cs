/*
 * Four search actions for the weighting model management screen (reset, save, quick and advanced
 * search) share one pipeline. Each action stores the perspective and its bound arguments in
 * fields. It then applies them to the model, either at once when model storage is enabled or
 * through a callback to InitializeModel when a new model has to be built. Next it checks credits,
 * runs the before meta-action, the matching Internal method and the after meta-action, and credits
 * the view only on success. On failure it adds a message and re-renders the full view for non-AJAX
 * requests; AJAX callers get an empty result.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.ContainerSupport.Metadata;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
	{	
		
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(
			WeightingModelManagementPerspectiveEnum? perspective
			)
		{
			// The perspective is recorded first so it is already set when InitializeModel runs
			// below.
			this._currentPerspective = perspective;
			
			// With model storage enabled this block is skipped and the existing Model is used; a
			// fresh model is built only when storage is off and no model exists yet.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if(!this._currentPerspective.HasValue)
				{
				this._currentPerspective = perspective;
				}
				// Reset has no bound arguments, so no argument callback is passed and the new
				// model keeps whatever InitializeModel gives it.
				InitializeModel(false, null, null, null);
				// The page title is looked up per ScreenCode, with "Weighting Models Management"
				// passed along as the label text.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Weighting Models Management"));
			}
			
			// This stays the result whenever a failure path hits an AJAX request, so AJAX callers
			// receive no content.
			ActionResult result = new EmptyResult();
			// The credit check uses a key without the screen prefix, while the credit booked on
			// success prepends ScreenCode; for ScreenCode "S" that gives
			// "S.WeightingModelManagement.ResetSearchAjax".
			if (this.HasCreditsToPerformAction("WeightingModelManagement.ResetSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = ResetSearchAjaxInternal();
					// The after meta-action runs whether or not the Internal call succeeded; only
					// the crediting below depends on IsActionSuccesful.
					this.ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelManagement.ResetSearchAjax", "WeightingModelManagement", "EvaluationManagement");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						// Elements are initialized before the view is rendered, so the full page
						// can be drawn around the failure message.
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			
			return result;
		}
		
		public ActionResult ResetSearchAjax ()
		{
			// Calls without arguments are forwarded with the Default perspective.
			return ResetSearchAjax(WeightingModelManagementPerspectiveEnum.Default);		
		}
		
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(
			WeightingModelManagementPerspectiveEnum? perspective, 
			string popupModelKey,
			string allWords2Search, 
			int? pageNumber, 
			long? startIdx, 
			long? endIdx, 
			int? currentPagingStyle, 
			bool? displayAdvancedParams, 
			WeightingModelSearchOrderParamDataContract? orderParam, 
			bool? searchExecuted, 
			string name, 
			bool? isMainModel)
		{
			this._currentPerspective = perspective;
			
			// Each argument goes into a field because ProcessSaveSearchAjaxBoundArguments takes no
			// parameters and may run later, as the InitializeModel callback.
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxName = name;
			_saveSearchAjaxIsMainModel = isMainModel;
			if(this.ModelStorageEnabled)
			{
				// When storage is enabled, the arguments are written straight onto the stored
				// model and the context URL is refreshed to match.
				ProcessSaveSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if(!this._currentPerspective.HasValue)
				{
				this._currentPerspective = perspective;
				}
				// Passing the processor as a callback lets InitializeModel apply the arguments to
				// the newly built model.
				InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Weighting Models Management"));
			}
			
			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("WeightingModelManagement.SaveSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = SaveSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelManagement.SaveSearchAjax", "WeightingModelManagement", "EvaluationManagement");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			
			return result;
		}
		
		public ActionResult SaveSearchAjax ()
		{
			// Every argument is null, so the processor clears each search value it sets on the
			// model.
			return SaveSearchAjax(WeightingModelManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);		
		}
		
		/// <summary>
		/// Every mapped model value is overwritten, including with null. A call that supplies only
		/// name = "x" sets Name to "x" and clears the other nine values. Paging, display and
		/// executed flags go on the Model itself; the word search, indices, order and filters go
		/// into SearchCriteria.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
			this.Model.SearchCriteria.Value.IsMainModel.Value = _saveSearchAjaxIsMainModel;
		}
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(
			WeightingModelManagementPerspectiveEnum? perspective, 
			string allWords2Search, 
			bool? displayAdvancedParams)
		{
			// Quick search binds only the word search and the advanced-parameters flag, so paging,
			// order and filter values on a stored model are left as they were.
			this._currentPerspective = perspective;
			
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			if(this.ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if(!this._currentPerspective.HasValue)
				{
				this._currentPerspective = perspective;
				}
				// The model is created with only the two quick-search values applied.
				InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Weighting Models Management"));
			}
			
			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("WeightingModelManagement.QuickSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					result = QuickSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelManagement.QuickSearchAjax", "WeightingModelManagement", "EvaluationManagement");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			
			return result;
		}
		
		public ActionResult QuickSearchAjax ()
		{
			return QuickSearchAjax(WeightingModelManagementPerspectiveEnum.Default, null, null);		
		}
		
		/// <summary>
		/// Only these two values are touched; other search criteria keep their current values.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(
			WeightingModelManagementPerspectiveEnum? perspective, 
			string allWords2Search, 
			int? pageNumber, 
			long? startIdx, 
			long? endIdx, 
			int? currentPagingStyle, 
			bool? displayAdvancedParams, 
			WeightingModelSearchOrderParamDataContract? orderParam, 
			bool? searchExecuted, 
			string name, 
			bool? isMainModel)
		{
			// Advanced search binds the same values as save search, except for the popup model
			// key.
			this._currentPerspective = perspective;
			
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxIsMainModel = isMainModel;
			if(this.ModelStorageEnabled)
			{
				// With storage enabled, all ten values are applied to the existing model before
				// the context URL is updated.
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if(!this._currentPerspective.HasValue)
				{
				this._currentPerspective = perspective;
				}
				// A model built here is given the advanced-search values through the callback.
				InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Weighting Models Management"));
			}
			
			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("WeightingModelManagement.AdvancedSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WeightingModelManagement.AdvancedSearchAjax", "WeightingModelManagement", "EvaluationManagement");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			
			return result;
		}
		
		public ActionResult AdvancedSearchAjax ()
		{
			// The parameterless overload clears every advanced-search value by passing null for
			// each one.
			return AdvancedSearchAjax(WeightingModelManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);		
		}

	}
}
