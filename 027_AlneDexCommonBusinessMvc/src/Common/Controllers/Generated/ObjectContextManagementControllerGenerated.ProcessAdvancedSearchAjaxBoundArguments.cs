using System;
using System.Configuration;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Principal;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.ReferenceData.Mvc.Client.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.DataContracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Processors;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UIContracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Utilities.XmlUtilities;
using System.Web.Mvc;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	/// <summary> 
	/// Controller class for the ObjectContextManagementController controller.
	/// This class can be used as a base for implementing MVC controllers for controllers
	/// designed in VAT.
	/// 
	/// View Model of this controller is of ObjectContextManagementModel
	/// </summary>
	public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
	{
		/// <summary>
		/// Processes AdvancedSearchAjax action arguments and binds them to Model object props
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()        
		{
			// These values come from the AdvancedSearchAjax request arguments and overwrite
			// whatever the model held, including paging indexes and the search-executed flag.
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			Model.SearchCriteria.Value.FieldName.Value = _advancedSearchAjaxFieldName;
			Model.SearchCriteria.Value.ObjectClassName.Value = _advancedSearchAjaxObjectClassName;
		}
		/// <summary>
		/// Action method that corresponds to MVCAction Folder.
		/// </summary>   
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]	 
		public ActionResult Folder(ObjectContextManagementPerspectiveEnum? perspective, String folderName, String folderCode)
		{
			 _currentPerspective = perspective;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;
			if (ModelStorageEnabled)
			{
			   ProcessFolderBoundArguments();
			   UpdateCurrentContextUrl();
			}
			
			// Without model storage the model is built per request, and the bound arguments are
			// applied through the callback during initialisation; with storage they were already
			// applied to the stored model above.
			if (!ModelStorageEnabled && Model == null)
			{
			    // This assigns the same perspective value again, so it does not change
			    // _currentPerspective.
			    if (!_currentPerspective.HasValue)
			    {
			        _currentPerspective = perspective;
			    }
				InitializeModel(false, () => ProcessFolderBoundArguments()); 
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Object Context Management"));
			}
			ActionResult result = new EmptyResult();
			// The action runs only when the user has credits for it; otherwise a message is added
			// and, for non-AJAX requests, the full view is rendered again so the message is
			// visible.
			if (HasCreditsToPerformAction("ObjectContextManagement.Folder"))
			{
				if (ExecuteBeforeActionMetaAction("Folder"))
				{
					result = FolderInternal();
					// The after meta action runs even when the action itself did not succeed; only
					// the credit logging depends on success.
					ExecuteAfterActionMetaAction("Folder");
					if (IsActionSuccesful())
					{
						// Credit use is logged only after a successful action, keyed by screen
						// code plus the action name, so failed actions are not counted.
						CreditManagementHelper.CreditViewAction(this, "" + ScreenCode + ".ObjectContextManagement.Folder", "ObjectContextManagement","CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Folder");
					// AJAX requests get an empty result here, leaving the page as it is, while
					// normal requests need a full view to show the message.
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
        /// Overload of action method that corresponds to MVCAction Folder (this method is used for invoke action from popup result)		
        /// </summary>		
		public ActionResult Folder()
		{
			// The parameterless overload used from popup results runs the action with the Default
			// perspective and no folder name or code.
			return Folder(ObjectContextManagementPerspectiveEnum.Default, null, null);
		}
		/// <summary>
		/// Processes Folder action arguments and binds them to Model object props
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()        
		{
			
		}
		/// <summary>
		/// Action method that corresponds to MVCAction DeleteFolder.
		/// </summary>   
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]	 
		public ActionResult DeleteFolder(ObjectContextManagementPerspectiveEnum? perspective, String folderName, String folderCode)
		{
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
				InitializeModel(false, () => ProcessDeleteFolderBoundArguments()); 
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Object Context Management"));
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ObjectContextManagement.DeleteFolder"))
			{
				if (ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					result = DeleteFolderInternal();
					ExecuteAfterActionMetaAction("DeleteFolder");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, "" + ScreenCode + ".ObjectContextManagement.DeleteFolder", "ObjectContextManagement","CommonBusiness");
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

        /// <summary>
        /// Overload of action method that corresponds to MVCAction DeleteFolder (this method is used for invoke action from popup result)		
        /// </summary>		
		public ActionResult DeleteFolder()
		{
			// Invoked from popup results with the Default perspective and no folder name or code.
			return DeleteFolder(ObjectContextManagementPerspectiveEnum.Default, null, null);
		}
		/// <summary>
		/// Processes DeleteFolder action arguments and binds them to Model object props
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()        
		{
			
		}
		/// <summary>
		/// Action method that corresponds to MVCAction ImportPostProcessing.
		/// </summary>   
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]	 
		public ActionResult ImportPostProcessing(ObjectContextManagementPerspectiveEnum? perspective, String popupModelKey)
		{
			 _currentPerspective = perspective;
			_importPostProcessingPopupModelKey = popupModelKey;
			if (ModelStorageEnabled)
			{
			   ProcessImportPostProcessingBoundArguments();
			   UpdateCurrentContextUrl();
			}
			
			if (!ModelStorageEnabled && Model == null)
			{
			    if (!_currentPerspective.HasValue)
			    {
			        _currentPerspective = perspective;
			    }
				InitializeModel(false, () => ProcessImportPostProcessingBoundArguments()); 
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Object Context Management"));
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ObjectContextManagement.ImportPostProcessing"))
			{
				if (ExecuteBeforeActionMetaAction("ImportPostProcessing"))
				{
					result = ImportPostProcessingInternal();
					ExecuteAfterActionMetaAction("ImportPostProcessing");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, "" + ScreenCode + ".ObjectContextManagement.ImportPostProcessing", "ObjectContextManagement","CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ImportPostProcessing");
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
        /// Overload of action method that corresponds to MVCAction ImportPostProcessing (this method is used for invoke action from popup result)		
        /// </summary>		
		public ActionResult ImportPostProcessing()
		{
			// Invoked from popup results with the Default perspective and no popup model key.
			return ImportPostProcessing(ObjectContextManagementPerspectiveEnum.Default, null);
		}
		/// <summary>
		/// Processes ImportPostProcessing action arguments and binds them to Model object props
		/// </summary>
		protected virtual void ProcessImportPostProcessingBoundArguments()        
		{
			
		}
		/// <summary>
		/// Action method that corresponds to MVCAction ExportPostProcessing.
		/// </summary>   
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]	 
		public ActionResult ExportPostProcessing(ObjectContextManagementPerspectiveEnum? perspective, String popupModelKey)
		{
			 _currentPerspective = perspective;
			_exportPostProcessingPopupModelKey = popupModelKey;
			if (ModelStorageEnabled)
			{
			   ProcessExportPostProcessingBoundArguments();
			   UpdateCurrentContextUrl();
			}
			
			if (!ModelStorageEnabled && Model == null)
			{
			    if (!_currentPerspective.HasValue)
			    {
			        _currentPerspective = perspective;
			    }
				InitializeModel(false, () => ProcessExportPostProcessingBoundArguments()); 
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Object Context Management"));
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ObjectContextManagement.ExportPostProcessing"))
			{
				if (ExecuteBeforeActionMetaAction("ExportPostProcessing"))
				{
					result = ExportPostProcessingInternal();
					ExecuteAfterActionMetaAction("ExportPostProcessing");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, "" + ScreenCode + ".ObjectContextManagement.ExportPostProcessing", "ObjectContextManagement","CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ExportPostProcessing");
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
        /// Overload of action method that corresponds to MVCAction ExportPostProcessing (this method is used for invoke action from popup result)		
        /// </summary>		
		public ActionResult ExportPostProcessing()
		{
			// Invoked from popup results with the Default perspective and no popup model key.
			return ExportPostProcessing(ObjectContextManagementPerspectiveEnum.Default, null);
		}
		/// <summary>
		/// Processes ExportPostProcessing action arguments and binds them to Model object props
		/// </summary>
		protected virtual void ProcessExportPostProcessingBoundArguments()        
		{
			
		}
		/// <summary>
		/// Serves the response for initial (non-AJAX) requests for the Index page.
		/// </summary>   
		protected virtual ActionResult IndexInternal()
		{
		    // The model is initialised before the elements because the elements are filled from
		    // model values.
		    InitModel();
			InitializeElements();
			CleanUpTitleFields();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Serves the response for (AJAX) requests for the QuickSearch.
		/// </summary>   
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// set management properties
			Model.DisplayAdvancedParams.Value = false;
			// Every new search restarts on the first page, so results from an earlier paged
			// position are never shown for changed criteria.
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// The page size comes from the DefaultGridPageSize app setting; Int32.Parse throws if
			// it is missing or not a number, so the setting must be present for any search to run.
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// When validation fails nothing is searched or redrawn and an empty result is
			// returned, so the grid keeps its previous contents and only the warning is shown.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// Only one search title is shown at a time: the quick search clears the advanced
			// title, and the advanced search clears the quick one.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// The quick search title is built by appending the search words and an opening
			// parenthesis to the current label text, so the element must be initialised before
			// this line or the prefix is lost.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}
		/// <summary>
		/// Serves the response for (AJAX) requests for the AdvancedSearch.
		/// </summary>   
		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			// set management properties
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			// Clearing the quick search title keeps a previous quick search label from staying
			// visible above advanced results.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}
		/// <summary>
		/// Serves the response for (AJAX) requests for the ToggleAdvancedSearch.
		/// </summary>   
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// A null flag stays null instead of being toggled.
			Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value == null ? null : !Model.DisplayAdvancedParams.Value;
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			// Reading .Value here throws when the flag was null, so the toggle expects
			// DisplayAdvancedParams to be set before it is called.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			WriteSearchWidget();
			return new EmptyResult();
		}
		/// <summary>
		/// Serves the response for (AJAX) requests for the ChangePagingStyle.
		/// </summary>   
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			// The page number is reset before the style changes so the grid is redrawn from page 0
			// in the new style.
			Model.PageNumber.Value = 0;
			// The paging style only alternates between 0 and 1; any value other than 0 switches to
			// 0.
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
		/// Serves the response for (AJAX) requests for the ResetSearch.
		/// </summary>   
		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			// With model storage enabled the criteria are always replaced with a fresh object;
			// otherwise they are only created when missing, and existing criteria are left for
			// ResetManagement to handle.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new MetaObjectContextSearchQueryParametersModel();
			}
			ResetManagement(false);
			return new EmptyResult();
		}
	}
}
