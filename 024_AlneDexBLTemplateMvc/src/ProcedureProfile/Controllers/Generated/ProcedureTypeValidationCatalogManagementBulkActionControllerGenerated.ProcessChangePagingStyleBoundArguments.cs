/*
 * Handles three search-screen actions for a bulk-action controller (go to a result page, reset the
 * search, save the search) and copies stored paging-change values into the model. Each action
 * first stores its request arguments in per-action fields, turning date strings into nullable
 * DateTime values. A matching Process…BoundArguments method writes those fields into Model. It
 * runs directly when model storage is on, or is handed to InitializeModel when a fresh model must
 * be built. The action's Internal method then runs only after a credit check and a before-action
 * meta action both pass, and a view credit is recorded only when the action succeeds.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	using Fenlalio.CommonLibrary.EntitiesBase.Extensions;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using System;
	using System.Linq;
	using System.Web.Mvc;

	
	/// <summary>
	/// This is base class for controller ProcedureTypeValidationCatalogManagementBulkActionControllerBase. This class is generated. Inherit from ProcedureTypeValidationCatalogManagementBulkActionControllerBase instead of this class if You need to extend functionality in subclass.
	/// </summary>
	public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementBulkActionModel>
	{
		/// <summary>
		/// Reads only the _changePagingStyle fields, so they must be assigned before this runs.
		/// Every target is overwritten, so a field left null clears that model value instead of
		/// keeping the old one. Search filters go under Model.SearchCriteria.Value, while page
		/// number, paging style and display flags sit on Model itself.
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
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
			Model.SearchCriteria.Value.CatalogVersion.Value = _changePagingStyleCatalogVersion;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
			
		}

		/// <summary>
		/// Accepts both GET and POST. Every search value arrives as its own nullable argument, so
		/// any value the client omits binds to null and clears the matching model value.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? perspective, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam, System.Nullable<System.Boolean> searchExecuted, System.String name, ProcedureProfileCatalogStateDataContract? state, System.Nullable<System.Int32> catalogVersion, System.String createDateFrom, System.String createDateTo)
		{
			// Stored before any model work so that InitializeModel and the later steps see the
			// requested perspective.
			_currentPerspective = perspective;
			
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageName = name;
			_resultListGoToPageState = state;
			_resultListGoToPageCatalogVersion = catalogVersion;
			DateTime ConvertedCreateDateFrom;
			// DateTime.TryParse returns false for a null, empty or unparsable string such as
			// "abc", so a bad date becomes a null filter rather than an error. Parsing follows the
			// current culture.
			if (DateTime.TryParse(createDateFrom, out ConvertedCreateDateFrom)) { _resultListGoToPageCreateDateFrom = ConvertedCreateDateFrom; } else { _resultListGoToPageCreateDateFrom = null; }
			DateTime ConvertedCreateDateTo;
			if (DateTime.TryParse(createDateTo, out ConvertedCreateDateTo)) { _resultListGoToPageCreateDateTo = ConvertedCreateDateTo; } else { _resultListGoToPageCreateDateTo = null; }
			
			// With model storage on, the fields are applied straight onto the existing Model,
			// which must already be available here, and the context URL is then refreshed.
			if (ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			// Without storage and with no model yet, a new one is built. The binder is passed in
			// so the request values can be applied to it.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				// Set before InitializeModel so that call can see it. ResetSearchAjax and
				// SaveSearchAjax do not set this flag.
				AvoidCallingInitTransaction = true;
				InitializeModel(false,ProcessResultListGoToPageBoundArguments,null,null);
				// The page title comes from GetScreenLabelSentenceValue for this ScreenCode and is
				// wrapped for the view.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Type Validation Catalog Bulk Action"));
			}
			
			// This stays the result when an Ajax request fails the credit or before-action check,
			// so such a caller gets an empty response and no view.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagementBulkAction.ResultListGoToPage"))
			{
				// The before-action meta action can veto the call. In that case
				// ResultListGoToPageInternal never runs.
				if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					result = ResultListGoToPageInternal();
					// Runs after the Internal call whatever its outcome. Only the credit step
					// below depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("ResultListGoToPage");

					if (IsActionSuccesful())
					{
						// The credit key is ScreenCode joined to the controller and action names,
						// e.g.
						// "X.ProcedureTypeValidationCatalogManagementBulkAction.ResultListGoToPage"
						// when ScreenCode is "X".
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".ProcedureTypeValidationCatalogManagementBulkAction.ResultListGoToPage", "ProcedureTypeValidationCatalogManagementBulkAction", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

					// Non-Ajax requests re-render the full view so the message just added is
					// shown. InitializeElements runs first to prepare the view's elements.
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
		/// Uses the same mapping as the paging-style binder but reads the _resultListGoToPage
		/// fields, which ResultListGoToPage fills before calling it.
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
			Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
			Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
			Model.SearchCriteria.Value.CatalogVersion.Value = _resultListGoToPageCatalogVersion;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _resultListGoToPageCreateDateTo;
			
		}

		/// <summary>
		/// Takes only the perspective. It has no model-storage branch and no context-URL update,
		/// and InitializeModel gets no binder, so a new model keeps its initial search values.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? perspective)
		{
			_currentPerspective = perspective;
			

			// Only the no-storage, no-model case builds a model here. Otherwise the existing Model
			// is used as it is.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false,null,null,null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Type Validation Catalog Bulk Action"));
			}
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagementBulkAction.ResetSearchAjax"))
			{
				// The credit check, meta-action and view-fallback sequence is the same as in
				// ResultListGoToPage, here keyed on "ResetSearchAjax".
				if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = ResetSearchAjaxInternal();
					ExecuteAfterActionMetaAction("ResetSearchAjax");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".ProcedureTypeValidationCatalogManagementBulkAction.ResetSearchAjax", "ProcedureTypeValidationCatalogManagementBulkAction", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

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
		/// Binds the same search values as ResultListGoToPage plus popupModelKey, each into its own
		/// _saveSearchAjax field.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? perspective, System.String popupModelKey, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, ProcedureTypeValidationCatalogIndexedSearchOrderParamDataContract? orderParam, System.Nullable<System.Boolean> searchExecuted, System.String name, ProcedureProfileCatalogStateDataContract? state, System.Nullable<System.Int32> catalogVersion, System.String createDateFrom, System.String createDateTo)
		{
			_currentPerspective = perspective;
			
			// popupModelKey is stored alongside the search values before the binder or
			// InitializeModel can read them.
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
			_saveSearchAjaxState = state;
			_saveSearchAjaxCatalogVersion = catalogVersion;
			DateTime ConvertedCreateDateFrom;
			if (DateTime.TryParse(createDateFrom, out ConvertedCreateDateFrom)) { _saveSearchAjaxCreateDateFrom = ConvertedCreateDateFrom; } else { _saveSearchAjaxCreateDateFrom = null; }
			DateTime ConvertedCreateDateTo;
			// Same parsing rule as the start date: an unparsable or missing end date is stored as
			// null.
			if (DateTime.TryParse(createDateTo, out ConvertedCreateDateTo)) { _saveSearchAjaxCreateDateTo = ConvertedCreateDateTo; } else { _saveSearchAjaxCreateDateTo = null; }
			
			// Storage-on path: the binder writes the fields onto the existing Model, and then the
			// context URL is refreshed.
			if (ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				// AvoidCallingInitTransaction is not set here, unlike in ResultListGoToPage.
				InitializeModel(false,ProcessSaveSearchAjaxBoundArguments,null,null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Type Validation Catalog Bulk Action"));
			}
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureTypeValidationCatalogManagementBulkAction.SaveSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					// Runs only once credits exist and the before-action meta action has passed.
					// An Ajax request that fails either check returns an EmptyResult.
					result = SaveSearchAjaxInternal();
					ExecuteAfterActionMetaAction("SaveSearchAjax");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".ProcedureTypeValidationCatalogManagementBulkAction.SaveSearchAjax", "ProcedureTypeValidationCatalogManagementBulkAction", "BusinessLine");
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

				// For non-Ajax requests the view is rebuilt with ViewName and the current Model,
				// so the insufficient-credits message is shown on the page.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

	}
}

#pragma warning restore 1591
