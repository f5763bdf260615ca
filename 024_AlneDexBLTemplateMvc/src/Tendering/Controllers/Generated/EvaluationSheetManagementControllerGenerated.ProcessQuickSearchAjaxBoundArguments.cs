/*
 * Handles the Ajax and folder actions of the evaluation-sheet management screen, plus the search,
 * paging and reset steps they rely on. Each public action follows the same pipeline. It stores its
 * request arguments in per-action fields and copies them into Model, either directly or through
 * InitializeModel. It then checks credits and the before-action meta-action, runs the matching
 * *Internal method and the after-action meta-action, and records a credited view on success. When
 * a check fails on a non-Ajax request, the full view is rendered instead.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Client;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Exceptions;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.DataContract;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
	{
		#region Actions
		/// <summary>
		/// Copies the three captured quick-search arguments into Model. Any argument that was
		/// absent is stored as null and overwrites the model value.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			Model.DocUniqueIdentifier.Value = _quickSearchAjaxDocUniqueIdentifier;
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		
		/// <summary>
		/// Parameters arrive from the query string or form for both GET and POST. The two date
		/// bounds come in as strings and are parsed here rather than bound as DateTime.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(
			
			EvaluationSheetManagementPerspectiveEnum? perspective = EvaluationSheetManagementPerspectiveEnum.@Default,
			string docUniqueIdentifier = default(string),
			string allWords2Search = default(string),
			int? pageNumber = default(int?),
			long? startIdx = default(long?),
			long? endIdx = default(long?),
			int? currentPagingStyle = default(int?),
			bool? displayAdvancedParams = default(bool?),
			EvaluationSheetIndexedSearchOrderParamDataContract? orderParam = default(EvaluationSheetIndexedSearchOrderParamDataContract?),
			bool? searchExecuted = default(bool?),
			string uniqueIdentifier = default(string),
			string name = default(string),
			string createDateFrom = default(string),
			string createDateTo = default(string)
		)
		{
			// The perspective is stored before the model is built, so model initialisation can
			// read it.
			_currentPerspective = perspective;
#region _advancedSearchAjax
			_advancedSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
			_advancedSearchAjaxName = name;
			DateTime advancedSearchAjaxCreateDateFromDateParse;
			// DateTime.TryParse uses the current culture. A null, empty or unparsable string
			// yields false, so the bound becomes null and that side of the date range is left
			// open.
			if (DateTime.TryParse(createDateFrom , out advancedSearchAjaxCreateDateFromDateParse))
			{
				_advancedSearchAjaxCreateDateFrom = advancedSearchAjaxCreateDateFromDateParse;
			}
			else
			{
				_advancedSearchAjaxCreateDateFrom = null;
			}

			DateTime advancedSearchAjaxCreateDateToDateParse;
			if (DateTime.TryParse(createDateTo , out advancedSearchAjaxCreateDateToDateParse))
			{
				_advancedSearchAjaxCreateDateTo = advancedSearchAjaxCreateDateToDateParse;
			}
			else
			{
				_advancedSearchAjaxCreateDateTo = null;
			}

#endregion
#region Model handling
			// With model storage on, the captured arguments are written straight onto the existing
			// Model and the context URL is refreshed. With storage off and no Model yet, the same
			// copy step is passed to InitializeModel as a callback instead. With storage off and a
			// Model already present, neither branch runs.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if (!ModelStorageEnabled && Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(cleanInstance: false, processBoundActions: ProcessAdvancedSearchAjaxBoundArguments);
				
				// The page name is looked up per screen using ScreenCode and the given label key.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Evaluation Management"));
			}
#endregion

			// EmptyResult is the default outcome. An Ajax request that fails the credit check or
			// the before-action check gets an empty response, while its message is still added.
			ActionResult actionResult = new EmptyResult();
			// The credit check uses the unprefixed action key. The credited view below prefixes
			// the same key with ScreenCode.
			if (HasCreditsToPerformAction("EvaluationSheetManagement.AdvancedSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					actionResult = AdvancedSearchAjaxInternal();
					
					// The after-action meta-action runs whenever the before-action succeeded,
					// whatever the outcome of the internal action. Only the credit step depends on
					// IsActionSuccesful.
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetManagement.AdvancedSearchAjax", "EvaluationSheetManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
#region Request.IsAjaxRequest validation
					// Non-Ajax callers would otherwise receive an empty page, so the elements are
					// initialised and the full view is rendered to show the added message.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
#endregion

				}
			}
			else
			{
				AddCreditsInsufficientMessage();
#region Request.IsAjaxRequest validation
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();					
					actionResult = View(ViewName, Model);
				}
#endregion

			}
			return actionResult;
		}
		
		public ActionResult AdvancedSearchAjax()
		{
			// Delegates to the full overload with the Default perspective and every other argument
			// null. It behaves exactly like a request that supplies no parameters.
			return AdvancedSearchAjax( new EvaluationSheetManagementPerspectiveEnum?(EvaluationSheetManagementPerspectiveEnum.@Default), (string)null, (string)null, new int?(), new long?(), new long?(), new int?(), new bool?(), new EvaluationSheetIndexedSearchOrderParamDataContract?(), new bool?(), (string)null, (string)null, (string)null, (string)null);
		}

		/// <summary>
		/// Copies all thirteen captured advanced-search arguments into Model, including nulls, so
		/// omitted arguments clear the corresponding criteria. It writes through
		/// Model.SearchCriteria.Value, which therefore has to be non-null when this runs.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			Model.DocUniqueIdentifier.Value = _advancedSearchAjaxDocUniqueIdentifier;
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
			Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;

		}
		
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(
			
			EvaluationSheetManagementPerspectiveEnum? perspective = EvaluationSheetManagementPerspectiveEnum.@Default,
			string docUniqueIdentifier = default(string),
			string folderName = default(string),
			string folderCode = default(string)
		)
		{
			// The Folder action uses the same pipeline as AdvancedSearchAjax, but with the Folder
			// credit key and meta-action name.
			_currentPerspective = perspective;
#region _folder
			_folderDocUniqueIdentifier = docUniqueIdentifier;
			_folderFolderName = folderName;
			// Folder name and code are kept only in these fields. ProcessFolderBoundArguments
			// passes just the document identifier into Model.
			_folderFolderCode = folderCode;

#endregion
#region Model handling
			if (ModelStorageEnabled)
			{
				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if (!ModelStorageEnabled && Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(cleanInstance: false, processBoundActions: ProcessFolderBoundArguments);
				
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Evaluation Management"));
			}
#endregion

			ActionResult actionResult = new EmptyResult();
			if (HasCreditsToPerformAction("EvaluationSheetManagement.Folder"))
			{
				if (this.ExecuteBeforeActionMetaAction("Folder"))
				{
					actionResult = FolderInternal();
					
					this.ExecuteAfterActionMetaAction("Folder");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetManagement.Folder", "EvaluationSheetManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Folder");
#region Request.IsAjaxRequest validation
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
#endregion

				}
			}
			else
			{
				AddCreditsInsufficientMessage();
#region Request.IsAjaxRequest validation
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();					
					actionResult = View(ViewName, Model);
				}
#endregion

			}
			return actionResult;
		}
		
		public ActionResult Folder()
		{
			return Folder( new EvaluationSheetManagementPerspectiveEnum?(EvaluationSheetManagementPerspectiveEnum.@Default), (string)null, (string)null, (string)null);
		}

		/// <summary>
		/// Only the document identifier is applied to the model for this action.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
			Model.DocUniqueIdentifier.Value = _folderDocUniqueIdentifier;

		}
		
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(
			
			EvaluationSheetManagementPerspectiveEnum? perspective = EvaluationSheetManagementPerspectiveEnum.@Default,
			string docUniqueIdentifier = default(string),
			string folderName = default(string),
			string folderCode = default(string)
		)
		{
			// DeleteFolder repeats the Folder pipeline under its own field set, credit key and
			// meta-action name.
			_currentPerspective = perspective;
#region _deleteFolder
			_deleteFolderDocUniqueIdentifier = docUniqueIdentifier;
			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;

#endregion
#region Model handling
			if (ModelStorageEnabled)
			{
				ProcessDeleteFolderBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if (!ModelStorageEnabled && Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(cleanInstance: false, processBoundActions: ProcessDeleteFolderBoundArguments);
				
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Evaluation Management"));
			}
#endregion

			ActionResult actionResult = new EmptyResult();
			if (HasCreditsToPerformAction("EvaluationSheetManagement.DeleteFolder"))
			{
				if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					actionResult = DeleteFolderInternal();
					
					this.ExecuteAfterActionMetaAction("DeleteFolder");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetManagement.DeleteFolder", "EvaluationSheetManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");
#region Request.IsAjaxRequest validation
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
#endregion

				}
			}
			else
			{
				AddCreditsInsufficientMessage();
#region Request.IsAjaxRequest validation
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();					
					actionResult = View(ViewName, Model);
				}
#endregion

			}
			return actionResult;
		}
		
		public ActionResult DeleteFolder()
		{
			return DeleteFolder( new EvaluationSheetManagementPerspectiveEnum?(EvaluationSheetManagementPerspectiveEnum.@Default), (string)null, (string)null, (string)null);
		}

		/// <summary>
		/// As with Folder, folder name and code are not copied into Model.
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
			Model.DocUniqueIdentifier.Value = _deleteFolderDocUniqueIdentifier;

		}
		#endregion

		#region BaseMethods
		
		/// <summary>
		/// The order matters: the model is initialised before the elements that read it, and title
		/// fields are cleaned before the full view is returned.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			InitializeElements();
			CleanUpTitleFields();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Puts the model into simple-search mode and resets paging to the first page. The row
		/// window runs from 1 to the DefaultGridPageSize app setting, so a setting of 20 gives rows
		/// 1 to 20. That setting must hold an integer, or int.Parse throws before the search
		/// starts.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// If validation fails, a warning built from the SimpleSearchMinCharacters setting is
			// added and the method returns without searching or refreshing the grid.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult(); 
			}
			// The search runs first; the fields are then initialised and the grid is refreshed at
			// page 0 from its result. Every path returns EmptyResult, so the Ajax response is
			// whatever the Write... calls produce.
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// Clears the advanced title and appends the quoted search words and an opening
			// parenthesis to the current quick-search title text. The title therefore grows from
			// whatever text it held before this call.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}
		
		/// <summary>
		/// Mirrors QuickSearchAjaxInternal with the advanced parameters shown. The only other
		/// difference is that it blanks the quick-search title instead of appending the search
		/// words to it.
		/// </summary>
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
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
		
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// Flips the stored flag, so true becomes false and false becomes true.
			Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
			// The search widget element is rebuilt first, so ShowAdvancedSearch is set on the
			// fresh element before it is written out.
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			WriteSearchWidget();
			return new EmptyResult();
		}
		
		/// <summary>
		/// Any change of paging style restarts at page 0.
		/// </summary>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			Model.PageNumber.Value = 0;
			// Toggles between the two styles: 0 becomes 1, and 1, null or any other value becomes
			// 0. The null check is needed because CurrentPagingStyle is nullable.
			if(Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			// The grid is redrawn at the page just reset, which is always 0 here.
			RefreshMatchingResultsGrid((int)Model.PageNumber.Value);
			return new EmptyResult();
		}
		
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			// A new criteria object replaces the old one when none exists or when model storage is
			// on. Otherwise the existing criteria instance is kept and ResetManagement works on
			// it.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new EvaluationSheetIndexedSearchQueryParametersModel();
			}
			ResetManagement(false);
			return new EmptyResult();
		}
		
		#endregion
	}
}
