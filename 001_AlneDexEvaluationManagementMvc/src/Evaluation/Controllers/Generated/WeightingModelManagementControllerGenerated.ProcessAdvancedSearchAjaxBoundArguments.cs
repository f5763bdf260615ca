/*
 * Copies bound request arguments into the model and runs the Folder and DeleteFolder actions,
 * along with the internal handlers for the search screen. Each public action first stores its
 * arguments in fields, then updates the model. With model storage on, it processes the arguments
 * into the stored model. With storage off and no model yet, it builds a new one. It then checks
 * credits and runs the before-action meta action, the internal action, the after-action meta
 * action and, on success, the credit booking. The search handlers reset paging and write partial
 * output, returning an EmptyResult.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Table;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	/// <summary>
	/// Abstract controller class for WeightingModelManagement. Please use the non-generated version for your development.
	/// </summary>
	public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
	{
		#region Bound arguments methods

		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			// Moves the values captured for AdvancedSearchAjax into the search criteria and the
			// paging and display state, so the search that follows runs with what the request
			// carried.
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			Model.SearchCriteria.Value.IsMainModel.Value = _advancedSearchAjaxIsMainModel;
		}


		#endregion

		#region Action methods

		#region Method Folder
		/// <summary>
		/// Controller action Folder
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(Nullable<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.WeightingModelManagementPerspectiveEnum> perspective, string folderName, string folderCode)
		{
			// The arguments are stored in fields first because the bound-argument hook and
			// InitializeModel take no parameters and can only reach them through controller state.
			_currentPerspective = perspective;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;
			// With model storage the existing model is updated in place, and the current context
			// URL is refreshed to match this action.
			if (ModelStorageEnabled)
			{
				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			// Without storage a model is built only once, passing the bound-argument hook as a
			// callback, and it gets the localized screen label as its page name.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
					_currentPerspective = perspective;
				InitializeModel(false, ProcessFolderBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Weighting Models Management"));
			}
			// EmptyResult is the default, so an Ajax request that fails the credit or
			// before-action check returns nothing beyond the added message.
			ActionResult result = new EmptyResult();
			// The credit check uses the key "WeightingModelManagement.Folder"; the internal action
			// runs only if it passes.
			if (HasCreditsToPerformAction("WeightingModelManagement.Folder"))
			{
				if (ExecuteBeforeActionMetaAction("Folder"))
				{
					result = FolderInternal();
					ExecuteAfterActionMetaAction("Folder");
					// Credits are booked only after the internal action and the after-action meta
					// action have run and the action is reported successful.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".WeightingModelManagement.Folder", @"WeightingModelManagement", @"EvaluationManagement");
					}
				}
				else
				{
					// When the before-action check fails, a non-Ajax request gets the full view
					// re-rendered with its elements initialized, and an Ajax request keeps the
					// empty result.
					AddExecuteBeforeActionFailedMessage("Folder");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// A lack of credits is handled the same way as a failed before-action check: a
				// message is added, and the view is rendered only for non-Ajax requests.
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
		/// The parameterless overload runs the full action with the Default perspective and null
		/// folder name and code.
		/// </summary>
		public ActionResult Folder()
		{
			return Folder(WeightingModelManagementPerspectiveEnum.Default, null, null);
		}




		/// <summary>
		/// Empty hook; an override can copy _folderFolderName and _folderFolderCode into the model.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}

		#endregion
		#region Method DeleteFolder
		/// <summary>
		/// Controller action DeleteFolder
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(Nullable<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.WeightingModelManagementPerspectiveEnum> perspective, string folderName, string folderCode)
		{
			// Same pipeline as Folder, with its own fields, credit key and meta-action name.
			_currentPerspective = perspective;
			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;
			if (ModelStorageEnabled)
			{
				ProcessDeleteFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
					_currentPerspective = perspective;
				InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Weighting Models Management"));
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("WeightingModelManagement.DeleteFolder"))
			{
				if (ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					result = DeleteFolderInternal();
					ExecuteAfterActionMetaAction("DeleteFolder");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".WeightingModelManagement.DeleteFolder", @"WeightingModelManagement", @"EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");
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
		
		public ActionResult DeleteFolder()
		{
			return DeleteFolder(WeightingModelManagementPerspectiveEnum.Default, null, null);
		}




		/// <summary>
		/// Empty hook; an override can copy _deleteFolderFolderName and _deleteFolderFolderCode
		/// into the model.
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}

		#endregion
		#region Method Index

		protected virtual ActionResult IndexInternal()
		{
			// Initializes the model and view elements and clears the title fields before the whole
			// view is rendered.
			InitModel();
			InitializeElements();
			CleanUpTitleFields();
			return View(ViewName, Model);
		}

		#endregion

		#region Method QuickSearchAjax

		/// <summary>
		/// Internal Controller action QuickSearchAjax
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// A quick search hides the advanced parameters and restarts at page 0. The indices run
			// from 1 to DefaultGridPageSize, so a setting of "20" gives 1 to 20. int.Parse throws
			// if the setting is missing or not an integer.
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);
			// If validation fails, a warning with the minimum character count is shown and no
			// search runs.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warn, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// Clears the advanced title and appends the quoted search words to the quick title.
			// For example, "Results" with the words "risk" becomes "Results 'risk' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + @" '" + (string)Model.SearchCriteria.Value.AllWords2Search + @"' (");
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}
		#endregion
		#region Method AdvancedSearchAjax

		/// <summary>
		/// Internal Controller action AdvancedSearchAjax
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			// Same flow as quick search, except the advanced parameters stay visible and the
			// quick-search title is cleared instead.
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warn, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}
		#endregion
		#region Method ToggleAdvancedSearch

		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// A null flag is treated as false; the flag is then inverted, so true becomes false and
			// false becomes true.
			Model.DisplayAdvancedParams.Value = !(Model.DisplayAdvancedParams.Value ?? false);
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			// Reading .Value.Value is safe here because the line above always assigns a non-null
			// flag.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			WriteSearchWidget();
			return new EmptyResult();
		}
		#endregion
		#region Method ChangePagingStyle

		protected virtual ActionResult ChangePagingStyleInternal()
		{
			Model.PageNumber.Value = 0;
			// Only an explicit 0 switches to style 1; style 1, null or any other value falls back
			// to 0.
			if(Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			// The grid is redrawn at page 0, since the page number was just reset.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		#endregion
		#region Method ResetSearchAjax

		/// <summary>
		/// Internal Controller action ResetSearchAjax
		/// </summary>
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			// The criteria are replaced when missing, or always when model storage is on, so the
			// stored search terms do not survive a reset.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new WeightingModelSearchQueryParametersModel();
			}
			ResetManagement(false);
			return new EmptyResult();
		}
		#endregion
		#endregion
	}
}
