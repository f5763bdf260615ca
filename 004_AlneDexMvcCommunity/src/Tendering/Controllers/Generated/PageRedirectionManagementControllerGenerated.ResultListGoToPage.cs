/*
 * Serves the page-redirection management screen's search actions, which are a page-change action,
 * reset, save, quick search and advanced search. Each Ajax action first copies its request
 * arguments into per-action fields, and a matching Process…BoundArguments method later copies
 * those fields onto Model.SearchCriteria and the paging properties. The actions then share one
 * pipeline: a credit check, a before-action meta action, the action's Internal method, an
 * after-action meta action, and a credit charge on success. Callers that are not Ajax get the view
 * re-rendered on failure, while Ajax callers get an EmptyResult.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Mvc.ActionResults;
	using Fenlalio.CommonLibrary.MvcLib.Mvc.MVCFilters.AuthorizationFilters;
	using Fenlalio.CommonLibrary.MvcLib.MVCServices;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewEngines.Razor.Html;
	using Fenlalio.Translator.Mvc.Extensions;
	using Enums=AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.Common.MVCAttributes;
	using Fenlalio.CommonLibrary.Common.MVCFilters.AuthorizationFilters;
	using Fenlalio.CommonLibrary.Services.Client.Impl.RBACService;
	using Newtonsoft.Json;
	using AlneDex.Services.Community.Contracts.Tendering;
	using Fenlalio.ReferenceData.Mvc.Extensions;
	using Fenlalio.CommonLibrary.Common.MVCFilters.Admin;
	using AlneDex.CommonBusiness.Mvc.Resources;
	using Fenlalio.CommonLibrary.Common.MVCFilters.Membership;
	using Fenlalio.CommonLibrary.Common.MVCFilters.Agreements;
	using Fenlalio.CommonLibrary.Common.MVCFilters.Gdpr;
	using AlneDex.Mvc.Community.Tendering.Models.Standard;

	public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementModel>
	{
		#region Action ResultListGoToPage

		/// <summary>
		/// Parameterless entry point: calls the full ResultListGoToPage overload with the Default
		/// perspective and null for every other argument.
		/// </summary>
		public ActionResult ResultListGoToPage()
		{
			return ResultListGoToPage(PageRedirectionManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}


		/// <summary>
		/// Copies the page-change argument fields onto the model. Most go under SearchCriteria,
		/// while PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on
		/// the model itself. A null field overwrites the model value with null rather than leaving
		/// it unchanged.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// Set model's bound properties
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.Id.Value = _resultListGoToPageId;
			Model.SearchCriteria.Value.Title.Value = _resultListGoToPageTitle;
			Model.SearchCriteria.Value.ActiveFrom.Value = _resultListGoToPageActiveFrom;
			Model.SearchCriteria.Value.ActiveUntil.Value = _resultListGoToPageActiveUntil;
			Model.SearchCriteria.Value.Status.Value = _resultListGoToPageStatus;
		}


		#endregion		
		#region ResetSearchAjax

		/// <summary>
		/// This action should be an Ajax request, but it still works if it is 
		/// not an ajax request. 
		/// must support both perspective of the UI 
		/// 
		/// </summary>
		/// <returns>EmptyResult if it is an Ajax request, or if it is not an Ajax request then regular ResultView.</returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(PageRedirectionManagementPerspectiveEnum? perspective)
		{
			

			// ResetSearchAjax takes only the perspective, so it has no argument fields and no
			// binder to run.
			_currentPerspective = perspective;

			// The model is built here only when model storage is off and no model exists yet. The
			// parameterless InitializeModel is used because there are no bound arguments to apply.
			if (!ModelStorageEnabled && Model == null) {
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				this.InitializeModel();
				// The page title comes from a screen label lookup keyed by ScreenCode and the
				// given sentence.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Page Redirection Management"));
			}

			// This stays the result on every failure path for Ajax callers, and also when the
			// Internal method itself returns it.
			ActionResult result = new EmptyResult();

			// Credits are checked under "PageRedirectionManagement.ResetSearchAjax", while the
			// charge below uses a key prefixed with ScreenCode. With a ScreenCode of "S1" the
			// charge key becomes "S1.PageRedirectionManagement.ResetSearchAjax".
			if (HasCreditsToPerformAction("PageRedirectionManagement.ResetSearchAjax"))
			{
				// A false return from the before-action meta action skips ResetSearchAjaxInternal
				// entirely and goes to the failure branch.
				if(this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = ResetSearchAjaxInternal();

					// The after-action meta action runs whether or not the Internal call
					// succeeded. Credit is charged only when IsActionSuccesful reports success.
					this.ExecuteAfterActionMetaAction("ResetSearchAjax");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PageRedirectionManagement.ResetSearchAjax", "PageRedirectionManagement", "Community");
				}
				else
				{
					// Callers that are not Ajax need a full page, so the elements are initialized
					// before the view is rendered with the current Model. Ajax callers keep the
					// EmptyResult and see only the added message.
					base.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// The same failure handling as a before-action veto, but with the
				// insufficient-credits message.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}

			return result;
		}


		/// <summary>
		/// Parameterless overload that resets with the Default perspective.
		/// </summary>
		public ActionResult ResetSearchAjax()
		{
			return ResetSearchAjax(PageRedirectionManagementPerspectiveEnum.Default);
		}


		#endregion				
		#region SaveSearchAjax

		/// <summary>
		/// This action should be an Ajax request, but it still works if it is 
		/// not an ajax request. 
		/// must support both perspective of the UI 
		/// 
		/// </summary>
		/// <returns>EmptyResult if it is an Ajax request, or if it is not an Ajax request then regular ResultView.</returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(PageRedirectionManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SearchOrderParamDataContract? orderParam, bool? searchExecuted, long? id, string title, string activeFrom, string activeUntil, RedirectionStatusDataContract? status)
		{
			

			_currentPerspective = perspective;
			// The arguments are stashed in fields so the binder can apply them later, either right
			// away or as a callback during model initialization. popupModelKey is kept in its own
			// field and is not among the values the binder copies onto the model.
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxId = id;
			_saveSearchAjaxTitle = title;
			
			// The dates arrive as strings and are parsed with DateTime.TryParse in the current
			// culture. A null or unparsable value such as "abc" makes TryParse return false, so
			// the field becomes null and the date filter on the model is cleared.
			DateTime activeFromValue;
			if (DateTime.TryParse(activeFrom, out activeFromValue))
				_saveSearchAjaxActiveFrom = activeFromValue;
			else
				_saveSearchAjaxActiveFrom = null;
			
			DateTime activeUntilValue;
			if (DateTime.TryParse(activeUntil, out activeUntilValue))
				_saveSearchAjaxActiveUntil = activeUntilValue;
			else
				_saveSearchAjaxActiveUntil = null;
			
			_saveSearchAjaxStatus = status;
			
			// With model storage on, the arguments are applied to the existing Model right away,
			// and the current context URL is then updated to match.
			if (ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			// With model storage off and no model yet, the model is built here. This branch and
			// the one above are the only places this method applies the bound arguments, so with
			// storage off and a Model already present they are not applied.
			if (!ModelStorageEnabled && Model == null) {
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				// The binder is passed as a callback so InitializeModel can apply the arguments
				// while it builds the model.
				this.InitializeModel(false, new Action(this.ProcessSaveSearchAjaxBoundArguments));
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Page Redirection Management"));
			}

			ActionResult result = new EmptyResult();

			// The credit, meta-action and view logic is the same as in ResetSearchAjax, keyed by
			// "SaveSearchAjax".
			if (HasCreditsToPerformAction("PageRedirectionManagement.SaveSearchAjax"))
			{
				if(this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = SaveSearchAjaxInternal();

					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PageRedirectionManagement.SaveSearchAjax", "PageRedirectionManagement", "Community");
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}

			return result;
		}


		public ActionResult SaveSearchAjax()
		{
			// Supplies the Default perspective and null for all fourteen other parameters, so the
			// binder will write null into every bound model property.
			return SaveSearchAjax(PageRedirectionManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}


		// Action parameters bound to the model properties
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			// Set model's bound properties
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			// Copies each SaveSearchAjax field onto the model, so a null field clears that
			// property.
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Id.Value = _saveSearchAjaxId;
			Model.SearchCriteria.Value.Title.Value = _saveSearchAjaxTitle;
			Model.SearchCriteria.Value.ActiveFrom.Value = _saveSearchAjaxActiveFrom;
			Model.SearchCriteria.Value.ActiveUntil.Value = _saveSearchAjaxActiveUntil;
			Model.SearchCriteria.Value.Status.Value = _saveSearchAjaxStatus;
		}


		#endregion		
		#region QuickSearchAjax

		/// <summary>
		/// This action should be an Ajax request, but it still works if it is 
		/// not an ajax request. 
		/// must support both perspective of the UI 
		/// 
		/// </summary>
		/// <returns>EmptyResult if it is an Ajax request, or if it is not an Ajax request then regular ResultView.</returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(PageRedirectionManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
		{
			

			// Quick search binds only the free-text words and the advanced-parameters flag.
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			
			// With model storage on, only those two properties change. Paging, ordering and the
			// advanced criteria keep whatever values the stored model already has.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null) {
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				// When the model is created here, the quick-search binder runs during
				// initialization in the same way as in SaveSearchAjax.
				this.InitializeModel(false, new Action(this.ProcessQuickSearchAjaxBoundArguments));
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Page Redirection Management"));
			}

			ActionResult result = new EmptyResult();

			// Same pipeline as the other actions, keyed by "QuickSearchAjax".
			if (HasCreditsToPerformAction("PageRedirectionManagement.QuickSearchAjax"))
			{
				if(this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					result = QuickSearchAjaxInternal();

					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PageRedirectionManagement.QuickSearchAjax", "PageRedirectionManagement", "Community");
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}

			return result;
		}


		public ActionResult QuickSearchAjax()
		{
			// Passes the Default perspective with null words and flag.
			return QuickSearchAjax(PageRedirectionManagementPerspectiveEnum.Default, null, null);
		}


		// Action parameters bound to the model properties
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			// Set model's bound properties
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			// Only these two properties are written, so every other search criterion is left as it
			// was.
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}


		#endregion		
		#region AdvancedSearchAjax

		/// <summary>
		/// This action should be an Ajax request, but it still works if it is 
		/// not an ajax request. 
		/// must support both perspective of the UI 
		/// 
		/// </summary>
		/// <returns>EmptyResult if it is an Ajax request, or if it is not an Ajax request then regular ResultView.</returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(PageRedirectionManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SearchOrderParamDataContract? orderParam, bool? searchExecuted, long? id, string title, string activeFrom, string activeUntil, RedirectionStatusDataContract? status)
		{
			

			// Advanced search takes the same criteria as SaveSearchAjax except popupModelKey, and
			// stores them in its own fields.
			_currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxId = id;
			_advancedSearchAjaxTitle = title;
			
			// Each date string is parsed the same way as in SaveSearchAjax, so an empty or invalid
			// date becomes null.
			DateTime activeFromValue;
			if (DateTime.TryParse(activeFrom, out activeFromValue))
				_advancedSearchAjaxActiveFrom = activeFromValue;
			else
				_advancedSearchAjaxActiveFrom = null;
			
			DateTime activeUntilValue;
			if (DateTime.TryParse(activeUntil, out activeUntilValue))
				_advancedSearchAjaxActiveUntil = activeUntilValue;
			else
				_advancedSearchAjaxActiveUntil = null;
			
			_advancedSearchAjaxStatus = status;
			
			// The storage-on and storage-off paths follow the same order as in SaveSearchAjax.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null) {
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				// The advanced-search binder runs inside InitializeModel when the model is created
				// here.
				this.InitializeModel(false, new Action(this.ProcessAdvancedSearchAjaxBoundArguments));
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Page Redirection Management"));
			}

			ActionResult result = new EmptyResult();

			// Credit gate and meta actions keyed by "AdvancedSearchAjax".
			if (HasCreditsToPerformAction("PageRedirectionManagement.AdvancedSearchAjax"))
			{
				if(this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();

					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PageRedirectionManagement.AdvancedSearchAjax", "PageRedirectionManagement", "Community");
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}

			return result;
		}


		public ActionResult AdvancedSearchAjax()
		{
			// Supplies the Default perspective and thirteen nulls, which clears every bound
			// criterion.
			return AdvancedSearchAjax(PageRedirectionManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}


		// Action parameters bound to the model properties
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			// Set model's bound properties
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			// Copies every advanced-search field onto the model, including paging, ordering, dates
			// and status.
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Id.Value = _advancedSearchAjaxId;
			Model.SearchCriteria.Value.Title.Value = _advancedSearchAjaxTitle;
			Model.SearchCriteria.Value.ActiveFrom.Value = _advancedSearchAjaxActiveFrom;
			Model.SearchCriteria.Value.ActiveUntil.Value = _advancedSearchAjaxActiveUntil;
			Model.SearchCriteria.Value.Status.Value = _advancedSearchAjaxStatus;
		}


		#endregion		
	}
}
