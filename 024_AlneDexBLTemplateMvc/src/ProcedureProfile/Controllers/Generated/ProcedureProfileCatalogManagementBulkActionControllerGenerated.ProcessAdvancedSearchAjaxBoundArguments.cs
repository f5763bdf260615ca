/*
 * Serves a bulk-action screen for procedure profile catalogs, where a grid selection is activated,
 * inactivated or reactivated, and it also handles the search and toggle requests of that screen.
 * Each public action follows the same sequence. It binds the perspective, applies the posted grid
 * selection to the model (directly when model storage is on, otherwise through InitializeModel),
 * checks credits, and runs the before meta-action, the internal action and the after meta-action.
 * The perspective-specific Internal methods build the model and the view, while the Ajax search
 * methods reset paging, search, and return an EmptyResult after writing partial output.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	#region Using directives

	using System;
	using System.Web.Mvc;
	using System.Web;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.DataStructures;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using DT=Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Paging;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using ModelMarkers=AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using MVCVElem=Fenlalio.CommonLibrary.MvcLib.ViewElements;

	using AlneDex.BLTemplate.Services.Contracts;
	using Fenlalio.BI.MvcLib;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Extensions;
	using Fenlalio.CommonLibrary.Common.Attributes;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


	#endregion 
	
	public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionModel>
	{
#region Post-load binding methods

		/// <summary>
		/// Copies the advanced-search values held in the _advancedSearchAjax fields onto the model.
		/// Paging style, page number, the advanced-params flag and SearchExecuted go onto the model
		/// itself. The search words, order, name, state, both catalog versions, the creation date
		/// range and the StartIdx/EndIdx pair go into SearchCriteria.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{

			// Set search criteria input parameters
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
			Model.SearchCriteria.Value.CatalogVersion.Value = _advancedSearchAjaxCatalogVersion;
			Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = _advancedSearchAjaxDocumentsCatalogVersion;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
		}

#endregion 

#region Actions

		/// <summary>
		/// Each step has to run in this order: selection binding, credit check, before meta-action,
		/// internal action, after meta-action, then crediting. The result starts as EmptyResult and
		/// is replaced only by the internal action or by a re-rendered view on a failed gate.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult ActivateProcedureProfileCatalogs(Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum> perspective, Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{

			// Bind post arguments:
			_currentPerspective = perspective;

			// Bind post arguments
			if (ModelStorageEnabled)
			{
				// With model storage enabled, the existing Model is updated in place from the
				// posted selection string. The current context URL is refreshed after the
				// selection is applied.
				ProcessActivateProcedureProfileCatalogsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				UpdateCurrentContextUrl();
			}

			// Process action if model is null
			if ((!ModelStorageEnabled) && (Model == null))
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				};
				// currentInitAction is stored only on this path, where the model is built fresh
				// for the request. Otherwise the posted value is ignored.
				_currentInitAction = currentInitAction;
				// The selection processor and the raw selection string are passed into
				// InitializeModel. This is how the posted grid selection reaches
				// ProcedureProfileCatalogsSelected when there is no stored model to update
				// directly.
				InitializeModel(false, null, ProcessActivateProcedureProfileCatalogsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				// The page name comes from the screen label lookup, with the literal text as the
				// sentence passed for this screen code.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Catalog Bulk Action"));
			}

			// Perform action
			ActionResult result = new EmptyResult();
			// The credit check key has no screen prefix, but the crediting call below prefixes
			// ScreenCode. For example, a screen code "S1" credits
			// "S1.ProcedureProfileCatalogManagementBulkAction.ActivateProcedureProfileCatalogs".
			if (HasCreditsToPerformAction("ProcedureProfileCatalogManagementBulkAction.ActivateProcedureProfileCatalogs"))
			{
				if (ExecuteBeforeActionMetaAction("ActivateProcedureProfileCatalogs"))
				{
					result = ActivateProcedureProfileCatalogsInternal();
					// The after meta-action runs whenever the internal action ran, whether or not
					// it succeeded. Credits are recorded only when IsActionSuccesful reports
					// success.
					ExecuteAfterActionMetaAction("ActivateProcedureProfileCatalogs");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagementBulkAction.ActivateProcedureProfileCatalogs", "ProcedureProfileCatalogManagementBulkAction", "BusinessLine");
				}
				else
				{
					// When the before meta-action refuses, a message is queued. Ajax callers get
					// the EmptyResult, while full page requests re-render the view, and
					// InitializeElements must run first so the view has its elements.
					AddExecuteBeforeActionFailedMessage("ActivateProcedureProfileCatalogs");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits are handled like a refused meta-action: a message is added,
				// and the view is re-rendered only for non-Ajax requests.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			// Return action result:
			return result;
		}

		/// <summary>
		/// Same pipeline as ActivateProcedureProfileCatalogs, differing only in the selection
		/// processor, the internal action and the credit and meta-action names.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult InactivateProcedureProfileCatalogs(Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum> perspective, Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{

			// Bind post arguments:
			_currentPerspective = perspective;

			// Bind post arguments
			if (ModelStorageEnabled)
			{
				ProcessInactivateProcedureProfileCatalogsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				UpdateCurrentContextUrl();
			}

			// Process action if model is null
			if ((!ModelStorageEnabled) && (Model == null))
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				};
				_currentInitAction = currentInitAction;
				InitializeModel(false, null, ProcessInactivateProcedureProfileCatalogsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Catalog Bulk Action"));
			}

			// Perform action
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureProfileCatalogManagementBulkAction.InactivateProcedureProfileCatalogs"))
			{
				if (ExecuteBeforeActionMetaAction("InactivateProcedureProfileCatalogs"))
				{
					result = InactivateProcedureProfileCatalogsInternal();
					ExecuteAfterActionMetaAction("InactivateProcedureProfileCatalogs");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagementBulkAction.InactivateProcedureProfileCatalogs", "ProcedureProfileCatalogManagementBulkAction", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("InactivateProcedureProfileCatalogs");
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

			// Return action result:
			return result;
		}

		/// <summary>
		/// Same pipeline as ActivateProcedureProfileCatalogs, using the Reactivate selection
		/// processor, internal action and credit keys.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult ReactivateProcedureProfileCatalogs(Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum> perspective, Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{

			// Bind post arguments:
			_currentPerspective = perspective;

			// Bind post arguments
			if (ModelStorageEnabled)
			{
				ProcessReactivateProcedureProfileCatalogsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				UpdateCurrentContextUrl();
			}

			// Process action if model is null
			if ((!ModelStorageEnabled) && (Model == null))
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				};
				_currentInitAction = currentInitAction;
				InitializeModel(false, null, ProcessReactivateProcedureProfileCatalogsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Profile Catalog Bulk Action"));
			}

			// Perform action
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureProfileCatalogManagementBulkAction.ReactivateProcedureProfileCatalogs"))
			{
				if (ExecuteBeforeActionMetaAction("ReactivateProcedureProfileCatalogs"))
				{
					result = ReactivateProcedureProfileCatalogsInternal();
					ExecuteAfterActionMetaAction("ReactivateProcedureProfileCatalogs");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileCatalogManagementBulkAction.ReactivateProcedureProfileCatalogs", "ProcedureProfileCatalogManagementBulkAction", "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ReactivateProcedureProfileCatalogs");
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

			// Return action result:
			return result;
		}

#endregion 

#region Post-load processing methods

		/// <summary>
		/// Turns the posted grid selection string into a selection list through ParseGridSelection
		/// and stores it in ProcedureProfileCatalogsSelected. The Inactivate and Reactivate
		/// processors below are identical, so a change to selection parsing has to be repeated in
		/// all three.
		/// </summary>
		protected virtual void ProcessActivateProcedureProfileCatalogsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			Model.ProcedureProfileCatalogsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)); 
		}

		protected virtual void ProcessInactivateProcedureProfileCatalogsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			Model.ProcedureProfileCatalogsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)); 
		}

		protected virtual void ProcessReactivateProcedureProfileCatalogsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			Model.ProcedureProfileCatalogsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)); 
		}

#endregion 


#region Restful methods

		/// <summary>
		/// Builds the view model for the Activate perspective. If InitModel leads to a redirect, an
		/// EmptyResult is returned so no view is rendered over the redirect.
		/// </summary>
		protected virtual ActionResult ActivateInternal()
		{
			// Initialize the View Model
			InitModel();

			if (IsRequestBeingRedirected)
				return new EmptyResult();

			// Initialize UI Control elements
			if (!AvoidInitializingElements)
			{
				// Skipped when AvoidInitializingElements is set, in which case the view is
				// rendered with whatever elements already exist.
				InitializeElements();
			}

			SetUpGridTitle();

			// The perspective is assigned after element and grid-title setup, so those steps see
			// the perspective the model held before this call.
			Model.CurrentPerspective = AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate;

			// Return action result
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same flow as ActivateInternal, but it ends by setting the Inactivate perspective.
		/// </summary>
		protected virtual ActionResult InactivateInternal()
		{
			// Initialize the View Model
			InitModel();

			if (IsRequestBeingRedirected)
				return new EmptyResult();

			// Initialize UI Control elements
			if (!AvoidInitializingElements)
			{
				InitializeElements();
			}

			SetUpGridTitle();

			Model.CurrentPerspective = AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate;

			// Return action result
			return View(ViewName, Model);
		}

		/// <summary>
		/// Same flow as ActivateInternal, but it ends by setting the Reactivate perspective.
		/// </summary>
		protected virtual ActionResult ReactivateInternal()
		{
			// Initialize the View Model
			InitModel();

			if (IsRequestBeingRedirected)
				return new EmptyResult();

			// Initialize UI Control elements
			if (!AvoidInitializingElements)
			{
				InitializeElements();
			}

			SetUpGridTitle();

			Model.CurrentPerspective = AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate;

			// Return action result
			return View(ViewName, Model);
		}

		/// <summary>
		/// Runs a quick search and answers with partial output rather than a view. Paging is reset
		/// first: page 0, start index 1, and an end index equal to the configured page size, so a
		/// DefaultGridPageSize of 20 gives rows 1 to 20.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{

			// Default Quick Search behaviour
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// int.Parse throws if the DefaultGridPageSize app setting is missing or not an
			// integer, so this setting must be present.
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// If ValidateSearchModel fails, a warning naming the configured minimum character
			// count is shown and no search is performed.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			// Do search
			PerformSearch(false);

			// Initialise/write available fields
			InitializeFieldsPartial();

			// Setup results grid
			RefreshMatchingResultsGrid(0);

			// The advanced title is blanked and the quick title gets the search words appended.
			// For example, a title "Found" and the words "abc" give "Found 'abc' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = 
				new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + 
					" '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");

			UpdateSearchWidget();

			// Return action result
			WriteFieldsPartial();
			// Returning EmptyResult means the action itself renders no view, so the response
			// content has to come from the preceding write calls.
			return new EmptyResult();
		}

		/// <summary>
		/// Matches QuickSearchAjaxInternal, except that it turns the advanced parameters on and
		/// blanks the quick-search title instead of composing it.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{

			// Default Advanced Search behaviour
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// Uses the same page-size setting and the same parse rule as the quick search.
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			// Do search
			PerformSearch(false);
			
			// Initialise/write available fields
			InitializeFieldsPartial();

			// Setup results grid
			RefreshMatchingResultsGrid(0);

			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();
			WriteFieldsPartial();

			// Return action result
			return new EmptyResult();
		}

		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{

			// This line expects DisplayAdvancedParams to hold a value. Negating a null keeps it
			// null, and the .Value read on the next line would then throw.
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
			// The search widget is rebuilt before ShowAdvancedSearch is set, so the flag is
			// applied to the fresh instance that WriteSearchWidget outputs.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			switch	(Model.CurrentPerspective)
			{
				case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate:
					break;
				case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate:
					break;
				case AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate:
					break;
			}
			WriteSearchWidget();
			
			// Return action result
			return new EmptyResult();
		}

#endregion 
	}
}
