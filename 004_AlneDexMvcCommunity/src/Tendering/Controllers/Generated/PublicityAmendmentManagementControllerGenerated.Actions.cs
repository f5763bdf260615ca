using System;
using System.IO.Compression;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ListHelper;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Receiver.Services.Contracts.Enumerations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models.Settings;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Fenlalio;
using System.ServiceModel;

using StarterSTSLib;
using Fenlalio.CommonLibrary.ReportManager;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Common;
using Fenlalio.Translator.Mvc.Settings;
using Fenlalio.CommonLibrary.ReferenceData.Web;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers.Common;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for managing the PublicityAmendmentManagement screen.

    /// </summary>
    public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
           {
		#region actions
		#region SaveSearchAjax

		#region Pre-processing for SaveSearchAjax

		/// <summary>
        /// Copies the values in method arguments into the model when model storage is not enabled.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
			// Copies into AllWords2Search
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			// Copies into PageNumber
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			// Copies into StartIdx
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			// Copies into EndIdx
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			// Copies into CurrentPagingStyle
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			// Copies into DisplayAdvancedParams
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			// Copies into OrderParam
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			// Copies into SearchExecuted
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			// Copies into CompanyId
			Model.SearchCriteria.Value.CompanyId.Value = _saveSearchAjaxCompanyId;
			// Copies into CompanyIdText
			Model.CompanyIdText.Value = _saveSearchAjaxCompanyIdText;
			// Copies into ActivationDate
			Model.SearchCriteria.Value.ActivationDate.Value = _saveSearchAjaxActivationDate;
			// Copies into ExpirationDate
			Model.SearchCriteria.Value.ExpirationDate.Value = _saveSearchAjaxExpirationDate;
			// Copies into State
			Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;

		}

		#endregion // Pre-processing for SaveSearchAjax
		#endregion // SaveSearchAjax
		#region QuickSearchAjax

		#region Action Method for QuickSearchAjax

		/// <summary>
        /// Handles the QuickSearchAjax action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(PublicityAmendmentManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams )
        {
        
			// Store action parameters in the controller so that they can 
            // be available in case model binding is not enabled.
            _currentPerspective = perspective;
			// These fields must be set before ProcessQuickSearchAjaxBoundArguments runs. That
			// method reads only the fields, both when called directly below and when
			// InitializeModel calls it back.
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // Copy the bound arguments into the model when the model is persisted in TempData storage.
            if (ModelStorageEnabled)
            {
                // The arguments are copied into the stored model before the context URL is
                // updated, so that update sees the model with this request's values already
                // applied.
                ProcessQuickSearchAjaxBoundArguments();
                // The context URL is refreshed only in the storage branch. The branch below builds
                // a fresh model and leaves the URL untouched.
                UpdateCurrentContextUrl();
            }
            // Store action parameters in the model when model storage is not enabled.
            // The model is normally loaded in the request for the page HTML but actions
            // may be invoked independently from that previous request so the bindings
            // must be checked to see if those parameters constitute changes in the model.
            if (!ModelStorageEnabled && Model == null)
            {

				// If we don't have a value for the Perspective, we can re-use the value given
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
				// Call the model state initializer
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);

				// Set the page name
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Publicity Amendment Management"));
            }
            // EmptyResult is the default result. An Ajax request that fails the credit check or
            // the pre-action check receives an empty response, and the reason is carried only by
            // the added messages.
            ActionResult result = new EmptyResult();

            // Evaluate whether resource credits are required for running this action and whether user has enough allowance 
			if (HasCreditsToPerformAction($"PublicityAmendmentManagement.QuickSearchAjax"))
            {
				// Execute the before action method on the class that processes these calls
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {

                    // Call the controller method that will handle the rest of the logic
                    result = QuickSearchAjaxInternal();

                        // Execute the after action method on the class that processes these calls
                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    // If everything is ok, consume the credits
                    if (IsActionSuccesful())

                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.PublicityAmendmentManagement.QuickSearchAjax", "PublicityAmendmentManagement", "Community");
                }
                else
                {
                    // Add message explaining why action failed to execute
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					// A full-page request instead re-renders the screen, so the failure message is
					// shown with the model as it now stands, including the arguments copied above.
					if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized immediately before the view is built, because
                        // the failure paths skip the Internal method that would normally prepare
                        // the screen.
                        InitializeElements();   //controller MUST have displaying elements initialized (usually done in InitializeModel)
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Add user interface message, logging warning and appropriate HTTP error
                AddCreditsInsufficientMessage();
				// For a full-page request with too few credits, the screen is rendered again
				// rather than left blank. No credit is recorded, because CreditViewAction is never
				// reached.
				if (!Request.IsAjaxRequest())
                {
                    InitializeElements();   //controller MUST have displaying elements initialized (usually done in InitializeModel)
                    result = View(ViewName, Model);
                }
            }

            // The result is the output of QuickSearchAjaxInternal, a re-rendered view, or
            // EmptyResult. Credits are recorded only on the first path, and only when
            // IsActionSuccesful returns true.
            return result;
        }


		/// <summary>
        /// Handles the QuickSearchAjax action, using default arguments.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
        
			
			// This overload uses the Default perspective and null arguments. When the model is
			// stored, it therefore clears AllWords2Search and DisplayAdvancedParams.
			return QuickSearchAjax(PublicityAmendmentManagementPerspectiveEnum.Default, null, null);
		}
		#endregion // Action Method for QuickSearchAjax

		#region Pre-processing for QuickSearchAjax

		/// <summary>
        /// Copies the values in method arguments into the model when model storage is not enabled.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
			// Copies into AllWords2Search
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			// Copies into DisplayAdvancedParams
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;

		}

		#endregion // Pre-processing for QuickSearchAjax
		#endregion // QuickSearchAjax
		#region AdvancedSearchAjax

		#region Action Method for AdvancedSearchAjax

		/// <summary>
        /// Handles the AdvancedSearchAjax action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(PublicityAmendmentManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PublicityAmendmentSearchOrderParamDataContract? orderParam, bool? searchExecuted, long? companyId, string companyIdText, string activationDate, string expirationDate, BaseStateDataContract? state )
        {
        
			// Store action parameters in the controller so that they can 
            // be available in case model binding is not enabled.
            _currentPerspective = perspective;
			// Every argument is stored in a field before either copy path runs, because
			// ProcessAdvancedSearchAjaxBoundArguments reads the fields and never the method
			// arguments.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxCompanyId = companyId;
			_advancedSearchAjaxCompanyIdText = companyIdText;
			// DateTime.TryParse uses the current thread culture, so the accepted date format
			// follows the request culture. A null, empty or unparseable string such as "abc" gives
			// no error. It leaves the activation date null, so that criterion is simply dropped
			// from the search.
			if (DateTime.TryParse(activationDate, out DateTime _advancedSearchAjaxActivationDateTemp))
            {
				_advancedSearchAjaxActivationDate = _advancedSearchAjaxActivationDateTemp;
            }
            else
            {
                // The null is assigned explicitly so that ProcessAdvancedSearchAjaxBoundArguments
                // writes a cleared ActivationDate into the model rather than leaving an earlier
                // value in place.
                _advancedSearchAjaxActivationDate = null;
            }
			// The expiration date is parsed the same way as the activation date. An unparseable
			// value becomes null rather than rejecting the request, so a bad date widens the
			// search instead of failing it.
			if (DateTime.TryParse(expirationDate, out DateTime _advancedSearchAjaxExpirationDateTemp))
            {
				_advancedSearchAjaxExpirationDate = _advancedSearchAjaxExpirationDateTemp;
            }
            else
            {
                // The null is assigned explicitly for the same reason, so a cleared or invalid
                // expiration date overwrites the model criterion.
                _advancedSearchAjaxExpirationDate = null;
            }
			// State is the last field set, so all thirteen criteria are in place before the copy
			// into Model.SearchCriteria happens.
			_advancedSearchAjaxState = state;
            // Copy the bound arguments into the model when the model is persisted in TempData storage.
            if (ModelStorageEnabled)
            {
                // Each field is copied as it stands, nulls included. A partial request therefore
                // clears any criterion it omits from the stored model.
                ProcessAdvancedSearchAjaxBoundArguments();
                // The context URL is refreshed after the criteria are in the stored model, so it
                // reflects the search that is about to run.
                UpdateCurrentContextUrl();
            }
            // Store action parameters in the model when model storage is not enabled.
            // The model is normally loaded in the request for the page HTML but actions
            // may be invoked independently from that previous request so the bindings
            // must be checked to see if those parameters constitute changes in the model.
            if (!ModelStorageEnabled && Model == null)
            {

				// If we don't have a value for the Perspective, we can re-use the value given
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
				// Call the model state initializer
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);

				// Set the page name
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Publicity Amendment Management"));
            }
            // EmptyResult is what an Ajax caller gets whenever AdvancedSearchAjaxInternal is not
            // reached.
            ActionResult result = new EmptyResult();

            // Evaluate whether resource credits are required for running this action and whether user has enough allowance 
			if (HasCreditsToPerformAction($"PublicityAmendmentManagement.AdvancedSearchAjax"))
            {
				// Execute the before action method on the class that processes these calls
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {

                    // Call the controller method that will handle the rest of the logic
                    result = AdvancedSearchAjaxInternal();

                        // Execute the after action method on the class that processes these calls
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    // If everything is ok, consume the credits
                    if (IsActionSuccesful())

                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.PublicityAmendmentManagement.AdvancedSearchAjax", "PublicityAmendmentManagement", "Community");
                }
                else
                {
                    // Add message explaining why action failed to execute
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					// A full-page request re-renders the screen with the failure message. The
					// search itself has not run, so the results stay as they were in the model.
					if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized just before the view is built, because
                        // AdvancedSearchAjaxInternal did not run on this path.
                        InitializeElements();   //controller MUST have displaying elements initialized (usually done in InitializeModel)
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Add user interface message, logging warning and appropriate HTTP error
                AddCreditsInsufficientMessage();
				// For a full-page request, the screen is re-rendered with the insufficient-credits
				// message, and the search is not executed.
				if (!Request.IsAjaxRequest())
                {
                    InitializeElements();   //controller MUST have displaying elements initialized (usually done in InitializeModel)
                    result = View(ViewName, Model);
                }
            }

            // The result is either the output of AdvancedSearchAjaxInternal or one of the failure
            // results built above.
            return result;
        }


		/// <summary>
        /// Handles the AdvancedSearchAjax action, using default arguments.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
        
			
			// This overload passes the Default perspective and null for all thirteen criteria. In
			// the storage branch it resets every search field, paging included, to null.
			return AdvancedSearchAjax(PublicityAmendmentManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		#endregion // Action Method for AdvancedSearchAjax

		#region Pre-processing for AdvancedSearchAjax

		/// <summary>
        /// Copies the values in method arguments into the model when model storage is not enabled.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
			// Copies into AllWords2Search
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			// Copies into PageNumber
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			// Copies into StartIdx
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			// Copies into EndIdx
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			// Copies into CurrentPagingStyle
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			// Copies into DisplayAdvancedParams
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			// Copies into OrderParam
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			// Copies into SearchExecuted
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			// Copies into CompanyId
			Model.SearchCriteria.Value.CompanyId.Value = _advancedSearchAjaxCompanyId;
			// Copies into CompanyIdText
			Model.CompanyIdText.Value = _advancedSearchAjaxCompanyIdText;
			// Copies into ActivationDate
			Model.SearchCriteria.Value.ActivationDate.Value = _advancedSearchAjaxActivationDate;
			// Copies into ExpirationDate
			Model.SearchCriteria.Value.ExpirationDate.Value = _advancedSearchAjaxExpirationDate;
			// Copies into State
			Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;

		}

		#endregion // Pre-processing for AdvancedSearchAjax
		#endregion // AdvancedSearchAjax
		#region Folder

		#region Action Method for Folder

		/// <summary>
        /// Handles the Folder action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(PublicityAmendmentManagementPerspectiveEnum? perspective, string folderName, string folderCode )
        {
        
			// Store action parameters in the controller so that they can 
            // be available in case model binding is not enabled.
            _currentPerspective = perspective;
			// ProcessFolderBoundArguments copies nothing. The folder name and code reach
			// FolderInternal only through these fields and never through the model.
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;
            // Copy the bound arguments into the model when the model is persisted in TempData storage.
            if (ModelStorageEnabled)
            {
                // The copy step is empty here, so in the storage branch only
                // UpdateCurrentContextUrl has an effect.
                ProcessFolderBoundArguments();
                // The context URL is refreshed only when the model is stored.
                UpdateCurrentContextUrl();
            }
            // Store action parameters in the model when model storage is not enabled.
            // The model is normally loaded in the request for the page HTML but actions
            // may be invoked independently from that previous request so the bindings
            // must be checked to see if those parameters constitute changes in the model.
            if (!ModelStorageEnabled && Model == null)
            {

				// If we don't have a value for the Perspective, we can re-use the value given
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
				// Call the model state initializer
                InitializeModel(false, ProcessFolderBoundArguments, null, null);

				// Set the page name
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Publicity Amendment Management"));
            }
            // EmptyResult is returned to Ajax callers when the folder action is blocked by credits
            // or by the pre-action rules.
            ActionResult result = new EmptyResult();

            // Evaluate whether resource credits are required for running this action and whether user has enough allowance 
			if (HasCreditsToPerformAction($"PublicityAmendmentManagement.Folder"))
            {
				// Execute the before action method on the class that processes these calls
                if (ExecuteBeforeActionMetaAction("Folder"))
                {

                    // Call the controller method that will handle the rest of the logic
                    result = FolderInternal();

                        // Execute the after action method on the class that processes these calls
                    ExecuteAfterActionMetaAction("Folder");

                    // If everything is ok, consume the credits
                    if (IsActionSuccesful())

                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.PublicityAmendmentManagement.Folder", "PublicityAmendmentManagement", "Community");
                }
                else
                {
                    // Add message explaining why action failed to execute
                    AddExecuteBeforeActionFailedMessage("Folder");
					// For a full-page request, the screen is rendered again with the message
					// explaining why the folder action did not run.
					if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized just before the view is built, because
                        // FolderInternal did not run on this path.
                        InitializeElements();   //controller MUST have displaying elements initialized (usually done in InitializeModel)
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Add user interface message, logging warning and appropriate HTTP error
                AddCreditsInsufficientMessage();
				// For a full-page request, the screen is re-rendered with the insufficient-credits
				// message, and FolderInternal is not called.
				if (!Request.IsAjaxRequest())
                {
                    InitializeElements();   //controller MUST have displaying elements initialized (usually done in InitializeModel)
                    result = View(ViewName, Model);
                }
            }

            // The result is either the output of FolderInternal or one of the failure results
            // built above.
            return result;
        }


		/// <summary>
        /// Handles the Folder action, using default arguments.
        /// </summary>
        public ActionResult Folder()
        {
        
			
			// This overload passes the Default perspective, with a null folder name and code.
			return Folder(PublicityAmendmentManagementPerspectiveEnum.Default, null, null);
		}
		#endregion // Action Method for Folder

		#region Pre-processing for Folder

		/// <summary>
        /// Copies the values in method arguments into the model when model storage is not enabled.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
		}

		#endregion // Pre-processing for Folder
		#endregion // Folder
		#region DeleteFolder

		#region Action Method for DeleteFolder

		/// <summary>
        /// Handles the DeleteFolder action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(PublicityAmendmentManagementPerspectiveEnum? perspective, string folderName, string folderCode )
        {
        
			// Store action parameters in the controller so that they can 
            // be available in case model binding is not enabled.
            _currentPerspective = perspective;
			// ProcessDeleteFolderBoundArguments copies nothing. The folder to delete is known only
			// from these fields, so they must be set before DeleteFolderInternal runs.
			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;
            // Copy the bound arguments into the model when the model is persisted in TempData storage.
            if (ModelStorageEnabled)
            {
                // The copy step is empty here, so in the storage branch only
                // UpdateCurrentContextUrl has an effect.
                ProcessDeleteFolderBoundArguments();
                // The context URL is refreshed only when the model is stored.
                UpdateCurrentContextUrl();
            }
            // Store action parameters in the model when model storage is not enabled.
            // The model is normally loaded in the request for the page HTML but actions
            // may be invoked independently from that previous request so the bindings
            // must be checked to see if those parameters constitute changes in the model.
            if (!ModelStorageEnabled && Model == null)
            {

				// If we don't have a value for the Perspective, we can re-use the value given
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
				// Call the model state initializer
                InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);

				// Set the page name
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Publicity Amendment Management"));
            }
            // EmptyResult is returned to Ajax callers when the deletion is blocked, so no folder
            // is removed and the response body is empty.
            ActionResult result = new EmptyResult();

            // Evaluate whether resource credits are required for running this action and whether user has enough allowance 
			if (HasCreditsToPerformAction($"PublicityAmendmentManagement.DeleteFolder"))
            {
				// Execute the before action method on the class that processes these calls
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {

                    // Call the controller method that will handle the rest of the logic
                    result = DeleteFolderInternal();

                        // Execute the after action method on the class that processes these calls
                    ExecuteAfterActionMetaAction("DeleteFolder");

                    // If everything is ok, consume the credits
                    if (IsActionSuccesful())

                        CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.PublicityAmendmentManagement.DeleteFolder", "PublicityAmendmentManagement", "Community");
                }
                else
                {
                    // Add message explaining why action failed to execute
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
					// For a full-page request, the screen is re-rendered with the message, and
					// DeleteFolderInternal is not called.
					if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized just before the view is built, because
                        // DeleteFolderInternal did not run on this path.
                        InitializeElements();   //controller MUST have displaying elements initialized (usually done in InitializeModel)
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Add user interface message, logging warning and appropriate HTTP error
                AddCreditsInsufficientMessage();
				// For a full-page request, the screen is re-rendered with the insufficient-credits
				// message, and the deletion is not attempted.
				if (!Request.IsAjaxRequest())
                {
                    InitializeElements();   //controller MUST have displaying elements initialized (usually done in InitializeModel)
                    result = View(ViewName, Model);
                }
            }

            // The result is either the output of DeleteFolderInternal or one of the failure
            // results built above.
            return result;
        }


		/// <summary>
        /// Handles the DeleteFolder action, using default arguments.
        /// </summary>
        public ActionResult DeleteFolder()
        {
        
			
			// This overload passes the Default perspective, with a null folder name and code, so
			// DeleteFolderInternal receives no folder to identify.
			return DeleteFolder(PublicityAmendmentManagementPerspectiveEnum.Default, null, null);
		}
		#endregion // Action Method for DeleteFolder

		#region Pre-processing for DeleteFolder

		/// <summary>
        /// Copies the values in method arguments into the model when model storage is not enabled.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
		}

		#endregion // Pre-processing for DeleteFolder
		#endregion // DeleteFolder
		#endregion // actions

		#region Custom Model Operations

		#endregion // Custom Model Operations

		#region custom actions
		#endregion // custom actions
		}
}
