/*
 * Serves the company type management screen through four MVC actions: quick search, advanced
 * search, folder and delete folder. Each action first stores its bound arguments in fields. It
 * then either applies them to the stored model and updates the context URL, or builds a new model
 * through InitializeModel with the matching Process…BoundArguments callback. Next it checks
 * credits, runs the before meta-action, calls the …Internal method and runs the after meta-action,
 * and it charges credits only when IsActionSuccesful returns true. Parameterless overloads call
 * the full action with the Default perspective and null arguments.
 */
using System;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;

using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Fields.CommonDataContractFields;
using Fenlalio.CommonLibrary.MvcLib.Fields.ModelFields;
using Fenlalio.CommonLibrary.MvcLib.Fields.ValueFields.DataContractEnumFields;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModelExtensions;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.UserDataManagement;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.User;
using Fenlalio.Receiver.Services.Contracts.Service;
using Fenlalio.Receiver.Services.Contracts.Service.Offer;
using Fenlalio.Receiver.Services.Contracts.Service.Order;
using Fenlalio.Translator.Services.Contracts.Translation;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Helpers;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Services.Community.Contracts.Companies;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
	{
		#region Controller methods

		/// <summary>
		/// Copies the _saveSearchAjax fields onto the model's search criteria, paging and display
		/// flags, so Model and Model.SearchCriteria.Value must already be non-null. Every
		/// assignment is unconditional, so a null field overwrites the model value rather than
		/// leaving it unchanged.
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
			Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
			Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
			Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
			Model.SearchCriteria.Value.CompanyTypeProfile.Value = _saveSearchAjaxCompanyTypeProfile;
			Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
		}

		/// <summary>
		/// Answers both GET and POST. The arguments are stored in fields before any model work
		/// because the Process…BoundArguments callback reads those fields, not the parameters.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(CompanyTypeManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
		{
			// The perspective is kept for the rest of the request whether or not the model is
			// rebuilt below.
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			
			// With model storage on, the existing model receives the new arguments right away, and
			// the current context URL is refreshed to match.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();

                UpdateCurrentContextUrl();				
			}
			
			// Without storage, a model is built only when none exists yet. The callback passed to
			// InitializeModel applies the stored arguments to the fresh model. When storage is off
			// and Model already exists, neither branch runs, so the arguments are not applied.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				
				InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
				
				// The page name is looked up by ScreenCode, with the literal screen title passed
				// as the second argument.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Type Management"));
			}
            
            // Stays EmptyResult on the failure paths for AJAX requests, so an AJAX caller receives
            // no body when credits or the before meta-action stop the action.
            ActionResult resultAction = new EmptyResult();

		    // The credit check uses the key without the ScreenCode prefix. The charge further down
		    // uses a key with that prefix.
		    if (HasCreditsToPerformAction("CompanyTypeManagement.QuickSearchAjax"))
		    {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
	            {
		            // The after meta-action runs whatever QuickSearchAjaxInternal returned, and
		            // the charge depends only on IsActionSuccesful afterwards.
		            resultAction = QuickSearchAjaxInternal();
					ExecuteAfterActionMetaAction("QuickSearchAjax");
					
					if (IsActionSuccesful())
	                {
						// Builds the charge key by prefixing ScreenCode. For example, a ScreenCode
						// of "S1" gives "S1.CompanyTypeManagement.QuickSearchAjax".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagement.QuickSearchAjax", "CompanyTypeManagement", "Community");
	                }
                }
                else
                {
                    // The failure message is added for both AJAX and non-AJAX requests, but only a
                    // non-AJAX request gets the full view re-rendered to show it.
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAction = View(ViewName, Model);
                    }
                }
		    }
		    else
		    {
                // Insufficient credits skip both meta-actions and the internal call entirely.
                AddCreditsInsufficientMessage();

                // Elements are initialized before View so the re-rendered page is complete. An
                // AJAX request falls through to the EmptyResult.
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAction = View(ViewName, Model);
                }

		    }
		    
		    return resultAction;
					
		}

		/// <summary>
		/// Sends the Default perspective with null search text and a null advanced-params flag.
		/// With a model already stored, those nulls overwrite the model's current values.
		/// </summary>
		public ActionResult QuickSearchAjax()
        {
			return this.QuickSearchAjax(CompanyTypeManagementPerspectiveEnum.Default, null, null);
        }

		/// <summary>
		/// Only the free-text words and the advanced-params flag are applied, so paging and the
		/// other criteria keep their current model values.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}

		/// <summary>
		/// Every search criterion, paging value and flag can arrive here. Each one absent from the
		/// request binds as null and is stored as such.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(CompanyTypeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, string description, string companyTypeProfile, BaseStateDataContract? state)
		{
			// The field assignments must come before the storage and initialization branches,
			// because ProcessAdvancedSearchAjaxBoundArguments reads these fields.
			_currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxReference = reference;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxDescription = description;
			_advancedSearchAjaxCompanyTypeProfile = companyTypeProfile;
			_advancedSearchAjaxState = state;
			
			if (ModelStorageEnabled)
			{
				// Applies all thirteen stored values to the existing model before the context URL
				// is updated.
				ProcessAdvancedSearchAjaxBoundArguments();

                UpdateCurrentContextUrl();				
			}
			
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				
				// On a fresh model the callback fills the criteria during initialization, so the
				// page name is set only after that.
				InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
				
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Type Management"));
			}
            
            ActionResult resultAction = new EmptyResult();

		    // Uses the same credit gate, meta-actions and charge rule as QuickSearchAjax, with the
		    // AdvancedSearchAjax key in place of the quick search key.
		    if (HasCreditsToPerformAction("CompanyTypeManagement.AdvancedSearchAjax"))
		    {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
	            {
		            resultAction = AdvancedSearchAjaxInternal();
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					
					// Credits are charged only after a successful internal call, so a failed
					// search costs nothing.
					if (IsActionSuccesful())
	                {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagement.AdvancedSearchAjax", "CompanyTypeManagement", "Community");
	                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

                    // A non-AJAX request falls back to the full view. An AJAX request keeps the
                    // EmptyResult.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAction = View(ViewName, Model);
                    }
                }
		    }
		    else
		    {
                AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAction = View(ViewName, Model);
                }

		    }
		    
		    return resultAction;
					
		}

		public ActionResult AdvancedSearchAjax()
        {
			// Passes thirteen nulls, one for each argument after the perspective. This clears
			// every criterion, paging value and flag on a stored model.
			return this.AdvancedSearchAjax(CompanyTypeManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

		/// <summary>
		/// Overwrites all criteria in one pass. For example, a request carrying only name=abc and
		/// pageNumber=2 sets Name to "abc" and PageNumber to 2, and sets Reference, Description,
		/// State and the rest to null.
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
			Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
			Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
			Model.SearchCriteria.Value.CompanyTypeProfile.Value = _advancedSearchAjaxCompanyTypeProfile;
			Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
		}

		/// <summary>
		/// The folder name and code stay only in the _folderFolder fields, because
		/// ProcessFolderBoundArguments copies nothing onto the model.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(CompanyTypeManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{
			_currentPerspective = perspective;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;
			
			if (ModelStorageEnabled)
			{
				// Calling the empty hook changes nothing on the model. Only the context URL update
				// has an effect here.
				ProcessFolderBoundArguments();

                UpdateCurrentContextUrl();				
			}
			
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				
				InitializeModel(false, ProcessFolderBoundArguments);
				
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Type Management"));
			}
            
            ActionResult resultAction = new EmptyResult();

		    // The folder action goes through the same credit gate under its own key,
		    // "CompanyTypeManagement.Folder".
		    if (HasCreditsToPerformAction("CompanyTypeManagement.Folder"))
		    {
                if (ExecuteBeforeActionMetaAction("Folder"))
	            {
		            resultAction = FolderInternal();
					ExecuteAfterActionMetaAction("Folder");
					
					if (IsActionSuccesful())
	                {
						// The charge key follows the same pattern, for example
						// "S1.CompanyTypeManagement.Folder" for a ScreenCode of "S1".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagement.Folder", "CompanyTypeManagement", "Community");
	                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");

                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAction = View(ViewName, Model);
                    }
                }
		    }
		    else
		    {
                AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAction = View(ViewName, Model);
                }

		    }
		    
		    return resultAction;
					
		}

		/// <summary>
		/// Passes the Default perspective with a null folder name and code.
		/// </summary>
		public ActionResult Folder()
        {
			return this.Folder(CompanyTypeManagementPerspectiveEnum.Default, null, null);
        }

		/// <summary>
		/// Has an empty body, but because it is virtual a derived class can override it to map the
		/// folder arguments onto the model.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}

		/// <summary>
		/// Follows the same flow as Folder, but stores into the _deleteFolder fields and runs
		/// DeleteFolderInternal.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(CompanyTypeManagementPerspectiveEnum? perspective, string folderName, string folderCode)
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
				
				InitializeModel(false, ProcessDeleteFolderBoundArguments);
				
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Type Management"));
			}
            
            ActionResult resultAction = new EmptyResult();

		    // The delete action is gated by its own key, "CompanyTypeManagement.DeleteFolder", so
		    // credits are counted separately from Folder.
		    if (HasCreditsToPerformAction("CompanyTypeManagement.DeleteFolder"))
		    {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
	            {
		            resultAction = DeleteFolderInternal();
					ExecuteAfterActionMetaAction("DeleteFolder");
					
					if (IsActionSuccesful())
	                {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagement.DeleteFolder", "CompanyTypeManagement", "Community");
	                }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");

                    // When the before meta-action fails on a non-AJAX request, the page is
                    // re-rendered with the failure message instead of returning nothing.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAction = View(ViewName, Model);
                    }
                }
		    }
		    else
		    {
                AddCreditsInsufficientMessage();

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAction = View(ViewName, Model);
                }

		    }
		    
		    return resultAction;
					
		}

		/// <summary>
		/// Passes the Default perspective and null folder values to the full DeleteFolder action.
		/// </summary>
		public ActionResult DeleteFolder()
        {
			return this.DeleteFolder(CompanyTypeManagementPerspectiveEnum.Default, null, null);
        }

		/// <summary>
		/// Has an empty body and is virtual, so the delete arguments reach the model only through
		/// an override.
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}

        /// <summary>
        /// Prepares the index page by calling InitModel, then InitializeElements, then
        /// CleanUpTitleFields, and only then renders ViewName with the resulting Model. This calls
        /// InitModel directly rather than InitializeModel, so no bound-argument callback is
        /// applied.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();

            InitializeElements();

            CleanUpTitleFields();

            return View(ViewName, Model);
        }
		#endregion
	}
}
