/*
 * Handles four search and paging requests for the video tutorial bulk action screen: going to a
 * result page, resetting the search, saving the search and running a quick search. Each action
 * first copies its arguments into per-action fields, then moves them onto the model through a
 * matching Process…BoundArguments method. If the model is stored, that method runs at once. If the
 * model is not stored and not yet built, it runs as a callback of InitializeModel. Every action
 * then checks credits, runs the before meta action, calls its Internal method and the after meta
 * action, and records credit only when the action succeeded.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
	using System;
    using System.Web.Mvc;

	using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Security;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	
	using AlneDex.CommonBusiness.Mvc;
	
	using AlneDex.Mvc.Community.Models;
	using AlneDex.Mvc.Community.Helpers;
	
	using AlneDex.Mvc.Community.Videotutorial.Models;
	
	using AlneDex.Services.Community.Contracts.Videotutorial;
	
	public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
	{
		
		
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// Moves to another page of the result list. The paging and search criteria arrive as
		/// arguments and are written onto the model before ResultListGoToPageInternal runs. With
		/// model storage on and pageNumber 3, for example, Model.PageNumber.Value is already 3 when
		/// the internal method reads it.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(Nullable<VideoTutorialManagementBulkActionPerspectiveEnum> perspective, Nullable<VideoTutorialManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<VideoTutorialSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string pageId, string message, Nullable<BaseStateDataContract> state, string language)
		{
			// The perspective is stored before any model work, so InitializeModel and the internal
			// method both see the perspective of this request.
			this._currentPerspective = perspective;
			
			
			
			
			// The arguments are kept in fields rather than written straight to the model, because
			// the model may not exist yet. The fields let ProcessResultListGoToPageBoundArguments
			// apply them later as an InitializeModel callback.
			this._resultListGoToPageAllWords2Search = allWords2Search;
			this._resultListGoToPagePageNumber = pageNumber;
			this._resultListGoToPageStartIdx = startIdx;
			this._resultListGoToPageEndIdx = endIdx;
			this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			this._resultListGoToPageOrderParam = orderParam;
			this._resultListGoToPageSearchExecuted = searchExecuted;
			this._resultListGoToPagePageId = pageId;
			this._resultListGoToPageMessage = message;
			this._resultListGoToPageState = state;
			this._resultListGoToPageLanguage = language;
			
			// With model storage on, this method reads this.Model at once, so a stored model must
			// already be loaded by this point.
			if (this.ModelStorageEnabled)
			{
				// The bound values are applied before UpdateCurrentContextUrl, so the context URL
				// is rebuilt from the criteria just received.
				ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
			}
			// This branch builds a fresh model when storage is off and no model exists. When
			// storage is off but a model is already present, neither branch runs and the arguments
			// stay only in the fields.
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
				
				
				
				// Set only in this action and only just before InitializeModel, so it affects this
				// model build alone.
				this.AvoidCallingInitTransaction = true;
				// Passing the process method as the callback lets InitializeModel create the model
				// first and then overwrite its criteria with the request arguments.
				this.InitializeModel(false, ProcessResultListGoToPageBoundArguments, null);
				
				// The page title comes from a screen label lookup keyed by ScreenCode, with the
				// given text as the sentence to look up.
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "VideoTutorial Bulk Action"));
			}
			
			// An EmptyResult is the fallback result, so an AJAX request that fails the credit or
			// before-action check gets an empty response.
			ActionResult viewResult = new EmptyResult();
			// This credit key has no ScreenCode prefix, unlike the key passed to CreditViewAction
			// below.
			if (this.HasCreditsToPerformAction("VideoTutorialManagementBulkAction.ResultListGoToPage"))
			{
				// A false result skips the internal action and the after meta action entirely.
				if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					viewResult = this.ResultListGoToPageInternal();
					// The after meta action runs whether or not the internal action succeeded.
					// Only the credit step below depends on IsActionSuccesful.
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					// Credit is recorded only after a successful action, under a key made of
					// ScreenCode plus the action path.
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialManagementBulkAction.ResultListGoToPage", "VideoTutorialManagementBulkAction", "Community");
					}
				}
				else
				{
					// The failure message is added for every request, but the view is re-rendered
					// only for non-AJAX requests.
					this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					
					// A full request gets the view back with the current model so the message can
					// be shown. InitializeElements runs first so the view has its elements.
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						viewResult = this.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// With insufficient credits the action is not attempted, and the same
				// render-or-empty rule applies as for a failed before action.
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					viewResult = this.View(this.ViewName, Model);
				}
			}
			
			return viewResult;
		}
		
		/// <summary>
		/// Writes every stored argument onto the model without checking it. An argument missing
		/// from the request is null and clears the matching model value. It reads this.Model, so it
		/// may run only once the model exists.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// Most values go into the nested SearchCriteria. Paging style, page number, the
			// advanced-parameters flag and the executed flag sit directly on the model.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
			this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
			this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
			this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
			this.Model.SearchCriteria.Value.PageId.Value = this._resultListGoToPagePageId;
			this.Model.SearchCriteria.Value.Message.Value = this._resultListGoToPageMessage;
			this.Model.SearchCriteria.Value.State.Value = this._resultListGoToPageState;
			this.Model.SearchCriteria.Value.Language.Value = this._resultListGoToPageLanguage;
			
		}
		
		/// <summary>
		/// Resets the search. It takes only perspective and init action, binds no search arguments
		/// and has no model storage branch.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(Nullable<VideoTutorialManagementBulkActionPerspectiveEnum> perspective, Nullable<VideoTutorialManagementBulkActionInitActionEnum> currentInitAction)
		{
			this._currentPerspective = perspective;
			
			
			// Only a model that has not been built is initialized here. An existing or stored
			// model goes to the internal reset as it is.
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
				
				
				
				
				// No callback is passed, so the new model keeps the criteria that InitializeModel
				// itself produces.
				this.InitializeModel(false, null, null);
				
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "VideoTutorial Bulk Action"));
			}
			
			ActionResult viewResult = new EmptyResult();
			// The credit and meta action flow follows the same order as ResultListGoToPage, keyed
			// by "ResetSearchAjax".
			if (this.HasCreditsToPerformAction("VideoTutorialManagementBulkAction.ResetSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					viewResult = this.ResetSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialManagementBulkAction.ResetSearchAjax", "VideoTutorialManagementBulkAction", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						viewResult = this.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					viewResult = this.View(this.ViewName, Model);
				}
			}
			
			return viewResult;
		}
		
		/// <summary>
		/// Saves the current search. It takes the same criteria as ResultListGoToPage plus
		/// popupModelKey, and binds them to the model before SaveSearchAjaxInternal runs.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(Nullable<VideoTutorialManagementBulkActionPerspectiveEnum> perspective, Nullable<VideoTutorialManagementBulkActionInitActionEnum> currentInitAction, string popupModelKey, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<VideoTutorialSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string pageId, string message, Nullable<BaseStateDataContract> state, string language)
		{
			this._currentPerspective = perspective;
			
			// popupModelKey is kept in its own field. ProcessSaveSearchAjaxBoundArguments does not
			// write it to the model.
			this._saveSearchAjaxPopupModelKey = popupModelKey;
			this._saveSearchAjaxAllWords2Search = allWords2Search;
			this._saveSearchAjaxPageNumber = pageNumber;
			this._saveSearchAjaxStartIdx = startIdx;
			this._saveSearchAjaxEndIdx = endIdx;
			this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._saveSearchAjaxOrderParam = orderParam;
			this._saveSearchAjaxSearchExecuted = searchExecuted;
			this._saveSearchAjaxPageId = pageId;
			this._saveSearchAjaxMessage = message;
			this._saveSearchAjaxState = state;
			this._saveSearchAjaxLanguage = language;
			
			// As in ResultListGoToPage, a stored model gets the arguments at once and its context
			// URL is refreshed.
			if (this.ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
				
				
				
				
				// AvoidCallingInitTransaction is not set here before InitializeModel, unlike in
				// ResultListGoToPage.
				this.InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null);
				
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "VideoTutorial Bulk Action"));
			}
			
			ActionResult viewResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("VideoTutorialManagementBulkAction.SaveSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					viewResult = this.SaveSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialManagementBulkAction.SaveSearchAjax", "VideoTutorialManagementBulkAction", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						viewResult = this.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					viewResult = this.View(this.ViewName, Model);
				}
			}
			
			return viewResult;
		}
		
		/// <summary>
		/// Copies the save-search fields onto the same model properties as
		/// ProcessResultListGoToPageBoundArguments. Null arguments clear the matching values in the
		/// same way.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			
			
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.PageId.Value = this._saveSearchAjaxPageId;
			this.Model.SearchCriteria.Value.Message.Value = this._saveSearchAjaxMessage;
			this.Model.SearchCriteria.Value.State.Value = this._saveSearchAjaxState;
			this.Model.SearchCriteria.Value.Language.Value = this._saveSearchAjaxLanguage;
			
			
			
			
		}
		
		/// <summary>
		/// Runs a quick search that binds only the search words and the advanced-parameters flag.
		/// All other criteria keep their model values.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(Nullable<VideoTutorialManagementBulkActionPerspectiveEnum> perspective, Nullable<VideoTutorialManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, Nullable<bool> displayAdvancedParams)
		{
			this._currentPerspective = perspective;
			
			this._quickSearchAjaxAllWords2Search = allWords2Search;
			this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			
			// A stored model is updated in place, so its paging and order settings survive the
			// quick search.
			if (this.ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
				
				
				
				this.InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null);
				
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "VideoTutorial Bulk Action"));
			}
			
			ActionResult viewResult = new EmptyResult();
			if (this.HasCreditsToPerformAction("VideoTutorialManagementBulkAction.QuickSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					viewResult = this.QuickSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialManagementBulkAction.QuickSearchAjax", "VideoTutorialManagementBulkAction", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						viewResult = this.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					viewResult = this.View(this.ViewName, Model);
				}
			}
			
			return viewResult;
		}
		
		/// <summary>
		/// Sets only two values. A null allWords2Search clears the search words on the model.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
			this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
		}
	}
}
