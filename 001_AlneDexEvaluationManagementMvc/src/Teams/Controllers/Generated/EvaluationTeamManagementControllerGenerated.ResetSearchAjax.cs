using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ModelState.Scripting;
using Fenlalio.CommonLibrary.MvcLib.ModelState.Scripting.Functions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Traversals;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Pagination;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models.Utils;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.BI.MvcLib.QuickSearch;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.PanelSearch;
using Fenlalio.BI.MvcLib.AdvancedSearch;
using Fenlalio.BI.MvcLib.SaveSearch;
using Fenlalio.BI.MvcLib.Configuration;
using Fenlalio.BI.MvcLib.MetaData;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    /// <summary>
    /// MVC3 generated controller for module: AlneDex.EvaluationManagement
    /// and webpage type: Manager
    /// </summary>
    public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationTeamManagementModel>
    {
        /// <summary>
        /// Implementing generated controller functionality for: resetSearchAjax
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(Nullable<EvaluationTeamManagementPerspectiveEnum> perspective)
        {
            // Stored before any model work because InitializeModel and the bound-argument hooks
            // run against the perspective field, not the parameter.
            _currentPerspective = perspective;
            // In case our controller does not store persisted state into viewstate, we always must regenerate our model at the very start.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, null, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Team Management"));
            }
            // Stays EmptyResult whenever an Ajax call fails the credit or before-action check; the
            // caller then gets an empty body and only the added message.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the ScreenCode prefix, while the credit
            // recorded on success adds it, so the two keys differ.
            Boolean hasCredits = HasCreditsToPerformAction("EvaluationTeamManagement.ResetSearchAjax");
            if (hasCredits)
            {
              // A false return skips ResetSearchAjaxInternal and records no credit.
              if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
              {
                result = ResetSearchAjaxInternal();
                // Runs even when the internal action reports failure; only the credit recording
                // below depends on success.
                ExecuteAfterActionMetaAction("ResetSearchAjax");
                // Credits are recorded only after both the action and its after-action hook have
                // run, and only if the action succeeded.
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationTeamManagement.ResetSearchAjax", "EvaluationTeamManagement", "EvaluationManagement");
                }
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                // Full-page requests need a rendered view, so the elements are rebuilt and the
                // whole page is returned with the message; Ajax requests keep the empty result.
                if (!Request.IsAjaxRequest())
                {
                  InitializeElements();
                  result = View(ViewName, Model);
                }
              }
            }
            else
            {
                // Adds the message only; nothing is executed or credited when credits are lacking.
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
        /// Implementing generated controller functionality for: resetSearchAjax
        /// Forwarding action parameters in order to make it suitable for outside call, thus translating required parameters into properties that will not store values in view state.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            // Parameterless entry point that always uses the Default perspective.
            return ResetSearchAjax(EvaluationTeamManagementPerspectiveEnum.Default);

        }

        /// <summary>
        /// Implementing generated controller functionality for: saveSearchAjax
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(Nullable<EvaluationTeamManagementPerspectiveEnum> perspective, String popupModelKey, String allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, String name)
        {
            _currentPerspective = perspective;
            // All request values go into fields first so the binding hook can copy them into the
            // model later, whichever path creates or restores the model.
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
            // With model storage on, the stored model is expected to exist already, so values are
            // bound straight into it before the context URL is updated. Null arguments overwrite
            // the stored values, so a missing parameter clears that criterion.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // In case our controller does not store persisted state into viewstate, we always must regenerate our model at the very start.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Without model storage the model is rebuilt from scratch; binding is passed as a
                // callback so it runs inside InitializeModel once the model exists, instead of
                // dereferencing a null Model here.
                InitializeModel(false, () => ProcessSaveSearchAjaxBoundArguments(), null, null);
                // Set after InitializeModel, which creates the model this property belongs to.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Team Management"));
            }
            ActionResult result = new EmptyResult();
            Boolean hasCredits = HasCreditsToPerformAction("EvaluationTeamManagement.SaveSearchAjax");
            if (hasCredits)
            {
              if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
              {
                // Runs with the request values already bound, so the saved search reflects the
                // submitted criteria, order and paging.
                result = SaveSearchAjaxInternal();
                ExecuteAfterActionMetaAction("SaveSearchAjax");
                if (IsActionSuccesful())
                {
                    // The credit key is ScreenCode plus the action path; changing either string
                    // changes which credit is recorded.
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationTeamManagement.SaveSearchAjax", "EvaluationTeamManagement", "EvaluationManagement");
                }
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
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
        /// Implementing generated controller functionality for: saveSearchAjax
        /// Forwarding action parameters in order to make it suitable for outside call, thus translating required parameters into properties that will not store values in view state.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            // Calls the full overload with the Default perspective and every other argument null,
            // so under model storage the bound search criteria, paging, order and name are all
            // cleared.
            return SaveSearchAjax(EvaluationTeamManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);

        }

        /// <summary>
        /// Used for performing binding of parameters returned by properties to bindable model, which will be used subsequently to start rendering process.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // SearchCriteria.Value must already be set; this dereferences it without a null check.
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


        /// <summary>
        /// Implementing generated controller functionality for: quickSearchAjax
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(Nullable<EvaluationTeamManagementPerspectiveEnum> perspective, String allWords2Search, Nullable<Boolean> displayAdvancedParams)
        {
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // Same binding order as SaveSearchAjax: bind into the stored model first, then refresh
            // the context URL so it reflects the new values.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // In case our controller does not store persisted state into viewstate, we always must regenerate our model at the very start.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Binding runs as the InitializeModel callback because Model is still null at this
                // point.
                InitializeModel(false, () => ProcessQuickSearchAjaxBoundArguments(), null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Team Management"));
            }
            ActionResult result = new EmptyResult();
            Boolean hasCredits = HasCreditsToPerformAction("EvaluationTeamManagement.QuickSearchAjax");
            if (hasCredits)
            {
              if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
              {
                // Only the text and the advanced-panel flag come from this request; paging, order
                // and other criteria keep whatever the model already holds.
                result = QuickSearchAjaxInternal();
                ExecuteAfterActionMetaAction("QuickSearchAjax");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationTeamManagement.QuickSearchAjax", "EvaluationTeamManagement", "EvaluationManagement");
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


        /// <summary>
        /// Implementing generated controller functionality for: quickSearchAjax
        /// Forwarding action parameters in order to make it suitable for outside call, thus translating required parameters into properties that will not store values in view state.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            // Defaults to the Default perspective with null text and flag, which clears both in
            // the model under model storage.
            return QuickSearchAjax(EvaluationTeamManagementPerspectiveEnum.Default, null, null);

        }

        /// <summary>
        /// Used for performing binding of parameters returned by properties to bindable model, which will be used subsequently to start rendering process.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }


        /// <summary>
        /// Implementing generated controller functionality for: advancedSearchAjax
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(Nullable<EvaluationTeamManagementPerspectiveEnum> perspective, String allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, String name)
        {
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
            // Binding before UpdateCurrentContextUrl keeps the stored context URL consistent with
            // the criteria just submitted.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // In case our controller does not store persisted state into viewstate, we always must regenerate our model at the very start.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Deferred through InitializeModel for the same reason as the other actions: the
                // model does not exist yet.
                InitializeModel(false, () => ProcessAdvancedSearchAjaxBoundArguments(), null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Team Management"));
            }
            ActionResult result = new EmptyResult();
            Boolean hasCredits = HasCreditsToPerformAction("EvaluationTeamManagement.AdvancedSearchAjax");
            if (hasCredits)
            {
              if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
              {
                // Runs against the fully bound criteria, including StartIdx and EndIdx, which are
                // bound as given with no range check here.
                result = AdvancedSearchAjaxInternal();
                ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationTeamManagement.AdvancedSearchAjax", "EvaluationTeamManagement", "EvaluationManagement");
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


        /// <summary>
        /// Implementing generated controller functionality for: advancedSearchAjax
        /// Forwarding action parameters in order to make it suitable for outside call, thus translating required parameters into properties that will not store values in view state.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            // All criteria are passed as null, so under model storage this resets paging, ordering
            // and the name as well as the text.
            return AdvancedSearchAjax(EvaluationTeamManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null);

        }

        /// <summary>
        /// Used for performing binding of parameters returned by properties to bindable model, which will be used subsequently to start rendering process.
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


        /// <summary>
        /// Implementing generated controller functionality for: folder
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(Nullable<EvaluationTeamManagementPerspectiveEnum> perspective, String folderName, String folderCode)
        {
            _currentPerspective = perspective;
            // Folder name and code are kept only in fields; the binding hook below does not copy
            // them into the model.
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            // The call sequence matches the search actions so a subclass overriding
            // ProcessFolderBoundArguments gets the same timing.
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            // In case our controller does not store persisted state into viewstate, we always must regenerate our model at the very start.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The empty hook still goes through InitializeModel so an override is honoured
                // when the model is rebuilt.
                InitializeModel(false, () => ProcessFolderBoundArguments(), null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Team Management"));
            }
            ActionResult result = new EmptyResult();
            Boolean hasCredits = HasCreditsToPerformAction("EvaluationTeamManagement.Folder");
            if (hasCredits)
            {
              if (ExecuteBeforeActionMetaAction("Folder"))
              {
                // Any folder-specific handling lives in FolderInternal; the gate, credit and
                // fallback logic around it is identical to the other actions.
                result = FolderInternal();
                ExecuteAfterActionMetaAction("Folder");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationTeamManagement.Folder", "EvaluationTeamManagement", "EvaluationManagement");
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


        /// <summary>
        /// Implementing generated controller functionality for: folder
        /// Forwarding action parameters in order to make it suitable for outside call, thus translating required parameters into properties that will not store values in view state.
        /// </summary>
        public ActionResult Folder()
        {
            // Opens the folder view with the Default perspective and no folder name or code.
            return Folder(EvaluationTeamManagementPerspectiveEnum.Default, null, null);

        }

        /// <summary>
        /// Used for performing binding of parameters returned by properties to bindable model, which will be used subsequently to start rendering process.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

    }
}
