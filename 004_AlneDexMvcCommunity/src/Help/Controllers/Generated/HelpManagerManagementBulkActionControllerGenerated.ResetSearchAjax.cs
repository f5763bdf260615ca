/*
 * Handles the POST actions of a help-manager bulk-action screen: resetting, saving, quick and
 * advanced search, and deleting a grid selection, plus a helper that renders the delete
 * perspective. Each action first copies its posted values into per-action fields. If model storage
 * is on, it applies them to the stored model at once; if not and no model exists, it builds one
 * and hands over the matching apply method as a callback. Every action then runs the same
 * sequence: credit check, before-hook, its Internal method, after-hook, and a credit view on
 * success. On a failed check, AJAX callers get an empty result and normal requests get the full
 * view.
 */
using System;
using System.Resources;
using System.Web.Security;
using System.Web;
using System.Web.Mvc;

using Fenlalio.ReferenceData;

using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts.Help;

//USER CODE BLOCK : AreasHelpRelatedNamespaces


//USER CODE BLOCK : AreasHelpRelatedNamespaces


namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionModel>
    {
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionPerspectiveEnum? perspective)
        {
            // The perspective is stored on the controller before any model work, so it is already
            // set when InitializeModel, the Internal method and the view run.
            _currentPerspective = perspective;
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                // Reset posts no search values, so unlike the other actions it passes no apply
                // callback and no selection to InitializeModel.
                InitializeModel(false, null, null, null);
                // The page name is set only on a model built during this request; a model that
                // already exists keeps the name it has.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "HelpManager Bulk Action"));
            }

            // EmptyResult is the default, so an AJAX request that fails the credit or before-hook
            // check gets an empty body, with only the queued message to show for it.
            ActionResult result = new EmptyResult();
            // The credit key is the controller name and the action joined by a dot, here
            // "HelpManagerManagementBulkAction.ResetSearchAjax"; it is the same for every screen
            // code.
            if (HasCreditsToPerformAction("HelpManagerManagementBulkAction." + "ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // The after-hook runs whenever the Internal method returns, whether or not it
                    // succeeded. Only the credit view further down depends on IsActionSuccesful.
                    result = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // Unlike the credit check, the view key is prefixed with the screen code.
                        // With a screen code of "S" it becomes
                        // "S.HelpManagerManagementBulkAction.ResetSearchAjax", logged under the
                        // controller name and the "Community" area.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "HelpManagerManagementBulkAction" + "." + "ResetSearchAjax", "HelpManagerManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // A rejected before-hook does not run the Internal method at all. The failure
                    // message is queued on the controller so the rendered view, or the AJAX
                    // caller, can show it.
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized only on these full-page paths, because View
                        // needs them to render. AJAX callers skip this work since they receive no
                        // markup.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Missing credits skip both hooks and the Internal method, so the after-hook and
                // the credit view never run on this path.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionPerspectiveEnum? perspective, String popupModelKey, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, HelpManagerSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String pageId, String pageTitle, String urlForWiki)
        {
            // The posted values are staged in fields because ProcessSaveSearchAjaxBoundArguments
            // takes no parameters. It can then serve both as a direct call and as the callback
            // passed to InitializeModel.
            _currentPerspective = perspective;
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxPageId = pageId;
            _saveSearchAjaxPageTitle = pageTitle;
            _saveSearchAjaxUrlForWiki = urlForWiki;

            // With model storage the stored model is updated in place before the credit check, so
            // the new criteria stay in the model even if the check below fails. The context URL is
            // refreshed after the values are applied.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // This branch and the storage branch above exclude each other. Without storage, an
            // existing model is left untouched and the posted values are not applied to it here.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                // The apply method is passed instead of called, because Model is still null here
                // and the method writes straight into Model.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "HelpManager Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("HelpManagerManagementBulkAction." + "SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "HelpManagerManagementBulkAction" + "." + "SaveSearchAjax", "HelpManagerManagementBulkAction", "Community");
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
        /// Copies every staged search value into the model, some at top level and some under
        /// SearchCriteria. Nulls are written as they are, so a post with no pageNumber sets
        /// Model.PageNumber.Value to null rather than keeping the old page.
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
            Model.SearchCriteria.Value.PageId.Value = _saveSearchAjaxPageId;
            Model.SearchCriteria.Value.PageTitle.Value = _saveSearchAjaxPageTitle;
            Model.SearchCriteria.Value.UrlForWiki.Value = _saveSearchAjaxUrlForWiki;
        }
        /// <summary>
        /// Quick search posts only the free-text words and the advanced-panel flag; the rest of the
        /// flow matches SaveSearchAjax.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionPerspectiveEnum? perspective, String allWords2Search, Boolean? displayAdvancedParams)
        {
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // As in the other search actions, the values go into the stored model before the
            // credit check and stay there even if the action is then refused.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                // The quick-search apply method is the callback, so a freshly built model receives
                // only the two quick-search values.
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "HelpManager Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("HelpManagerManagementBulkAction." + "QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "HelpManagerManagementBulkAction" + "." + "QuickSearchAjax", "HelpManagerManagementBulkAction", "Community");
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
        /// Only the words and the advanced flag are overwritten. Paging, ordering, page id, title
        /// and wiki URL keep whatever values the model already has, so a quick search on a stored
        /// model starts from the earlier criteria.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, HelpManagerSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String pageId, String pageTitle, String urlForWiki)
        {
            // Advanced search stages the same values as SaveSearchAjax but in its own fields, so
            // each action's callback reads only what its own request posted.
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxPageId = pageId;
            _advancedSearchAjaxPageTitle = pageTitle;
            _advancedSearchAjaxUrlForWiki = urlForWiki;

            // The advanced values take the same two paths as in the other search actions: applied
            // at once with storage, or through the callback when a new model is built.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "HelpManager Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("HelpManagerManagementBulkAction." + "AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "HelpManagerManagementBulkAction" + "." + "AdvancedSearchAjax", "HelpManagerManagementBulkAction", "Community");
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
        /// Writes the same set of model properties as the save-search version, nulls included, so
        /// an advanced search replaces the whole criteria set.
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
            Model.SearchCriteria.Value.PageId.Value = _advancedSearchAjaxPageId;
            Model.SearchCriteria.Value.PageTitle.Value = _advancedSearchAjaxPageTitle;
            Model.SearchCriteria.Value.UrlForWiki.Value = _advancedSearchAjaxUrlForWiki;
        }
        /// <summary>
        /// The grid posts its selection as one string. The long parameter name must match the
        /// posted form field for MVC to bind it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeleteHelpManagers(AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionPerspectiveEnum? perspective, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;

            if (ModelStorageEnabled)
            {
                // The selection is passed straight to the apply method rather than staged in a
                // field, because this method takes it as a parameter.
                ProcessDeleteHelpManagersSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                // Because the selection method takes an argument, it goes in the third slot of the
                // four-argument InitializeModel together with the raw string; the plain apply slot
                // is null.
                InitializeModel(false, null, ProcessDeleteHelpManagersSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "HelpManager Bulk Action"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("HelpManagerManagementBulkAction." + "DeleteHelpManagers"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteHelpManagers"))
                {
                    result = DeleteHelpManagersInternal();
                    ExecuteAfterActionMetaAction("DeleteHelpManagers");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + "HelpManagerManagementBulkAction" + "." + "DeleteHelpManagers", "HelpManagerManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteHelpManagers");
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
        /// ParseGridSelection turns the posted string into a selection list. HelpManagersSelected
        /// is then set from that list, which is what DeleteHelpManagersInternal has to work with.
        /// </summary>
        protected virtual void ProcessDeleteHelpManagersSelectionArguments(String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.HelpManagersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        /// <summary>
        /// Builds the model, prepares the screen and renders the view in the Delete perspective. It
        /// is not a routed action, since it is protected and has no verb attribute.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            InitModel();
            // If model setup has started a redirect, the method returns an empty result so that no
            // view is rendered on top of the redirect response.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // A caller can set AvoidInitializingElements to skip element setup, for example when
            // the elements are already prepared; the grid title is set either way.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();
            // The perspective is forced to Delete whatever was posted, so the view renders the
            // delete layout for this model.
            Model.CurrentPerspective = AlneDex.Mvc.Community.Help.Models.HelpManagerManagementBulkActionPerspectiveEnum.Delete;
            return View(ViewName, Model);
        }
    }
}
