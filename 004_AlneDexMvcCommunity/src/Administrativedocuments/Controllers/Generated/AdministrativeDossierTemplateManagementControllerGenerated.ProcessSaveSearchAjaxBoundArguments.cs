using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using System.Linq.Expressions;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Controls;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Base;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel>
    {
        #region SaveSearchAjax action

        /// <summary>
        /// Processes any action arguments that the action that is being executed will fidle or modify in any way.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Every argument is copied as it came in, nulls included, so a save request that omits
            // a criterion clears it in the model.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            Model.SearchCriteria.Value.Country.Value = _saveSearchAjaxCountry;
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }

        #endregion

        #region QuickSearchAjax action

        /// <summary>
        /// Handles HTTP GET requests on the route /AdministrativeDossierTemplateManagement/QuickSearchAjax
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(AdministrativeDossierTemplateManagementPerspectiveEnum? perspective, string allWords2Search, System.Boolean? displayAdvancedParams)
        {
            // Set the perspective before storing the model.
            _currentPerspective = perspective;

            // Store the messages for this operation.
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // With model storage on, the bound arguments overwrite the stored model on every
            // request; a null argument clears the matching criterion rather than keeping the
            // previous value.
            if (ModelStorageEnabled)
            {
                // Use argument overrides if they were specified.
                ProcessQuickSearchAjaxBoundArguments();

                // Update the user context url.
                this.UpdateCurrentContextUrl();
            }

            // It's the first request, initialize the model.
            if (!ModelStorageEnabled && Model == null)
            {
                // The perspective was assigned from the argument at the top of the method, so this
                // branch only re-applies the same value when the argument itself was null.
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }

                // Do the model initialization.
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);

                // Set the page name
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administration Dossiers Management"));
            }

            // The result stays empty when the user lacks credits or the before-action rule fails
            // on an Ajax request, so Ajax callers get no content back, only the queued message.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");

                    // Credits are charged only after the after-action rule has run and only when
                    // the action reports success, so a failed search is not billed.
                    if (IsActionSuccesful())
                    {
                        // The credit key is prefixed with the screen code, so the same action is
                        // charged separately for each screen that hosts it.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdministrativeDossierTemplateManagement.QuickSearchAjax", "AdministrativeDossierTemplateManagement", "Community");
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    //Check for Ajax requests
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before the view is built so the page shows with
                        // its default data alongside the failure message.
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip the before-action rule entirely; on a full page
                // request the current model is shown again with the message.
                AddCreditsInsufficientMessage();

                //Check for Ajax requests
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        
        }

        public ActionResult QuickSearchAjax()
        {
            // The parameterless overload runs the full action with the default perspective and no
            // search arguments, so the words and the advanced-panel flag are set to null.
            return this.QuickSearchAjax((AdministrativeDossierTemplateManagementPerspectiveEnum?)(AdministrativeDossierTemplateManagementPerspectiveEnum.Default), null, null);
        }


        /// <summary>
        /// Processes any action arguments that the action that is being executed will fidle or modify in any way.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Only the free-text words and the advanced-panel flag are taken from a quick search;
            // paging, ordering and the field filters keep their current model values.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        #endregion

        #region AdvancedSearchAjax action

        /// <summary>
        /// Handles HTTP GET requests on the route /AdministrativeDossierTemplateManagement/AdvancedSearchAjax
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(AdministrativeDossierTemplateManagementPerspectiveEnum? perspective, string allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AdministrativeDossierTemplateSearchQueryOrderParamDataContract? orderParam, System.Boolean? searchExecuted, string name, string description, string country, BaseStateDataContract? state)
        {
            // Set the perspective before storing the model.
            _currentPerspective = perspective;

            // Store the messages for this operation.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxCountry = country;
            _advancedSearchAjaxState = state;

            if (ModelStorageEnabled)
            {
                // Use argument overrides if they were specified.
                ProcessAdvancedSearchAjaxBoundArguments();

                // Update the user context url.
                this.UpdateCurrentContextUrl();
            }

            // It's the first request, initialize the model.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }

                // Do the model initialization.
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);

                // Set the page name
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administration Dossiers Management"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();

                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdministrativeDossierTemplateManagement.AdvancedSearchAjax", "AdministrativeDossierTemplateManagement", "Community");
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

                    //Check for Ajax requests
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                //Check for Ajax requests
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        
        }

        public ActionResult AdvancedSearchAjax()
        {
            // All twelve search arguments are passed as null, which resets every bound criterion,
            // page number and paging style in the model.
            return this.AdvancedSearchAjax((AdministrativeDossierTemplateManagementPerspectiveEnum?)(AdministrativeDossierTemplateManagementPerspectiveEnum.Default), null, null, null, null, null, null, null, null, null, null, null, null);
        }


        /// <summary>
        /// Processes any action arguments that the action that is being executed will fidle or modify in any way.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Page number, start and end index are copied independently; nothing here checks that
            // they agree with each other or that the start index is not above the end index.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
            Model.SearchCriteria.Value.Country.Value = _advancedSearchAjaxCountry;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }

        #endregion

        #region Folder action

        

        /// <summary>
        /// Handles HTTP GET requests on the route /AdministrativeDossierTemplateManagement/Folder
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(AdministrativeDossierTemplateManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // Set the perspective before storing the model.
            _currentPerspective = perspective;

            // Store the messages for this operation.
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                // Use argument overrides if they were specified.
                ProcessFolderBoundArguments();

                // Update the user context url.
                this.UpdateCurrentContextUrl();
            }

            // It's the first request, initialize the model.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }

                // Do the model initialization.
                InitializeModel(false, ProcessFolderBoundArguments);

                // Set the page name
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administration Dossiers Management"));
            }

            ActionResult result = new EmptyResult();
            // Opening a folder is gated and charged like the searches, under its own credit key.
            if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagement.Folder"))
            {
                if (this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();

                    this.ExecuteAfterActionMetaAction("Folder");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdministrativeDossierTemplateManagement.Folder", "AdministrativeDossierTemplateManagement", "Community");
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");

                    //Check for Ajax requests
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                //Check for Ajax requests
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        
        }

        public ActionResult Folder()
        {
            // With folder name and code both null, the folder arguments stored for the action are
            // null.
            return this.Folder((AdministrativeDossierTemplateManagementPerspectiveEnum?)(AdministrativeDossierTemplateManagementPerspectiveEnum.Default), null, null);
        }


        /// <summary>
        /// Processes any action arguments that the action that is being executed will fidle or modify in any way.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        #endregion
        #region DeleteFolder action

        

        /// <summary>
        /// Handles HTTP GET requests on the route /AdministrativeDossierTemplateManagement/DeleteFolder
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(AdministrativeDossierTemplateManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // Set the perspective before storing the model.
            _currentPerspective = perspective;

            // Store the messages for this operation.
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                // Use argument overrides if they were specified.
                ProcessDeleteFolderBoundArguments();

                // Update the user context url.
                this.UpdateCurrentContextUrl();
            }

            // It's the first request, initialize the model.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }

                // Do the model initialization.
                InitializeModel(false, ProcessDeleteFolderBoundArguments);

                // Set the page name
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administration Dossiers Management"));
            }

            ActionResult result = new EmptyResult();
            // Deletion goes through the same credit and before-action checks; a refusal only adds
            // a message and never calls the delete logic.
            if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagement.DeleteFolder"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();

                    this.ExecuteAfterActionMetaAction("DeleteFolder");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdministrativeDossierTemplateManagement.DeleteFolder", "AdministrativeDossierTemplateManagement", "Community");
                    } 
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");

                    //Check for Ajax requests
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                //Check for Ajax requests
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        
        }

        public ActionResult DeleteFolder()
        {
            // The parameterless delete route passes null folder name and code; what happens then
            // depends on the delete logic.
            return this.DeleteFolder((AdministrativeDossierTemplateManagementPerspectiveEnum?)(AdministrativeDossierTemplateManagementPerspectiveEnum.Default), null, null);
        }


        /// <summary>
        /// Processes any action arguments that the action that is being executed will fidle or modify in any way.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        #endregion

        #region Internal action methods

        /// <summary>
        /// Implements the main logic for the Index controller method.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Preprocess the model.
            this.InitModel();

            // Perform an initial load of the elements of the view. This is required so that any default data gets posted
            // back to the controller before continuing.
            this.InitializeElements();

            // Title fields are cleaned up after element initialization, so any default data loaded
            // there is in place before they are reset.
            CleanUpTitleFields();

            // Return the view using the default model.
            return View(this.ViewName, Model);
        }

        #endregion
    }
}
