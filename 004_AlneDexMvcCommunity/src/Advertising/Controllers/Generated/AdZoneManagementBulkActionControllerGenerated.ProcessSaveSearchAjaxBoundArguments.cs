/*
 * Binds request arguments for an ad zone bulk action screen into the model and runs its search and
 * activate/deactivate actions through one shared pipeline. The search actions store their
 * arguments in per-action fields, while the grid actions pass a raw selection string straight on.
 * Each action applies its input directly when model storage is enabled; when storage is off and no
 * model exists, it hands its Process method to InitializeModel as a callback. The action then
 * checks credits, runs the before meta-action, calls its Internal method, runs the after
 * meta-action, and credits the view only if the action succeeded. A failed check adds a message
 * and re-renders the full view only for non-AJAX requests.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Xml.XPath;
	using System.Dynamic;
	using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Serializers;
	using System.ComponentModel.DataAnnotations;
	using System.Web;
	using System.Web.Hosting;
	using System.Web.Mvc;
	using System.Web.Routing;
	using System.Web.Security;
	using System.Web.WebPages;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewModels;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib;
	using AlneDex.Mvc.Community.Advertising.Models;

	public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdZoneManagementBulkActionModel>
	{
		/// <summary>
		/// Processes the arguments obtained from the input fields of the SaveSearchAjax screen
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			// Copies the SaveSearchAjax values, which are set outside this method, into the same
			// model slots that ProcessAdvancedSearchAjaxBoundArguments fills. It reads
			// Model.SearchCriteria.Value without a null check, so the model and its criteria must
			// already exist when this runs.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
			this.Model.SearchCriteria.Value.MinimumWidth.Value = _saveSearchAjaxMinimumWidth;
			this.Model.SearchCriteria.Value.MaximumWidth.Value = _saveSearchAjaxMaximumWidth;
			this.Model.SearchCriteria.Value.MinimumHeight.Value = _saveSearchAjaxMinimumHeight;
			this.Model.SearchCriteria.Value.MaximumHeight.Value = _saveSearchAjaxMaximumHeight;
			this.Model.SearchCriteria.Value.AllowedTypes.Value = _saveSearchAjaxAllowedTypes;
		}
		
		
		/// <summary>
		/// Represents the HTTP action for the QuickSearchAjax screen
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, System.Boolean? displayAdvancedParams)
		{
			// The perspective is stored before any model work so that a model built in the branch
			// below is initialized for the requested perspective.
			_currentPerspective = perspective;
			// The binder takes no parameters and reads these fields, so they must be filled before
			// it runs, either directly below or later as a callback from InitializeModel.
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			
			// With model storage enabled, the arguments are written straight into the current
			// model and the context URL is refreshed to match.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Builds a model only when storage is off and none exists yet. If storage is off and a
			// model already exists, neither branch runs, and this method does not copy the request
			// arguments into that model.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				_currentInitAction = currentInitAction;
				// The binder is passed as a callback so InitializeModel can apply the arguments
				// while it builds the model. Elements are not initialized here; only the non-AJAX
				// failure paths below call InitializeElements.
				InitializeModel(initializeElements: false, processControllerArgumentsAction: ProcessQuickSearchAjaxBoundArguments, processGridSelection: null, gridSelection: null);
				// Set after InitializeModel because Model is created there.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdZone Bulk Action"));
			}

			// Stays the result when a check fails on an AJAX request, so the client then receives
			// an empty response instead of a view.
			ActionResult result = new EmptyResult();
			// The credit check uses the key "AdZoneManagementBulkAction.QuickSearchAjax" without a
			// prefix. The credit recorded on success prefixes ScreenCode, so with a ScreenCode of
			// "S" that key becomes "S.AdZoneManagementBulkAction.QuickSearchAjax".
			if (HasCreditsToPerformAction("AdZoneManagementBulkAction.QuickSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					// The after meta-action runs whenever the Internal call returns, even when the
					// action did not succeed. Only the credit step depends on IsActionSuccesful.
					result = QuickSearchAjaxInternal();
					ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdZoneManagementBulkAction.QuickSearchAjax", "AdZoneManagementBulkAction", "Community");
					}
				}
				else
				{
					// Non-AJAX requests get the full view with elements initialized so the message
					// can be shown, while AJAX requests keep the empty result.
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Same handling as a failed before meta-action: add the message, then render the
				// view only for a non-AJAX request.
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
		/// Processes the arguments obtained from the input fields of the QuickSearchAjax screen
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			// Only the keyword text and the advanced-panel flag are written. Paging, ordering and
			// the other criteria in the model keep their earlier values.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		
		
		/// <summary>
		/// Represents the HTTP action for the AdvancedSearchAjax screen
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Boolean? displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String name, System.Nullable<System.Int32> minimumWidth, System.Nullable<System.Int32> maximumWidth, System.Nullable<System.Int32> minimumHeight, System.Nullable<System.Int32> maximumHeight, System.String allowedTypes)
		{
			// Follows the same pipeline as QuickSearchAjax, but it captures the full set of
			// search, paging and ordering arguments for its binder.
			_currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxMinimumWidth = minimumWidth;
			_advancedSearchAjaxMaximumWidth = maximumWidth;
			_advancedSearchAjaxMinimumHeight = minimumHeight;
			_advancedSearchAjaxMaximumHeight = maximumHeight;
			_advancedSearchAjaxAllowedTypes = allowedTypes;
			
			// Applies all captured arguments to the existing model before the credit and
			// meta-action checks run.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				_currentInitAction = currentInitAction;
				// Passing ProcessAdvancedSearchAjaxBoundArguments means a newly built model starts
				// with the request's criteria, not with defaults.
				InitializeModel(initializeElements: false, processControllerArgumentsAction: ProcessAdvancedSearchAjaxBoundArguments, processGridSelection: null, gridSelection: null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdZone Bulk Action"));
			}

			ActionResult result = new EmptyResult();
			// A different credit key from QuickSearchAjax, so each search mode is checked and
			// credited on its own.
			if (HasCreditsToPerformAction("AdZoneManagementBulkAction.AdvancedSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					// AdvancedSearchAjaxInternal sees a model whose criteria were already replaced
					// by the request values.
					result = AdvancedSearchAjaxInternal();
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdZoneManagementBulkAction.AdvancedSearchAjax", "AdZoneManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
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
		/// Processes the arguments obtained from the input fields of the AdvancedSearchAjax screen
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			// Every slot is overwritten as is. Because the parameters are nullable, any argument
			// missing from the request sets its model value to null rather than keeping the
			// earlier value.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			this.Model.SearchCriteria.Value.MinimumWidth.Value = _advancedSearchAjaxMinimumWidth;
			this.Model.SearchCriteria.Value.MaximumWidth.Value = _advancedSearchAjaxMaximumWidth;
			this.Model.SearchCriteria.Value.MinimumHeight.Value = _advancedSearchAjaxMinimumHeight;
			this.Model.SearchCriteria.Value.MaximumHeight.Value = _advancedSearchAjaxMaximumHeight;
			this.Model.SearchCriteria.Value.AllowedTypes.Value = _advancedSearchAjaxAllowedTypes;
		}
		
		
		/// <summary>
		/// Represents the HTTP action for the ActivateAdZones screen
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ActivateAdZones(AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionInitActionEnum? currentInitAction, System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// Unlike the search actions, the selection string is not stored in a field. It goes
			// straight to the selection binder, or to InitializeModel as gridSelection.
			_currentPerspective = perspective;

			if (ModelStorageEnabled)
			{
				ProcessActivateAdZonesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				_currentInitAction = currentInitAction;
				// processControllerArgumentsAction is null because the grid selection is this
				// action's only input. InitializeModel receives both the selection binder and the
				// raw string so it can apply them.
				InitializeModel(initializeElements: false, processControllerArgumentsAction: null, processGridSelection: ProcessActivateAdZonesSelectionArguments, gridSelection: tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdZone Bulk Action"));
			}

			ActionResult result = new EmptyResult();
			// Credits are checked against the activation key, and the selection has already been
			// bound by this point.
			if (HasCreditsToPerformAction("AdZoneManagementBulkAction.ActivateAdZones"))
			{
				if (ExecuteBeforeActionMetaAction("ActivateAdZones"))
				{
					// ActivateAdZonesInternal acts on the zones now held in Model.AdZonesSelected.
					result = ActivateAdZonesInternal();
					ExecuteAfterActionMetaAction("ActivateAdZones");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdZoneManagementBulkAction.ActivateAdZones", "AdZoneManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ActivateAdZones");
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
		/// Replaces AdZonesSelected with the list that ParseGridSelection builds from the raw
		/// selection string. The exact string format is defined by ParseGridSelection.
		/// </summary>
		protected virtual void ProcessActivateAdZonesSelectionArguments(System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// The binding is identical to the deactivate variant, so the two actions differ only
			// in their Internal call and credit keys.
			this.Model.AdZonesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}
		
		
		/// <summary>
		/// Represents the HTTP action for the DeactivateAdZones screen
		/// </summary>
		[System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeactivateAdZones(AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionPerspectiveEnum? perspective, AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionInitActionEnum? currentInitAction, System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// Mirrors ActivateAdZones. The same selection parameter feeds AdZonesSelected, and
			// only the Internal call and the credit keys change.
			_currentPerspective = perspective;

			if (ModelStorageEnabled)
			{
				ProcessDeactivateAdZonesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				_currentInitAction = currentInitAction;
				// The selection binder and raw string are handed over together so a newly built
				// model already holds the chosen zones.
				InitializeModel(initializeElements: false, processControllerArgumentsAction: null, processGridSelection: ProcessDeactivateAdZonesSelectionArguments, gridSelection: tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdZone Bulk Action"));
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("AdZoneManagementBulkAction.DeactivateAdZones"))
			{
				if (ExecuteBeforeActionMetaAction("DeactivateAdZones"))
				{
					// DeactivateAdZonesInternal works on the zones bound into
					// Model.AdZonesSelected above.
					result = DeactivateAdZonesInternal();
					ExecuteAfterActionMetaAction("DeactivateAdZones");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdZoneManagementBulkAction.DeactivateAdZones", "AdZoneManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeactivateAdZones");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// As in the other actions, insufficient credits skip the before meta-action and
				// the Internal call entirely.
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
		/// Same parsing and replacement as ProcessActivateAdZonesSelectionArguments. The previous
		/// selection in the model is overwritten, not merged.
		/// </summary>
		protected virtual void ProcessDeactivateAdZonesSelectionArguments(System.String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			this.Model.AdZonesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}
	}
}
