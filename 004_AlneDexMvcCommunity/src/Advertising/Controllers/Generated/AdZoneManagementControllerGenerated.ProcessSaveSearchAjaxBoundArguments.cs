/*
 * Binds posted arguments for the ad zone search and folder actions into the controller's model and
 * runs each action through one shared pipeline. Each POST action first stores its arguments in
 * per-action fields. If model storage is enabled, it copies them into the model at once. If
 * storage is off and there is no model yet, it hands the matching Process…BoundArguments method to
 * InitializeModel instead. Every POST action then checks credits, runs the before-action hook, the
 * Internal method and the after-action hook, and charges credits when the action reports success.
 * Each parameterless overload forwards the Default perspective with all other arguments null.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using Newtonsoft.Json;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Advertising.Models;
    using static Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
    
    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
    {
        /// <summary>
        /// Copies the fourteen _saveSearchAjax values into the model. Search terms, bounds,
        /// ordering and type filter go under SearchCriteria.Value; page number, paging style and
        /// display flags go on the model itself. There is no null check, so a null field replaces
        /// the current model value like any other value.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            this.Model.SearchCriteria.Value.MinimumWidth.Value = _saveSearchAjaxMinimumWidth;
            this.Model.SearchCriteria.Value.MaximumWidth.Value = _saveSearchAjaxMaximumWidth;
            this.Model.SearchCriteria.Value.MinimumHeight.Value = _saveSearchAjaxMinimumHeight;
            this.Model.SearchCriteria.Value.MaximumHeight.Value = _saveSearchAjaxMaximumHeight;
            this.Model.SearchCriteria.Value.AllowedTypes.Value = _saveSearchAjaxAllowedTypes;
        }
        
        /// <summary>
        /// Quick search binds only the free-text words and the advanced-parameters flag; all other
        /// search criteria keep whatever the model already holds.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(
                    Nullable<AdZoneManagementPerspectiveEnum> perspective,
                    string allWords2Search,
                    Nullable<bool> displayAdvancedParams)
        {
            // The arguments are parked in fields rather than written straight to the model because
            // the model may not exist yet; ProcessQuickSearchAjaxBoundArguments reads these fields
            // later.
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // ProcessQuickSearchAjaxBoundArguments dereferences Model, so this branch depends on a
            // model already being available whenever storage is enabled.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // When storage is off but a model already exists, neither branch runs, and the posted
            // words and flag stay in the fields without reaching the model.
            if ((this.ModelStorageEnabled == false && this.Model == null))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = perspective;
                }
                // The binding method is passed as a callback so the arguments are applied to the
                // freshly built model rather than to a null one.
                this.InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                // The page name is set only after InitializeModel returns, because Model is null
                // until then.
                this.Model.CurrentPageName = new StringValueWrapper(
                                this.GetScreenLabelSentenceValue(this.ScreenCode, "Zone Management"));
            }
            // An empty result is the fallback. An Ajax request refused by the credit or
            // before-action check gets this empty response plus a queued message, not a view.
            ActionResult acrslt = new EmptyResult();
            // The credit key is the controller name plus the action, e.g.
            // "AdZoneManagement.QuickSearchAjax", without the screen code used when charging.
            if ((this.HasCreditsToPerformAction("AdZoneManagement." + "QuickSearchAjax")))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    acrslt = this.QuickSearchAjaxInternal();
                    // The after-action hook runs whether or not the action succeeded; only the
                    // credit charge below depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if ((this.IsActionSuccesful() == true))
                    {
                        // The charged key adds the screen code in front. For a ScreenCode of "S",
                        // it becomes "S.AdZoneManagement.QuickSearchAjax".
                        CreditManagementHelper.CreditViewAction(
                                        this,
                                        this.ScreenCode + "." + "AdZoneManagement." + "QuickSearchAjax",
                                        "AdZoneManagement",
                                        "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    // A full-page request refused by the hook re-renders the screen. Elements are
                    // initialized first so the view has what it needs to show the message.
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        acrslt = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The same refusal handling as a failed before-action hook, but with the
                // insufficient-credits message.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    acrslt = this.View(ViewName, this.Model);
                }
            }
            return acrslt;
        }
        
        /// <summary>
        /// Forwards the Default perspective and nulls for both search arguments, so binding writes
        /// null into the words and the advanced-parameters flag.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax(new Nullable<AdZoneManagementPerspectiveEnum>(AdZoneManagementPerspectiveEnum.Default), null, null);
        }
        /// <summary>
        /// Writes only two model members; paging, ordering and dimension criteria are left
        /// untouched by a quick search.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        
        /// <summary>
        /// Advanced search takes the full criteria set: text, paging window, ordering, name, width
        /// and height ranges and allowed types. It follows the same store-bind-check-execute
        /// sequence as QuickSearchAjax.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(
                    Nullable<AdZoneManagementPerspectiveEnum> perspective,
                    string allWords2Search,
                    Nullable<int> pageNumber,
                    Nullable<long> startIdx,
                    Nullable<long> endIdx,
                    Nullable<int> currentPagingStyle,
                    Nullable<bool> displayAdvancedParams,
                    Nullable<AlneDex.Services.Community.Contracts.Advertising.AdZoneSearchOrderParamDataContract> orderParam,
                    Nullable<bool> searchExecuted,
                    string name,
                    Nullable<int> minimumWidth,
                    Nullable<int> maximumWidth,
                    Nullable<int> minimumHeight,
                    Nullable<int> maximumHeight,
                    string allowedTypes)
        {
            // Every argument, including nulls, is kept so that binding can later overwrite the
            // matching model member with it.
            this._currentPerspective = perspective;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxMinimumWidth = minimumWidth;
            this._advancedSearchAjaxMaximumWidth = maximumWidth;
            this._advancedSearchAjaxMinimumHeight = minimumHeight;
            this._advancedSearchAjaxMaximumHeight = maximumHeight;
            this._advancedSearchAjaxAllowedTypes = allowedTypes;
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((this.ModelStorageEnabled == false && this.Model == null))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = perspective;
                }
                // On a cold start without storage, all fourteen criteria are bound into the new
                // model through this callback.
                this.InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(
                                this.GetScreenLabelSentenceValue(this.ScreenCode, "Zone Management"));
            }
            ActionResult acrslt = new EmptyResult();
            // The credit check and charge use the AdvancedSearchAjax action name, so they are
            // counted separately from quick searches.
            if ((this.HasCreditsToPerformAction("AdZoneManagement." + "AdvancedSearchAjax")))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // The result of AdvancedSearchAjaxInternal is returned as is when the hook
                    // allows the action; the refusal branches below never call it.
                    acrslt = this.AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if ((this.IsActionSuccesful() == true))
                    {
                        CreditManagementHelper.CreditViewAction(
                                        this,
                                        this.ScreenCode + "." + "AdZoneManagement." + "AdvancedSearchAjax",
                                        "AdZoneManagement",
                                        "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    // As in the quick search, only non-Ajax requests get a rendered view when the
                    // before-action hook refuses.
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        acrslt = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                // An Ajax caller without credits receives the empty result; the message is queued
                // on the controller.
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    acrslt = this.View(ViewName, this.Model);
                }
            }
            return acrslt;
        }
        
        public ActionResult AdvancedSearchAjax()
        {
            // The fourteen nulls line up one for one with the parameters after perspective. Adding
            // a parameter to the POST overload means adding another null here.
            return AdvancedSearchAjax(new Nullable<AdZoneManagementPerspectiveEnum>(AdZoneManagementPerspectiveEnum.Default), null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Writes the same fourteen model members in the same order as
        /// ProcessSaveSearchAjaxBoundArguments, but from the _advancedSearchAjax fields.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            // Page number and paging style go on the model, not on SearchCriteria, while the start
            // and end indexes below go on the criteria.
            this.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            this.Model.SearchCriteria.Value.MinimumWidth.Value = _advancedSearchAjaxMinimumWidth;
            this.Model.SearchCriteria.Value.MaximumWidth.Value = _advancedSearchAjaxMaximumWidth;
            this.Model.SearchCriteria.Value.MinimumHeight.Value = _advancedSearchAjaxMinimumHeight;
            this.Model.SearchCriteria.Value.MaximumHeight.Value = _advancedSearchAjaxMaximumHeight;
            this.Model.SearchCriteria.Value.AllowedTypes.Value = _advancedSearchAjaxAllowedTypes;
        }
        
        /// <summary>
        /// Handles a posted folder selection using the same pipeline; the folder name and code are
        /// stored in fields for FolderInternal and the hooks to read.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Folder(
                    Nullable<AdZoneManagementPerspectiveEnum> perspective,
                    string folderName,
                    string folderCode)
        {
            this._currentPerspective = perspective;
            // Nothing in the binding step copies these two fields into the model.
            this._folderFolderName = folderName;
            this._folderFolderCode = folderCode;
            if (this.ModelStorageEnabled)
            {
                this.ProcessFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((this.ModelStorageEnabled == false && this.Model == null))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false, ProcessFolderBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(
                                this.GetScreenLabelSentenceValue(this.ScreenCode, "Zone Management"));
            }
            ActionResult acrslt = new EmptyResult();
            if ((this.HasCreditsToPerformAction("AdZoneManagement." + "Folder")))
            {
                if (this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    // FolderInternal's result becomes the response only when credits and the
                    // before-action hook both allow it.
                    acrslt = this.FolderInternal();
                    this.ExecuteAfterActionMetaAction("Folder");
                    if ((this.IsActionSuccesful() == true))
                    {
                        // The charge key for this action ends in ".AdZoneManagement.Folder" after
                        // the screen code.
                        CreditManagementHelper.CreditViewAction(
                                        this,
                                        this.ScreenCode + "." + "AdZoneManagement." + "Folder",
                                        "AdZoneManagement",
                                        "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Folder");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        acrslt = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    acrslt = this.View(ViewName, this.Model);
                }
            }
            return acrslt;
        }
        
        /// <summary>
        /// Forwards the Default perspective with a null folder name and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(new Nullable<AdZoneManagementPerspectiveEnum>(AdZoneManagementPerspectiveEnum.Default), null, null);
        }
        /// <summary>
        /// Has an empty body, so both the storage branch and the InitializeModel callback leave the
        /// model unchanged for this action.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
        
        /// <summary>
        /// Same sequence as Folder, but tracked under DeleteFolder for credits, hooks and messages.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult DeleteFolder(
                    Nullable<AdZoneManagementPerspectiveEnum> perspective,
                    string folderName,
                    string folderCode)
        {
            this._currentPerspective = perspective;
            // Kept in their own fields, separate from the Folder action's, so the two actions
            // never read each other's posted values.
            this._deleteFolderFolderName = folderName;
            this._deleteFolderFolderCode = folderCode;
            if (this.ModelStorageEnabled)
            {
                this.ProcessDeleteFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((this.ModelStorageEnabled == false && this.Model == null))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false, ProcessDeleteFolderBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(
                                this.GetScreenLabelSentenceValue(this.ScreenCode, "Zone Management"));
            }
            ActionResult acrslt = new EmptyResult();
            if ((this.HasCreditsToPerformAction("AdZoneManagement." + "DeleteFolder")))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    // DeleteFolderInternal is reached only after the credit check and the
                    // before-action hook both succeed.
                    acrslt = this.DeleteFolderInternal();
                    this.ExecuteAfterActionMetaAction("DeleteFolder");
                    if ((this.IsActionSuccesful() == true))
                    {
                        // The charge key ends in ".AdZoneManagement.DeleteFolder" after the screen
                        // code.
                        CreditManagementHelper.CreditViewAction(
                                        this,
                                        this.ScreenCode + "." + "AdZoneManagement." + "DeleteFolder",
                                        "AdZoneManagement",
                                        "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        acrslt = this.View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    acrslt = this.View(ViewName, this.Model);
                }
            }
            return acrslt;
        }
        
        /// <summary>
        /// Forwards the Default perspective with null folder name and code, like the Folder
        /// overload.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(new Nullable<AdZoneManagementPerspectiveEnum>(AdZoneManagementPerspectiveEnum.Default), null, null);
        }
        /// <summary>
        /// Also empty; the posted folder arguments exist only in the _deleteFolder fields.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
        
        /// <summary>
        /// Builds the default screen: the model is initialized before the elements, then title
        /// fields are cleaned up, then the view is rendered with that model. Unlike the POST
        /// actions, this path does no credit check and runs no hooks.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            this.InitializeElements();
            this.CleanUpTitleFields();
            return this.View(ViewName, this.Model);
        }
    }
}
