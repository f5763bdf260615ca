/*
 * Handles the page-redirection bulk-action screen and its search area. The public Delete and
 * Cancel actions bind the grid selection into the model, check credits and the before-action hook,
 * run the matching internal step, and credit the view only when the action succeeds. The protected
 * Internal methods serve the search area: quick, advanced and reset searches rewind paging to the
 * first page, run PerformSearch, refresh the results grid and write the fields partial, while the
 * toggles flip the advanced panel or the paging style. Every method reads and writes the shared
 * Model, so it must exist before any Internal method runs; the public actions build it through
 * InitializeModel when model storage is off. Most AJAX paths return an EmptyResult after their
 * Write or Refresh calls.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DataAccess;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common.Serialization;
using System.Resources;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	#region Class PageRedirectionManagementBulkActionControllerGenerated

	public abstract partial class PageRedirectionManagementBulkActionControllerGenerated: CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>
	{

		/// <summary>
		/// Copies the bound advanced-search values into the model. Paging, display and executed
		/// flags go on the model itself, and the criteria fields go on SearchCriteria.Value, which
		/// must already be non-null.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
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

		/// <summary>
		/// Deletes the redirections picked in the result grid. When model storage is on, the stored
		/// model gets the selection and the context URL is refreshed. When it is off and there is
		/// no model yet, InitializeModel builds one and applies the selection through the callback.
		/// The credit check and then the before-action hook gate the work. If either refuses, a
		/// message is added, and only a non-AJAX request gets the full view again; an AJAX request
		/// gets an EmptyResult.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeletePageRedirections(PageRedirectionManagementBulkActionPerspectiveEnum? perspective, PageRedirectionManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			_currentPerspective = perspective;
			if (ModelStorageEnabled)
			{
				ProcessDeletePageRedirectionsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				// The selection string is passed with the callback, so it is applied to the
				// freshly built model rather than to a null Model.
				InitializeModel(false, null, ProcessDeletePageRedirectionsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Page Redirection Bulk Action"));
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction(@"PageRedirectionManagementBulkAction.DeletePageRedirections"))
			{
				if (ExecuteBeforeActionMetaAction(@"DeletePageRedirections"))
				{
					result = DeletePageRedirectionsInternal();
					ExecuteAfterActionMetaAction(@"DeletePageRedirections");
					// The credit is charged only after the after-action hook has run and the
					// action reports success, so a failed delete costs nothing.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".PageRedirectionManagementBulkAction.DeletePageRedirections", "PageRedirectionManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"DeletePageRedirections");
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
		/// Turns the grid's raw selection string into a list with ParseGridSelection and stores it
		/// in PageRedirectionsSelected, replacing any earlier selection.
		/// </summary>
		protected virtual void ProcessDeletePageRedirectionsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			Model.PageRedirectionsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

		/// <summary>
		/// Same flow as DeletePageRedirections, with the Cancel hook names, internal step and
		/// credit key. Both actions share PageRedirectionsSelected as the store for the chosen
		/// rows.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult CancelPageRedirections(PageRedirectionManagementBulkActionPerspectiveEnum? perspective, PageRedirectionManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			_currentPerspective = perspective;
			if (ModelStorageEnabled)
			{
				ProcessCancelPageRedirectionsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				InitializeModel(false, null, ProcessCancelPageRedirectionsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Page Redirection Bulk Action"));
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction(@"PageRedirectionManagementBulkAction.CancelPageRedirections"))
			{
				if (ExecuteBeforeActionMetaAction(@"CancelPageRedirections"))
				{
					result = CancelPageRedirectionsInternal();
					ExecuteAfterActionMetaAction(@"CancelPageRedirections");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".PageRedirectionManagementBulkAction.CancelPageRedirections", "PageRedirectionManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"CancelPageRedirections");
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

		protected virtual void ProcessCancelPageRedirectionsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			Model.PageRedirectionsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

		/// <summary>
		/// Renders the screen in the Delete perspective. InitModel runs first. If it started a
		/// redirect, an empty result is returned so no view is written over it. Element
		/// initialization can be suppressed through AvoidInitializingElements.
		/// </summary>
		protected virtual ActionResult DeleteInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected) return new EmptyResult();
			if (!AvoidInitializingElements)
			{
				InitializeElements();
			}
			SetUpGridTitle();
			Model.CurrentPerspective = PageRedirectionManagementBulkActionPerspectiveEnum.Delete;
			return View(ViewName, Model);
		}

		/// <summary>
		/// Cancel counterpart of DeleteInternal; only the perspective set before rendering differs.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected) return new EmptyResult();
			if (!AvoidInitializingElements)
			{
				InitializeElements();
			}
			SetUpGridTitle();
			Model.CurrentPerspective = PageRedirectionManagementBulkActionPerspectiveEnum.Cancel;
			return View(ViewName, Model);
		}

		/// <summary>
		/// Runs a quick search from the first page. The rows are rewound to 1 through the
		/// configured page size; with DefaultGridPageSize at 20 that is rows 1 to 20. Int32.Parse
		/// throws if the setting is missing or not an integer.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);
			// A failed validation shows the minimum-characters message and returns before any
			// search, so the grid keeps its old results.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Errors, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// The quick-search title is rebuilt from its current text plus the searched words, and
			// the advanced title is blanked, so only one title shows.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + @" '" + Model.SearchCriteria.Value.AllWords2Search.Value + @"' (");
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}

		/// <summary>
		/// Same sequence as the quick search, but it turns the advanced parameters on before
		/// searching.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Errors, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// This mirrors the quick search, blanking the quick title. Like the quick search, it
			// updates and writes back the fields partial and the search widget.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}

		/// <summary>
		/// Flips whether the advanced search parameters are shown. The search widget is rebuilt,
		/// given the new flag and written back; no search is run.
		/// </summary>
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			switch (Model.CurrentPerspective)
			{
				case PageRedirectionManagementBulkActionPerspectiveEnum.Delete: break;
				case PageRedirectionManagementBulkActionPerspectiveEnum.Cancel: break;
			}
			WriteSearchWidget();
			return new EmptyResult();
		}

		/// <summary>
		/// Switches the grid between paging styles 0 and 1. Any value other than 0 becomes 0, so a
		/// stored 2 also maps to 0. The page is reset to 0 before the grid refresh, so the new
		/// style starts on the first page.
		/// </summary>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			Model.PageNumber.Value = 0;
			if (Model.CurrentPagingStyle.Value == 0)
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}

		/// <summary>
		/// Clears the search and lists again with default settings.
		/// </summary>
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			Model.SearchExecuted.Value = false;
			// The criteria object is replaced when it is null or model storage is on. Otherwise
			// the existing object is kept and only its order and the paging are reset.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new SearchQueryParametersModel();
			}
			// Sorts by last modified date, descending, by default.
			Model.SearchCriteria.Value.OrderParam.Value = SearchOrderParamDataContract.LasModifiedDateDesc;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Errors, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			// SearchExecuted is forced back to false after PerformSearch, whatever the search left
			// in it, so the reset listing is not flagged as a user search.
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			// The search widget and grid title are reset along with the grid, so the screen shows
			// no trace of the previous criteria.
			ResetSearchWidget();
			RefreshMatchingResultsGrid(0);
			SetUpGridTitle();
			WriteFieldsPartial();
			return new EmptyResult();
		}

		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			return new EmptyResult();
		}

		protected virtual ActionResult DeletePageRedirectionsInternal()
		{
			RefreshMessagePanel(MessageType.Errors, "Delete is not yet implemented.");
			return new EmptyResult();
		}

		protected virtual ActionResult CancelPageRedirectionsInternal()
		{
			RefreshMessagePanel(MessageType.Errors, "Cancel is not yet implemented.");
			return new EmptyResult();
		}
	}

	#endregion

}
