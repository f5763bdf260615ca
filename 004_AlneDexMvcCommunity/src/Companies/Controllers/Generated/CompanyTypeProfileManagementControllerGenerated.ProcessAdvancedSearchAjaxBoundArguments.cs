/*
 * Copies bound AdvancedSearchAjax values into the model, serves the Folder and DeleteFolder
 * actions, and holds the internal handlers for index, quick search, advanced search, the
 * advanced-panel toggle, paging style and reset. Folder and DeleteFolder share one pipeline: store
 * the arguments in fields, prepare the model, check credits, run the before-meta-action, the
 * internal handler and the after-meta-action, then credit the view if the action succeeded. The
 * search handlers return to the first grid page, validate the criteria, search, refresh the grid
 * and write the partials. Each Internal handler shown returns an EmptyResult, except
 * IndexInternal, which returns the full view.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using Fenlalio.CommonLibrary.Model;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Search;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Rules;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.ReferenceData.ReferenceDataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Users;
using Fenlalio.CommonLibrary.Services.Contracts.Data.Contracts;
using Fenlalio.CommonLibrary.Translator.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Services;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary><para>System name: Community</para></summary>
	/// <summary><para>Module name: Companies</para></summary>
	/// <summary>The class <c>CompanyTypeProfileManagementControllerGenerated</c> is in charge of carrying out the logical workflow for Company Type Profile Management screen.</summary>
	public abstract partial class CompanyTypeProfileManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
	{
		/// <summary>
		/// Processes the arguments bound to the AdvancedSearchAjax action.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			// Search terms, paging indices, ordering and filters go into SearchCriteria, while
			// page number, paging style and display flags go onto the model itself. Each
			// assignment is independent, so their order does not matter.
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
			Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
 		}
		/// <summary>
		/// Folder Ajax action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(CompanyTypeProfileManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{			
			// The arguments are stored in fields first because ProcessFolderBoundArguments, either
			// called directly or passed to InitializeModel, takes no parameters and can only read
			// them from here.
			_currentPerspective = perspective;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;
            // With model storage on, the stored arguments are applied to the existing model and
            // the current context URL is updated.
            if (ModelStorageEnabled)
            {
				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			// With model storage off, a model is built only when none exists, and
			// ProcessFolderBoundArguments is handed to InitializeModel as a callback.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, ProcessFolderBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Type Profile Management"));
			}
			// This EmptyResult is what an Ajax request gets back when the credit check or the
			// before-meta-action fails.
			var ajaxResult = new EmptyResult() as ActionResult;
			// The credit check uses the key "CompanyTypeProfileManagement.Folder", but the
			// credited view key is prefixed with ScreenCode.
			if (HasCreditsToPerformAction("CompanyTypeProfileManagement.Folder"))
			{
				if (ExecuteBeforeActionMetaAction("Folder"))
				{
					ajaxResult = FolderInternal();
					ExecuteAfterActionMetaAction("Folder");
					// The view is credited only when IsActionSuccesful reports success after both
					// meta-actions have run.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagement.Folder", "CompanyTypeProfileManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Folder");					
					// A non-Ajax request cannot show a message panel on its own, so elements are
					// initialized and the full view is rendered with the failure message added
					// above.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						ajaxResult = View(ViewName, Model);
					}					
				}
			}
			else
			{
				// Same fallback as a failed before-meta-action, but with the insufficient-credits
				// message.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					ajaxResult = View(ViewName, Model);
				}
			}
			return ajaxResult;
		}
		/// <summary>
		/// Folder Ajax action.
		/// </summary>
		public ActionResult Folder()
		{
			// The parameterless overload uses the Default perspective and null folder name and
			// code.
			return Folder(CompanyTypeProfileManagementPerspectiveEnum.Default, null, null);
		}
		/// <summary>
		/// Processes the arguments bound to the Folder action.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}
		/// <summary>
		/// DeleteFolder Ajax action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(CompanyTypeProfileManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{			
			// Same pipeline as Folder, with DeleteFolder's own fields, callback, credit keys and
			// meta-action name.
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
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Type Profile Management"));
			}
			var ajaxResult = new EmptyResult() as ActionResult;
			if (HasCreditsToPerformAction("CompanyTypeProfileManagement.DeleteFolder"))
			{
				if (ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					ajaxResult = DeleteFolderInternal();
					ExecuteAfterActionMetaAction("DeleteFolder");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagement.DeleteFolder", "CompanyTypeProfileManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");					
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						ajaxResult = View(ViewName, Model);
					}					
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					ajaxResult = View(ViewName, Model);
				}
			}
			return ajaxResult;
		}
		/// <summary>
		/// DeleteFolder Ajax action.
		/// </summary>
		public ActionResult DeleteFolder()
		{
			// Uses the Default perspective and null folder name and code, as the Folder overload
			// does.
			return DeleteFolder(CompanyTypeProfileManagementPerspectiveEnum.Default, null, null);
		}
		/// <summary>
		/// Processes the arguments bound to the DeleteFolder action.
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}
		/// <summary>
		/// Logic actions to be performed when the view is initially loaded.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			// Unlike the Ajax handlers, this returns the full view after the model, elements and
			// title fields are prepared.
			InitModel();
			InitializeElements();
			CleanUpTitleFields();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Logic actions to be performed when Quick search button is clicked.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// Resets to the first page with StartIndex 1 and EndIndex equal to the
			// DefaultGridPageSize app setting, so a setting of "20" gives rows 1 to 20. int.Parse
			// throws if the setting is missing or not numeric.
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// When validation fails, a warning quoting the minimum character count is added and no
			// search runs.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			// The search runs before the grid is refreshed at page 0, so the grid shows the new
			// results.
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// The advanced title is cleared and the quick title gets the search words appended;
			// with text "Results" and words "acme" it becomes "Results 'acme' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
 		}
		/// <summary>
		/// Logic actions to be performed when Search button is clicked.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			// Same flow as quick search, but the advanced parameters stay visible and only the
			// quick-search title is cleared, leaving the advanced title as it was.
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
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
		/// <summary>
		/// Logic actions to be performed when Toggle Advanced Search button is clicked.
		/// </summary>
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// A null flag counts as false, so the first toggle sets it to true. Reading
			// .Value.Value on the next lines cannot fail because the flag was just assigned.
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value.GetValueOrDefault();
			// The search widget is rebuilt before its ShowAdvancedSearch is set and written back.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			WriteSearchWidget();
			return new EmptyResult();
		}
		/// <summary>
		/// Logic actions to be performed when Change Paging Style button is clicked.
		/// </summary>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			// Paging style changes go back to page 0. VariableRows switches to SinglePage, and any
			// other value, including null, switches to VariableRows.
			Model.PageNumber.Value = 0;
			if (Model.CurrentPagingStyle.Value == (int)MVCViewControlTable.MVCViewGridPagingStyle.VariableRows && Model.CurrentPagingStyle.Value != null)
			{
				Model.CurrentPagingStyle.Value = (int)MVCViewControlTable.MVCViewGridPagingStyle.SinglePage;
			}
			else
			{
				Model.CurrentPagingStyle.Value = (int)MVCViewControlTable.MVCViewGridPagingStyle.VariableRows;
			}
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		/// <summary>
		/// Logic actions to be performed when Reset Search button is clicked.
		/// </summary>
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			// The criteria are replaced with a new object when they are null or model storage is
			// on; otherwise the existing criteria object is kept before ResetManagement(false)
			// runs.
			if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new CompanyTypeProfileSearchQueryParametersModel();
			}
			ResetManagement(false);
			return new EmptyResult();
		}
	}
}
