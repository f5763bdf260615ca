/*
 * Handles the AJAX search actions (save, quick and advanced search) and the folder and
 * delete-folder actions of the categories groups management screen, with the internal methods
 * behind the index view and the two search types. Each public action follows the same pipeline: it
 * copies its request arguments into per-action fields, pushes them into the shared Model when
 * model storage is enabled, checks credits, runs the before-action meta action, the internal
 * method and the after-action meta action, and charges credits only when the action ends
 * successful. The parameterless overloads re-enter that pipeline with the Default perspective and
 * every other argument null. The internal search methods reset paging, validate the criteria, run
 * the search and refresh the grid and title spans, then return an empty result.
 */
namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.AjaxControlManager;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ControlsFactory;
    using Fenlalio.CommonLibrary.MvcLib.ControlsFactory.Plugins;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.FormControls;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;   
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.DataContracts;
    using Fenlalio.CommonLibrary.Services.DataContracts.Cloning;
    using Fenlalio.CommonLibrary.Services.DataContracts.SearchModel;
    using Fenlalio.CommonLibrary.Services.DataContracts.Sorters;
    using Fenlalio.CommonLibrary.MvcLib.DynamicDropdownLists;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;   
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.FormControls.JqueryAutocomplete;
    using Fenlalio.Translator.Mvc.ServiceAccess; 
    using Fenlalio.CommonLibrary.MvcLib.ControlRenderers;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Services.DataContracts.ArtifactGenerator;
    using Fenlalio.CommonLibrary.Services.Helpers;
    using Fenlalio.CommonLibrary.Security.AccessAnalyzer;
    using Fenlalio.CommonLibrary.BusinessResources;
    using Fenlalio.CommonLibrary.BusinessResources.Forms;
    using Fenlalio.CommonLibrary.MvcLib.Constraints;
    using Fenlalio.CommonLibrary.MvcLib.Desktop;
    using Fenlalio.CommonLibrary.MvcLib.FlowManagement;
    using Fenlalio.CommonLibrary.MvcLib.FlowManagement.FlowActions;       
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.MvcLib.JQueryGrid;
    using Fenlalio.CommonLibrary.MvcLib.JQueryGrid.Contracts;  
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels.MetaActions;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels.MetaExpressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.MvcExtensions;
    using Fenlalio.CommonLibrary.MvcLib.ReportInformation;
    using Fenlalio.CommonLibrary.MvcLib.Widgets.MaintenanceSearch;
    using Fenlalio.CommonLibrary.MvcLib.Widgets.MaintenanceSearch.MetadataProviders;
    using Fenlalio.CommonLibrary.MvcLib.Widgets.MaintenanceSearch.FieldsClasses;
    using Fenlalio.CommonLibrary.MvcLib.Widgets.MaintenanceSearch.FieldProperties;
    using AlneDex.Mvc.Community.Categories.Models;
    using AlneDex.Services.Community.Contracts.Categories;
    using AlneDex.Services.Community.Contracts.Categories.Messages;
    using AlneDex.Mvc.Community.Categories.Constants;
    using AlneDex.Mvc.Community.Categories.DynamicDropdownLists;       
    
    public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel>
    {
        #region Action SaveSearchAjax
        
        /// <summary>
        /// Accepts GET and POST. Every argument is nullable, so a missing query or form value binds
        /// as null and flows into the model as null rather than failing binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(Nullable<CategoriesGroupsManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<CategoriesGroupsSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name)
        {
            // Values passed to view 
            _currentPerspective = perspective;
            // Each action keeps its own set of fields. This lets
            // ProcessSaveSearchAjaxBoundArguments and SaveSearchAjaxInternal read the request
            // values without the arguments being passed on. popupModelKey is kept only in this
            // field and is not written to the model in this method.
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
            
            // Binding into the model and refreshing the stored context URL happen before the
            // credit check. So the model and stored URL change even when the action is later
            // refused. With storage disabled, the arguments reach only the fields.
            if (ModelStorageEnabled)
            {
	            // Process bound arguments
	            ProcessSaveSearchAjaxBoundArguments();
	            // Store updated search url to session
	            UpdateCurrentContextUrl();
			}
            // Stays an EmptyResult on every AJAX failure path, so a refused AJAX call returns no
            // body and only the panel message records the refusal.
            ActionResult result = new EmptyResult();
            
            // check if the user has enough credits to perform this action
            if (HasCreditsToPerformAction("CategoriesGroupsManagement.SaveSearchAjax"))
            {
	            // When the before-action meta action returns false, the internal method, the
	            // after-action meta action and the credit charge are all skipped.
	            if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
	            {
	            	// Execute main action method
					result = SaveSearchAjaxInternal();		 
					// Runs whatever the internal method returned, and its outcome is not checked.
					// It must come before IsActionSuccesful so that any state it changes counts
					// toward the charging decision.
					ExecuteAfterActionMetaAction("SaveSearchAjax");

		            // Credits are charged only after both the internal method and the after-action
		            // hook ran and the action is still successful. The charge key is the screen
		            // code followed by ".CategoriesGroupsManagement.SaveSearchAjax".
		            if (IsActionSuccesful())
	    	        {
	    	        	// Do the necesary credit management
	    	        	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagement.SaveSearchAjax", "CategoriesGroupsManagement", "Community");
	    	        }
	    	    }
	    	    else
	    	    {
					// The failure message is queued first, so a full-page response rendered below
					// can show it, and an AJAX caller still gets it through the message panel.
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					// Only a non-AJAX request gets the full view rebuilt, with elements
					// initialised, because an AJAX caller expects a fragment rather than the whole
					// page.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
					    result = View(ViewName, Model);
					}
	    	    }	            
	        }
	        else
	        {
				// Same fallback as a failed before-action hook: queue the message, and render the
				// full view only for non-AJAX requests.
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
        /// Delegates with the Default perspective and all eleven search and paging arguments null.
        /// When model storage is enabled, it therefore also clears those model values.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
             return SaveSearchAjax(CategoriesGroupsManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Copies the nine search and paging values into the model, with no null checks, so a null
        /// argument overwrites any earlier model value with null. This is virtual so a subclass can
        /// change which values reach the model.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
        }
        
        #endregion        
                
        
        #region Action QuickSearchAjax
        
        /// <summary>
        /// Takes only the search text and the advanced-parameters flag. Paging is reset later by
        /// QuickSearchAjaxInternal rather than bound from the request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(Nullable<CategoriesGroupsManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<bool> displayAdvancedParams)
        {
            // Values passed to view 
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            
            // Same order as SaveSearchAjax: bind into the model and store the URL, then check
            // credits. The binding therefore stands even if the search is refused.
            if (ModelStorageEnabled)
            {
	            // Process bound arguments
	            ProcessQuickSearchAjaxBoundArguments();
	            // Store updated search url to session
	            UpdateCurrentContextUrl();
			}
            ActionResult result = new EmptyResult();
            
            // check if the user has enough credits to perform this action
            if (HasCreditsToPerformAction("CategoriesGroupsManagement.QuickSearchAjax"))
            {
	            if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
	            {
	            	// Execute main action method
					result = QuickSearchAjaxInternal();		 
					ExecuteAfterActionMetaAction("QuickSearchAjax");

		            if (IsActionSuccesful())
	    	        {
	    	        	// Do the necesary credit management
	    	        	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagement.QuickSearchAjax", "CategoriesGroupsManagement", "Community");
	    	        }
	    	    }
	    	    else
	    	    {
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
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
				    result = View(ViewName, Model);
				}	        
	        }	        

            return result;
        }
        
        public ActionResult QuickSearchAjax()
        {
             return QuickSearchAjax(CategoriesGroupsManagementPerspectiveEnum.Default, null, null);
        }
        
        /// <summary>
        /// The bound DisplayAdvancedParams value is overwritten with false by
        /// QuickSearchAjaxInternal whenever that method runs, so the request value lasts only when
        /// the pipeline stops earlier.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        #endregion        
                
        
        #region Action AdvancedSearchAjax
        
        /// <summary>
        /// Binds the same search and paging values as SaveSearchAjax, without popupModelKey.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(Nullable<CategoriesGroupsManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<CategoriesGroupsSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name)
        {
            // Values passed to view 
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
            
            // The page number and flag bound here are later reset by AdvancedSearchAjaxInternal.
            // The other criteria, such as order and name, remain as the request supplied them.
            if (ModelStorageEnabled)
            {
	            // Process bound arguments
	            ProcessAdvancedSearchAjaxBoundArguments();
	            // Store updated search url to session
	            UpdateCurrentContextUrl();
			}
            ActionResult result = new EmptyResult();
            
            // check if the user has enough credits to perform this action
            if (HasCreditsToPerformAction("CategoriesGroupsManagement.AdvancedSearchAjax"))
            {
	            if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
	            {
	            	// Execute main action method
					result = AdvancedSearchAjaxInternal();		 
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");

		            if (IsActionSuccesful())
	    	        {
	    	        	// Do the necesary credit management
	    	        	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagement.AdvancedSearchAjax", "CategoriesGroupsManagement", "Community");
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
        
        public ActionResult AdvancedSearchAjax()
        {
             return AdvancedSearchAjax(CategoriesGroupsManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Same nine-value copy as ProcessSaveSearchAjaxBoundArguments, read from the
        /// advanced-search fields.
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
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
        }
               
        #endregion
               
        
        #region Action Folder
        
        /// <summary>
        /// folderName and folderCode are stored in their fields only. ProcessFolderBoundArguments
        /// is empty, so FolderInternal must read them from those fields.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(Nullable<CategoriesGroupsManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
            // Values passed to view 
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            
            if (ModelStorageEnabled)
            {
	            // Process bound arguments
	            ProcessFolderBoundArguments();
	            // Store updated search url to session
	            UpdateCurrentContextUrl();
			}
            ActionResult result = new EmptyResult();
            
            // check if the user has enough credits to perform this action
            if (HasCreditsToPerformAction("CategoriesGroupsManagement.Folder"))
            {
	            if (ExecuteBeforeActionMetaAction("Folder"))
	            {
	            	// Execute main action method
					result = FolderInternal();		 
					ExecuteAfterActionMetaAction("Folder");

		            if (IsActionSuccesful())
	    	        {
	    	        	// Do the necesary credit management
	    	        	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagement.Folder", "CategoriesGroupsManagement", "Community");
	    	        }
	    	    }
	    	    else
	    	    {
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
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
				    result = View(ViewName, Model);
				}	        
	        }	        

            return result;
        }
        
        public ActionResult Folder()
        {
             return Folder(CategoriesGroupsManagementPerspectiveEnum.Default, null, null);
        }
        
        /// <summary>
        /// Empty by default, so with model storage enabled this action only refreshes the context
        /// URL. Override it to push the folder values into the model.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
          
        #endregion
               
        
        #region Action DeleteFolder
        
        /// <summary>
        /// Same pipeline as Folder, with its own pair of fields and its own credit key and
        /// meta-action name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(Nullable<CategoriesGroupsManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
            // Values passed to view 
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            
            if (ModelStorageEnabled)
            {
	            // Process bound arguments
	            ProcessDeleteFolderBoundArguments();
	            // Store updated search url to session
	            UpdateCurrentContextUrl();
			}
            ActionResult result = new EmptyResult();
            
            // check if the user has enough credits to perform this action
            if (HasCreditsToPerformAction("CategoriesGroupsManagement.DeleteFolder"))
            {
	            if (ExecuteBeforeActionMetaAction("DeleteFolder"))
	            {
	            	// Execute main action method
					result = DeleteFolderInternal();		 
					ExecuteAfterActionMetaAction("DeleteFolder");

		            if (IsActionSuccesful())
	    	        {
	    	        	// Do the necesary credit management
	    	        	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CategoriesGroupsManagement.DeleteFolder", "CategoriesGroupsManagement", "Community");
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
             return DeleteFolder(CategoriesGroupsManagementPerspectiveEnum.Default, null, null);
        }
        
        /// <summary>
        /// Empty by default, like ProcessFolderBoundArguments.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
            
        #endregion
            
        #region Internal Action Methods

        /// <summary>
        /// Builds the model before the elements, because InitializeElements reads the model. It
        /// returns the full view, not a partial.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
						
            InitModel();

            // Component Initializaction Code
            InitializeElements();

			// Runs after element initialisation so the title fields it clears are not set again
			// before rendering.
			CleanUpTitleFields();

            return View(this.ViewName, this.Model);
        }
                
        /// <summary>
        /// Runs only after the credit and before-action checks pass, and after the request values
        /// were bound.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
			// Handle simple search SAD					
			Model.DisplayAdvancedParams.Value = false;
			// These resets override the bound page number and indices, so every quick search
			// starts at the first page whatever the request asked for.
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1; // initialize start index
			// The page size comes from the DefaultGridPageSize app setting. For example, "20"
			// makes indices 1 to 20. int.Parse throws if the setting is missing or not an integer,
			// which aborts the action.
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]); // initialize end index
			
			// When validation fails, the warning is formatted with
			// CommonSettings.SimpleSearchMinCharacters and no search runs. The paging resets above
			// have already been written to the model.
			if (!ValidateSearchModel())
			{
			    AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
			    
			    return new EmptyResult();
			}
			// The search runs before the fields and grid are refreshed, so both show the new
			// results. The grid is refreshed from index 0, matching the page reset.
			PerformSearch(false);
            InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			
			// Clearing the advanced title leaves only the quick-search title for the client.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// Appends the search text in quotes and an opening parenthesis to the current quick
			// title. For example, a title of "Results for" and the search text "music" give
			// "Results for 'music' (". The base text comes from the span's existing value, not
			// from a resource.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' ("); 
							
            // Runs after both titles are set, so the search widget sees the final title state.
            UpdateSearchWidget();
			
			WriteFieldsPartial();

			// The result is empty on both paths, so anything the client receives has to come from
			// the calls above rather than from a view.
			return new EmptyResult();
        }
                
        /// <summary>
        /// Same flow as QuickSearchAjaxInternal, except that the advanced-parameters flag is forced
        /// to true.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
			// Handle advanced search SAD					
			Model.DisplayAdvancedParams.Value = true;
			// As in the quick search, the bound page number and indices are replaced, so an
			// advanced search also always starts on the first page.
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1; // initialize start index
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]); // initialize end index
			
			// Uses the same simple-search minimum-character message as the quick search when
			// validation fails.
			if (!ValidateSearchModel())
			{
			    AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
			    
			    return new EmptyResult();
			}
			PerformSearch(false);
            InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			
			// Only the quick title is cleared here. The advanced title keeps whatever text it
			// already had, with nothing appended.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
							
            UpdateSearchWidget();
			
			WriteFieldsPartial();

			// The result is always empty, as in the quick search.
			return new EmptyResult();
        }
                
        #endregion
    }
}
