/*
 * Handles five action groups on the help manager management screen (reset, save, quick and
 * advanced search, and folder). Each public action copies its request arguments into per-action
 * fields, obtains a model, checks credits and a before-action hook, delegates to the matching
 * Internal method, then runs an after-action hook and records a credit view if the action
 * succeeded. Arguments reach the model through the Process…BoundArguments methods, which read
 * those fields, so the fields must be set first. If any check fails, non-Ajax requests get the
 * view rendered again and Ajax requests get an empty result.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using System;
using System.Web.Mvc;
using System.ServiceModel;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Communications;
using AlneDex.Mvc.Community.Help;
using AlneDex.Mvc.Community.Shared;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Challenge;
using AlneDex.Services.Community.Contracts.Certificates;
using AlneDex.Services.Community.Contracts.Contacts;
using AlneDex.Services.Community.Contracts.Help;
using AlneDex.Services.Community.Contracts.Logs;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Base;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Mvc.Community.Help.Models;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel>
    {
        #region Action group declarations
        #region ResetSearchAjax group
        /// <summary>
        /// Reset binds no request arguments and never calls UpdateCurrentContextUrl. Its only model
        /// work is building a fresh model when storage is off and no model is attached.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(HelpManagerManagementPerspectiveEnum? perspective)
        {
            _currentPerspective = perspective;
            // A model is built only when storage is off and base.Model is null. With storage
            // enabled this branch is skipped, so the rest of the method works with whatever Model
            // already holds.
            if (this.ModelStorageEnabled == false && base.Model == null)
            {
                // update only if not trying to load model by model key
                if (_currentPerspective == null) _currentPerspective = perspective; // if _currentPerspective was not initialized to a different view perspective

                // The binder argument is null because reset has no captured request values to
                // apply to the new model.
                this.InitializeModel(false, null, null, null);

                // The page name is looked up by ScreenCode with "Help Manager Management" as the
                // second argument. It is set only on a freshly built model.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Help Manager Management"));
            }

            // This is the default result. An Ajax request that fails the credit check or the
            // before hook leaves the method with this empty result.
            ActionResult resultAction = new EmptyResult();
            // The credit check key has no screen prefix, e.g.
            // "HelpManagerManagement.ResetSearchAjax". The credit view recorded below prefixes
            // ScreenCode, giving "S.HelpManagerManagement.ResetSearchAjax" for a screen code of
            // "S".
            if (HasCreditsToPerformAction("HelpManagerManagement.ResetSearchAjax"))
            {
                // When the before hook returns false, both the Internal method and the after hook
                // are skipped.
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    resultAction = ResetSearchAjaxInternal();
                    // The after hook runs before the success check, so it also runs for actions
                    // that did not succeed.
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // Credit is recorded only after a successful action, using the
                        // screen-prefixed key plus two fixed strings.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HelpManagerManagement.ResetSearchAjax" , "HelpManagerManagement" , "Community");
                    }
                }
                else
                {
                    // The failure message is added first. Non-Ajax callers then get elements
                    // initialised and the full view rendered with the model; Ajax callers keep the
                    // EmptyResult.
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAction = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // This mirrors the before-hook failure path: the message is added, and only
                // non-Ajax requests have the view rebuilt.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAction = View(this.ViewName, Model);
                }
            }
            return resultAction;
        }

        /// <summary>
        /// This overload passes the Default perspective, so calling it never leaves
        /// _currentPerspective null.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return this.ResetSearchAjax(HelpManagerManagementPerspectiveEnum.Default  );
        }

        #endregion
        #region SaveSearchAjax group
        /// <summary>
        /// This action takes the whole search state: text, paging, order, flags and the three wiki
        /// page fields.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(HelpManagerManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract? orderParam, bool? searchExecuted, string pageId, string pageTitle, string urlForWiki)
        {
            // Every argument is copied to a field first, because
            // ProcessSaveSearchAjaxBoundArguments takes no parameters and reads only these fields,
            // including when it is handed to InitializeModel.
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
            // With storage enabled the binder writes the request values into the existing model
            // straight away. UpdateCurrentContextUrl then runs after the model has changed.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (this.ModelStorageEnabled == false && base.Model == null)
            {
                // update only if not trying to load model by model key
                if (_currentPerspective == null) _currentPerspective = perspective; // if _currentPerspective was not initialized to a different view perspective

                // The binder is passed to InitializeModel rather than called here, because Model
                // is still null at this point and the binder dereferences Model.
                this.InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);

                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Help Manager Management"));
            }

            ActionResult resultAction = new EmptyResult();
            // The credit, hook, success and failure sequence is the same as in ResetSearchAjax,
            // keyed by "SaveSearchAjax".
            if (HasCreditsToPerformAction("HelpManagerManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    resultAction = SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HelpManagerManagement.SaveSearchAjax" , "HelpManagerManagement" , "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAction = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAction = View(this.ViewName, Model);
                }
            }
            return resultAction;
        }

        public ActionResult SaveSearchAjax()
        {
            // Every search argument is null. With storage enabled, this overload therefore sets
            // the model's search text, paging, order, flags and wiki fields to null.
            return this.SaveSearchAjax(HelpManagerManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null  );
        }

        /// <summary>
        /// Each captured value is assigned unconditionally, nulls included. For example,
        /// allWords2Search "faq" with pageNumber null sets the search text to "faq" and
        /// PageNumber.Value to null, so no earlier page is kept. Some targets sit under
        /// SearchCriteria, others are top-level model properties.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value= _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value= _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value= _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value= _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value= _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value= _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value= _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value= _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.PageId.Value= _saveSearchAjaxPageId;
            Model.SearchCriteria.Value.PageTitle.Value= _saveSearchAjaxPageTitle;
            Model.SearchCriteria.Value.UrlForWiki.Value= _saveSearchAjaxUrlForWiki;
        }

        #endregion
        #region QuickSearchAjax group
        /// <summary>
        /// Quick search captures only the search text and the advanced-parameters flag. Paging,
        /// order and wiki fields on the model are left untouched.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(HelpManagerManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // This branch is taken only with storage enabled: the two values are bound straight
            // away and the context URL is updated after them.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (this.ModelStorageEnabled == false && base.Model == null)
            {
                // update only if not trying to load model by model key
                if (_currentPerspective == null) _currentPerspective = perspective; // if _currentPerspective was not initialized to a different view perspective

                // The binder goes to InitializeModel for the same reason as in SaveSearchAjax:
                // Model is null here.
                this.InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);

                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Help Manager Management"));
            }

            ActionResult resultAction = new EmptyResult();
            if (HasCreditsToPerformAction("HelpManagerManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // The Internal method runs only after the credit check and the before hook
                    // have both passed.
                    resultAction = QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HelpManagerManagement.QuickSearchAjax" , "HelpManagerManagement" , "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAction = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAction = View(this.ViewName, Model);
                }
            }
            return resultAction;
        }

        public ActionResult QuickSearchAjax()
        {
            // Both captured values are null, so with storage enabled the search text and the
            // advanced flag are set to null.
            return this.QuickSearchAjax(HelpManagerManagementPerspectiveEnum.Default, null, null  );
        }

        /// <summary>
        /// Only two model values are written. For example, ("help", true) sets
        /// SearchCriteria.AllWords2Search.Value to "help" and DisplayAdvancedParams.Value to true.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value= _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value= _quickSearchAjaxDisplayAdvancedParams;
        }

        #endregion
        #region AdvancedSearchAjax group
        /// <summary>
        /// Advanced search takes the same search-state parameters as SaveSearchAjax except
        /// popupModelKey, and stores them in its own _advancedSearchAjax fields.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(HelpManagerManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract? orderParam, bool? searchExecuted, string pageId, string pageTitle, string urlForWiki)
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
            _advancedSearchAjaxPageId = pageId;
            _advancedSearchAjaxPageTitle = pageTitle;
            _advancedSearchAjaxUrlForWiki = urlForWiki;
            // With storage enabled the binder runs before any credit check, so the model holds the
            // new criteria even if the action is then refused.
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (this.ModelStorageEnabled == false && base.Model == null)
            {
                // update only if not trying to load model by model key
                if (_currentPerspective == null) _currentPerspective = perspective; // if _currentPerspective was not initialized to a different view perspective

                // The binder is handed to InitializeModel because no model exists yet at this
                // point.
                this.InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);

                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Help Manager Management"));
            }

            ActionResult resultAction = new EmptyResult();
            if (HasCreditsToPerformAction("HelpManagerManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // The result of AdvancedSearchAjaxInternal replaces the EmptyResult whenever
                    // both checks pass.
                    resultAction = AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HelpManagerManagement.AdvancedSearchAjax" , "HelpManagerManagement" , "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAction = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Ajax callers that lack credits get an empty response; other callers get the view
                // again.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAction = View(this.ViewName, Model);
                }
            }
            return resultAction;
        }

        public ActionResult AdvancedSearchAjax()
        {
            // Eleven nulls follow the perspective, one for each bound value, so with storage
            // enabled all advanced criteria on the model become null.
            return this.AdvancedSearchAjax(HelpManagerManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null  );
        }

        /// <summary>
        /// This maps field for field the same model paths as ProcessSaveSearchAjaxBoundArguments,
        /// but reads the _advancedSearchAjax fields. A change to the search model's fields has to
        /// be made in both binders.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value= _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value= _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value= _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value= _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value= _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value= _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value= _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value= _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.PageId.Value= _advancedSearchAjaxPageId;
            Model.SearchCriteria.Value.PageTitle.Value= _advancedSearchAjaxPageTitle;
            Model.SearchCriteria.Value.UrlForWiki.Value= _advancedSearchAjaxUrlForWiki;
        }

        #endregion
        #region Folder group
        /// <summary>
        /// Folder captures folderName and folderCode, and otherwise follows the same sequence as
        /// the search actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(HelpManagerManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            if (this.ModelStorageEnabled)
            {
                // This calls the binder below, which assigns nothing, so here only
                // UpdateCurrentContextUrl has an effect.
                this.ProcessFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (this.ModelStorageEnabled == false && base.Model == null)
            {
                // update only if not trying to load model by model key
                if (_currentPerspective == null) _currentPerspective = perspective; // if _currentPerspective was not initialized to a different view perspective

                // The empty binder is still passed, so InitializeModel receives a delegate just as
                // it does for the search actions.
                this.InitializeModel(false, ProcessFolderBoundArguments, null, null);

                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Help Manager Management"));
            }

            ActionResult resultAction = new EmptyResult();
            if (HasCreditsToPerformAction("HelpManagerManagement.Folder"))
            {
                if (this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    // FolderInternal runs only after the credit check for
                    // "HelpManagerManagement.Folder" and the before hook both pass.
                    resultAction = FolderInternal();
                    this.ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HelpManagerManagement.Folder" , "HelpManagerManagement" , "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultAction = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultAction = View(this.ViewName, Model);
                }
            }
            // The result is the Internal result, the rebuilt view, or the EmptyResult, depending
            // on which path was taken.
            return resultAction;
        }

        public ActionResult Folder()
        {
            // Both folder values are null, and the perspective is Default.
            return this.Folder(HelpManagerManagementPerspectiveEnum.Default, null, null  );
        }

        /// <summary>
        /// This virtual binder assigns nothing, so folderName and folderCode reach the model
        /// through it only if a subclass overrides it. Until then the values stay in
        /// _folderFolderName and _folderFolderCode.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        #endregion
        #endregion
    }
}
