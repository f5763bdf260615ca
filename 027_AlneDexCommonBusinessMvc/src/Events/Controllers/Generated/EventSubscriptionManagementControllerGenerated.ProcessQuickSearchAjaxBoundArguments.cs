/*
 * Implements the request entry points of the event subscription management screen, and each public
 * action follows one pipeline. It first stores the bound request values in per-action fields and,
 * when ModelStorageEnabled is true, copies them into Model and refreshes the context URL. It then
 * checks credits and a before-action hook, runs the matching Internal method and the after-action
 * hook, and records credit usage only when the action reports success. When the credit check or
 * the before hook fails, a message is added, and only non-AJAX requests receive the full view
 * while AJAX requests get an EmptyResult. Parameterless overloads forward to the full overloads
 * with the Default perspective and null for every other argument, and QuickSearchAjaxInternal
 * shows how a quick search resets paging, validates, searches and refreshes the grid and titles.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.CommonAPI;
using Fenlalio.CommonLibrary.MVCCommon;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MenuModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Core;
using System.Web.Hosting;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Contexts;
using Fenlalio.CommonLibrary.Services.Contracts.RelatedData;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models.Lookup;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Common.Injection;
using Fenlalio.CommonLibrary.Services.Contracts.Planning;
using Fenlalio.CommonLibrary.Services.Contracts.Connection;
using Fenlalio.CommonLibrary.MvcLib.FormModel;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.ReferenceData.Mvc.Models;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    /// The generated controller base for the management screen based on 'EventSubscriptionManagementModel' with code 'EventSubscriptionManagement'
    /// Add all custom operations in the base class EventSubscriptionManagementController
    /// </summary>
    public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
    {
        /// <summary>
        /// Bounds the arguments to the controller based on the current values for the action execution
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Copies the stored quick search text into the search criteria, where
            // QuickSearchAjaxInternal later reads it to build the title; a null value is assigned
            // as is.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            // The flag is copied as the nullable value it was stored as; QuickSearchAjaxInternal
            // sets it to false, so when that runs after this method the stored value does not
            // survive.
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// Executes the action when using HTTP GET or POST
        /// </summary>
        /// <param name="perspective"></param>
        /// <param name="allWords2Search"></param>
        /// <param name="pageNumber"></param>
        /// <param name="startIdx"></param>
        /// <param name="endIdx"></param>
        /// <param name="currentPagingStyle"></param>
        /// <param name="displayAdvancedParams"></param>
        /// <param name="orderParam"></param>
        /// <param name="searchExecuted"></param>
        /// <param name="name"></param>
        /// <param name="eventName"></param>
        /// <param name="description"></param>
        /// <param name="jobType"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(EventSubscriptionManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, BaseStateDataContract? state)
        {
            // Every parameter is stored in a field before any check runs, so the values are kept
            // even when the credit check or the before hook later refuses the request; a null
            // perspective is stored as null.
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
            _advancedSearchAjaxEventName = eventName;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxJobType = jobType;
            // The begin date arrives as text and is parsed with DateTime.TryParse, which uses the
            // current culture's date formats.
            DateTime beginDate2;
            // TryParse returns false for null, empty or malformed text, so for example 'abc'
            // stores null and the begin date filter is left unset instead of raising an error.
            if (DateTime.TryParse(beginDate, out beginDate2))
            {
                _advancedSearchAjaxBeginDate = beginDate2;
            }
            else
            {
                // Assigning null explicitly overwrites any earlier value in the field when the
                // text fails to parse.
                _advancedSearchAjaxBeginDate = null;
            }
            // End parse
            DateTime endDate2;
            // End date parsing mirrors the begin date: unparseable text yields null, and nothing
            // here compares the two dates, so an end date before the begin date is passed on
            // unchanged.
            if (DateTime.TryParse(endDate, out endDate2))
            {
                _advancedSearchAjaxEndDate = endDate2;
            }
            else
            {
                _advancedSearchAjaxEndDate = null;
            }
            // End parse
            _advancedSearchAjaxState = state;

            // Only when model storage is enabled are the fields pushed into Model and the context
            // URL updated; otherwise Model is left as it was and only the fields hold the request
            // values.
            if (ModelStorageEnabled)
            {
                // Binding runs before UpdateCurrentContextUrl, and both run before the credit
                // check, so the model and context URL change even for a request that is later
                // refused.
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // EmptyResult is the fallback returned whenever no branch below assigns a result,
            // which is the case for AJAX requests that fail a check.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without a prefix, while the credit recorded on success
            // is prefixed with ScreenCode, so a ScreenCode of X records
            // X.EventSubscriptionManagement.AdvancedSearchAjax.
            if (HasCreditsToPerformAction("EventSubscriptionManagement.AdvancedSearchAjax"))
            {
                // The before hook can veto the action; only when it returns true does the Internal
                // method run.
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // AdvancedSearchAjaxInternal supplies the result, and the after hook then runs
                    // whatever that result is, before success is checked.
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    // Credit is recorded only when IsActionSuccesful reports success after the
                    // after hook has run, so a failed action is not credited.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionManagement.AdvancedSearchAjax", "EventSubscriptionManagement", "CommonBusiness");
                    }
                }
                else
                {
                    // A failed before hook adds its message and skips both the Internal method and
                    // the after hook.
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    // Only view must be called through non-AJAX calls
                    if (!Request.IsAjaxRequest())
                    {
                        // The full view is built only for non-AJAX requests, with
                        // InitializeElements called first because the Internal method was skipped.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits stop the whole action: no hook and no Internal method run,
                // and the branch otherwise mirrors the before-hook failure.
                AddCreditsInsufficientMessage();
                // Only view must be called through non-AJAX calls
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            // The result is either the Internal result, a full view for a refused non-AJAX
            // request, or the EmptyResult for a refused AJAX request.
            return result;

        }

        /// <summary>
        /// Executes the action when using HTTP GET
        /// </summary>
        /// <returns></returns>
        public ActionResult AdvancedSearchAjax()
        {
            // Forwards with the Default perspective and null for every other argument, so both
            // date parses yield null and every criterion bound into the model is null.
            return AdvancedSearchAjax((EventSubscriptionManagementPerspectiveEnum)EventSubscriptionManagementPerspectiveEnum.Default, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(EventSubscriptionIndexedSearchOrderParamDataContract?), default(bool?), default(string), default(string), default(string), default(EventSubscriptionJobTypeDataContract?), default(string), default(string), default(BaseStateDataContract?));
        }

        /// <summary>
        /// Bounds the arguments to the controller based on the current values for the action execution
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Copies every stored advanced search value into the model; paging and display state
            // go to Model itself, while filter values go to Model.SearchCriteria.Value.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            // These are the criteria's StartIdx and EndIdx, separate from the Model.StartIndex and
            // Model.EndIndex properties that QuickSearchAjaxInternal assigns.
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.EventName.Value = _advancedSearchAjaxEventName;
            Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
            Model.SearchCriteria.Value.JobType.Value = _advancedSearchAjaxJobType;
            // The dates are the already parsed nullable values, so text that failed to parse
            // arrives here as null.
            Model.SearchCriteria.Value.BeginDate.Value = _advancedSearchAjaxBeginDate;
            Model.SearchCriteria.Value.EndDate.Value = _advancedSearchAjaxEndDate;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }

        /// <summary>
        /// Executes the action when using HTTP GET or POST
        /// </summary>
        /// <param name="perspective"></param>
        /// <param name="folderName"></param>
        /// <param name="folderCode"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(EventSubscriptionManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // Folder stores its folder name and code the same way AdvancedSearchAjax stores its
            // criteria, then follows the same credit, hook and view pipeline.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                // ProcessFolderBoundArguments has an empty body in this class, so unless a derived
                // class overrides it, the folder name and code stay only in the fields and this
                // step changes nothing but the context URL.
                ProcessFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Each action has its own credit key, so credits are checked and recorded per action
            // name.
            if (HasCreditsToPerformAction("EventSubscriptionManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    // FolderInternal produces the result, and the after hook and the success-gated
                    // credit record follow it as in every action here.
                    result = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionManagement.Folder", "EventSubscriptionManagement", "CommonBusiness");
                    }
                }
                else
                {
                    // On a refused Folder request the folder values remain stored but
                    // FolderInternal never runs.
                    AddExecuteBeforeActionFailedMessage("Folder");
                    // Only view must be called through non-AJAX calls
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
                // Only view must be called through non-AJAX calls
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;

        }

        /// <summary>
        /// Executes the action when using HTTP GET
        /// </summary>
        /// <returns></returns>
        public ActionResult Folder()
        {
            // Forwards the Default perspective with a null folder name and code.
            return Folder((EventSubscriptionManagementPerspectiveEnum)EventSubscriptionManagementPerspectiveEnum.Default, default(string), default(string));
        }

        /// <summary>
        /// Bounds the arguments to the controller based on the current values for the action execution
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        /// <summary>
        /// Executes the action when using HTTP GET or POST
        /// </summary>
        /// <param name="perspective"></param>
        /// <param name="folderName"></param>
        /// <param name="folderCode"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(EventSubscriptionManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // DeleteFolder has the same shape as Folder: the folder name and code are stored
            // before the credit check, so they are set even if the request is refused.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                // ProcessDeleteFolderBoundArguments is empty in this class as well, so this step
                // leaves the model unchanged.
                ProcessDeleteFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Only when both the credit check and the before hook pass does DeleteFolderInternal
            // run; refused requests never reach it.
            if (HasCreditsToPerformAction("EventSubscriptionManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionManagement.DeleteFolder", "EventSubscriptionManagement", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    // Only view must be called through non-AJAX calls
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
                // Only view must be called through non-AJAX calls
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;

        }

        /// <summary>
        /// Executes the action when using HTTP GET
        /// </summary>
        /// <returns></returns>
        public ActionResult DeleteFolder()
        {
            // Forwards the Default perspective with a null folder name and code.
            return DeleteFolder((EventSubscriptionManagementPerspectiveEnum)EventSubscriptionManagementPerspectiveEnum.Default, default(string), default(string));
        }

        /// <summary>
        /// Bounds the arguments to the controller based on the current values for the action execution
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        /// <summary>
        /// Executes the action when using HTTP GET or POST
        /// </summary>
        /// <param name="perspective"></param>
        /// <param name="popupModelKey"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ImportPostProcessing(EventSubscriptionManagementPerspectiveEnum? perspective, string popupModelKey)
        {
            // The popup model key is the only value this action stores besides the perspective.
            _currentPerspective = perspective;
            _importPostProcessingPopupModelKey = popupModelKey;

            if (ModelStorageEnabled)
            {
                // Its binding method is empty here, so the key reaches only the field.
                ProcessImportPostProcessingBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // The import uses its own credit key, and ImportPostProcessingInternal runs only after
            // this check and the before hook both pass.
            if (HasCreditsToPerformAction("EventSubscriptionManagement.ImportPostProcessing"))
            {
                if (ExecuteBeforeActionMetaAction("ImportPostProcessing"))
                {
                    result = ImportPostProcessingInternal();
                    ExecuteAfterActionMetaAction("ImportPostProcessing");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionManagement.ImportPostProcessing", "EventSubscriptionManagement", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ImportPostProcessing");
                    // Only view must be called through non-AJAX calls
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
                // Only view must be called through non-AJAX calls
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;

        }

        /// <summary>
        /// Executes the action when using HTTP GET
        /// </summary>
        /// <returns></returns>
        public ActionResult ImportPostProcessing()
        {
            // Forwards the Default perspective with a null popup model key.
            return ImportPostProcessing((EventSubscriptionManagementPerspectiveEnum)EventSubscriptionManagementPerspectiveEnum.Default, default(string));
        }

        /// <summary>
        /// Bounds the arguments to the controller based on the current values for the action execution
        /// </summary>
        protected virtual void ProcessImportPostProcessingBoundArguments()
        {
        }

        /// <summary>
        /// Executes the action when using HTTP GET or POST
        /// </summary>
        /// <param name="perspective"></param>
        /// <param name="popupModelKey"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ExportPostProcessing(EventSubscriptionManagementPerspectiveEnum? perspective, string popupModelKey)
        {
            // Export post-processing mirrors the import action, storing the perspective and popup
            // model key before any check.
            _currentPerspective = perspective;
            _exportPostProcessingPopupModelKey = popupModelKey;

            if (ModelStorageEnabled)
            {
                // The export binding method is empty in this class, so the model is not changed
                // here.
                ProcessExportPostProcessingBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EventSubscriptionManagement.ExportPostProcessing"))
            {
                if (ExecuteBeforeActionMetaAction("ExportPostProcessing"))
                {
                    // ExportPostProcessingInternal supplies the result only after the credit check
                    // and the before hook both pass.
                    result = ExportPostProcessingInternal();
                    ExecuteAfterActionMetaAction("ExportPostProcessing");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionManagement.ExportPostProcessing", "EventSubscriptionManagement", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ExportPostProcessing");
                    // Only view must be called through non-AJAX calls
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
                // Only view must be called through non-AJAX calls
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;

        }

        /// <summary>
        /// Executes the action when using HTTP GET
        /// </summary>
        /// <returns></returns>
        public ActionResult ExportPostProcessing()
        {
            // Forwards the Default perspective with a null popup model key.
            return ExportPostProcessing((EventSubscriptionManagementPerspectiveEnum)EventSubscriptionManagementPerspectiveEnum.Default, default(string));
        }

        /// <summary>
        /// Bounds the arguments to the controller based on the current values for the action execution
        /// </summary>
        protected virtual void ProcessExportPostProcessingBoundArguments()
        {
        }

        /// <summary>
        /// Executes the action when using HTTP GET
        /// </summary>
        /// <param name="perspective"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AdministrativeModeApplySelection(EventSubscriptionManagementPerspectiveEnum? perspective)
        {
            // Unlike the other actions, this one accepts only GET, stores only the perspective and
            // has no model storage or binding step, so Model and the context URL are not touched
            // before the checks.
            _currentPerspective = perspective;

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EventSubscriptionManagement.AdministrativeModeApplySelection"))
            {
                if (ExecuteBeforeActionMetaAction("AdministrativeModeApplySelection"))
                {
                    // AdministrativeModeApplySelectionInternal runs only after the credit check
                    // and the before hook pass, followed by the after hook and the success-gated
                    // credit record.
                    result = AdministrativeModeApplySelectionInternal();
                    ExecuteAfterActionMetaAction("AdministrativeModeApplySelection");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionManagement.AdministrativeModeApplySelection", "EventSubscriptionManagement", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdministrativeModeApplySelection");
                    // Only view must be called through non-AJAX calls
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
                // Only view must be called through non-AJAX calls
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;

        }

        /// <summary>
        /// Executes the action when using HTTP GET with the default perspective
        /// </summary>
        /// <returns></returns>
        public ActionResult AdministrativeModeApplySelection()
        {
            // Forwards the Default perspective to the GET action.
            return AdministrativeModeApplySelection((EventSubscriptionManagementPerspectiveEnum)EventSubscriptionManagementPerspectiveEnum.Default);
        }

        /// <summary>
        /// Executes the internal implementation of the administrativeModeApplySelection method.
        /// </summary>
        protected virtual ActionResult AdministrativeModeApplySelectionInternal()
        {
            // Renders the full view after InitializeElements and then InitializeViewActions;
            // unlike IndexInternal it does not call InitModel, so the current model is rendered as
            // it stands.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Executes the internal implementation of the index method.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs before InitializeElements and CleanUpTitleFields, and IndexInternal
            // is the only Internal method here that calls it.
            InitModel();

            InitializeElements();

            // CleanUpTitleFields runs after the elements are initialized and before the view is
            // rendered.
            CleanUpTitleFields();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Executes the internal implementation of the QuickSearchAjax method.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search always hides the advanced parameters and restarts paging from page 0,
            // whatever paging state the model had.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            // The index window runs from 1 to the configured page size; for example, a
            // DefaultGridPageSize of 20 gives StartIndex 1 and EndIndex 20.
            Model.StartIndex.Value = 1;
            // int.Parse throws ArgumentNullException when the DefaultGridPageSize app setting is
            // missing and FormatException when it is not a whole number, so the setting must exist
            // and be numeric before any quick search runs.
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Validation happens after the paging reset, so a rejected search still leaves the
            // model on page 0 with the advanced parameters hidden.
            if (!ValidateSearchModel())
            {
                // The error text is a format string filled with the configured minimum character
                // count, so a minimum of 3 is substituted into its placeholder.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.ERROR, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));

                // A rejected search returns an EmptyResult without running PerformSearch or
                // touching the grid or the titles.
                return new EmptyResult();
            }

            // PerformSearch(false) runs on the reset model before the field partial is initialized
            // and the grid refreshed.
            PerformSearch(false);

            InitializeFieldsPartial();

            // RefreshMatchingResultsGrid receives 0, matching the page number set above.
            RefreshMatchingResultsGrid(0);

            // The advanced search title is replaced with a new default StringValueWrapper, leaving
            // the quick search title as the one built from the search words.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();

            // The quick search title is built from its current text, the search words in single
            // quotes and an opening parenthesis; a title of Quick search with the words alpha
            // gives Quick search 'alpha' (. The cast to string reads the criterion's text.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" +
                (string)Model.SearchCriteria.Value.AllWords2Search + "' (");

            // UpdateSearchWidget and WriteFieldsPartial run last, after both titles are set.
            UpdateSearchWidget();

            WriteFieldsPartial();

            // A successful search also returns an EmptyResult, the same type as the validation
            // failure path.
            return new EmptyResult();
        }
    }
}
