/*
 * Handles the Scope Management screen's reset-search, save-search, quick-search, advanced-search
 * and create-folder requests, all through one shared sequence. An action first copies its request
 * arguments into per-action fields. It then either writes them onto the stored model at once and
 * refreshes the context URL, or, when model storage is off and no model exists yet, builds the
 * model through InitializeModel with the matching Process...BoundArguments method passed as a
 * delegate. Next it checks credits and runs the before-action meta action, the ...Internal worker
 * and the after-action meta action in that order, charging a view credit only on success. If the
 * credit or before-action check fails, the action adds a message and returns an empty result to
 * Ajax callers or re-renders the full view for other requests.
 */
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Facades;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.MvcLib.FilterModel;
using Fenlalio.Translator.Services.Contracts.Core;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common.Enums;
using System;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using System.Web.Script.Serialization;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using System.Web.Mvc;
using System.Reflection;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Newtonsoft.Json.Linq;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using System.Web.Routing;
using System.Diagnostics;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.IO.Compression;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.MetaActions;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.Common.Utils;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
    /// <summary>
    /// Screen: Scope Management<br />
    /// Module: Communities
    /// </summary>
    public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<ScopeManagementModel>
    {
        /// <summary>
        /// Resets the search wrt the given scope management perspective
        /// </summary>
        /// <param name="perspective">
        /// The scope management perspective
        /// </param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(Nullable<ScopeManagementPerspectiveEnum> perspective)
        {
          // The perspective is stored on the controller before anything else, so that
          // InitializeModel and ResetSearchAjaxInternal both see the requested perspective; a null
          // here leaves _currentPerspective without a value.
          this._currentPerspective = perspective;
          // A model is built only when storage is off and no model exists yet; with storage on,
          // the model is expected to be available already, and this action has no bound arguments
          // to write onto it.
          if (!this.ModelStorageEnabled && (this.Model == null)) 
          {
            if (!this._currentPerspective.HasValue) {
               this._currentPerspective = perspective;
            }
            // Reset passes null where the other actions pass their bound-argument method, because
            // it takes no search values from the request.
            this.InitializeModel(false, null, null);
            //Set current page name for the screen.
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Scope Management"));
          }
          // EmptyResult is the fallback: it is what an Ajax caller receives whenever the credit
          // check or the before-action check fails.
          ActionResult result = new EmptyResult();
          // The credit check uses the key without the screen code, while the charge further down
          // prefixes ScreenCode; with a screen code of SC, the check uses
          // "ScopeManagement.ResetSearchAjax" and the charge uses
          // "SC.ScopeManagement.ResetSearchAjax".
          if (this.HasCreditsToPerformAction("ScopeManagement.ResetSearchAjax")) {
            // A false result from the before-action meta action skips the worker, the after-action
            // meta action and the credit charge entirely.
            if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
              result = this.ResetSearchAjaxInternal();
              // The after-action meta action runs whether or not the worker succeeded, and it runs
              // before the success check, so it can still affect what IsActionSuccesful reports.
              this.ExecuteAfterActionMetaAction("ResetSearchAjax");
              if (this.IsActionSuccesful()) {
                // A credit is charged only after a successful run; a failed worker leaves the
                // balance untouched but still returns whatever result the worker produced.
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ScopeManagement.ResetSearchAjax"), "ScopeManagement", "Community");
              }
            } else {
              this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
              // Only a full-page request gets the view re-rendered; InitializeElements must run
              // first so that the view has its elements when it renders this.Model.
              if (!this.Request.IsAjaxRequest()) {
                this.InitializeElements();
                result = this.View(this.ViewName, this.Model);
              }
            }
          } else {
            // The insufficient-credits path mirrors the before-action failure: it adds a message,
            // returns an empty result to Ajax callers and re-renders the view for other requests.
            this.AddCreditsInsufficientMessage();
            if (!this.Request.IsAjaxRequest()) {
              this.InitializeElements();
              result = this.View(this.ViewName, this.Model);
            }
          }
          // The result is one of three things: the worker's result, the re-rendered view, or the
          // initial EmptyResult.
          return result;
        }
        
        /// <summary>
        /// Resets the search wrt the given scope management perspective
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
          // The parameterless overload forces the Default perspective rather than leaving it null,
          // so that model initialization always has a perspective.
          return this.ResetSearchAjax(ScopeManagementPerspectiveEnum.Default);
        }
        
        /// <summary>
        /// Saves the search
        /// </summary>
        /// <param name="perspective">
        /// The scope management perspective
        /// </param>
        /// <param name="popupModelKey">
        /// Model key.
        /// </param>
        /// <param name="allWords2Search">
        /// All words 2 search
        /// </param>
        /// <param name="pageNumber">
        /// Page number.
        /// </param>
        /// <param name="startIdx">
        /// Start idx.
        /// </param>
        /// <param name="endIdx">
        /// End idx.
        /// </param>
        /// <param name="currentPagingStyle">
        /// Current paging style.
        /// </param>
        /// <param name="displayAdvancedParams">
        /// Display advanced parameters.
        /// </param>
        /// <param name="orderParam">
        /// Order parameter.
        /// </param>
        /// <param name="searchExecuted">
        /// Indicator of the search execute action.
        /// </param>
        /// <param name="name">
        /// Name
        /// </param>
        /// <param name="code">
        /// Code
        /// </param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(Nullable<ScopeManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<HorizontalLanguageSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string code)
        {
          this._currentPerspective = perspective;
          // Each argument is kept in its own _saveSearchAjax field, so that
          // ProcessSaveSearchAjaxBoundArguments can read the values later without parameters,
          // including when it runs as a delegate inside InitializeModel. popupModelKey is stored
          // here but is not among the values written onto the model.
          this._saveSearchAjaxPopupModelKey = popupModelKey;
          this._saveSearchAjaxAllWords2Search = allWords2Search;
          this._saveSearchAjaxPageNumber = pageNumber;
          this._saveSearchAjaxStartIdx = startIdx;
          this._saveSearchAjaxEndIdx = endIdx;
          this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
          this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
          this._saveSearchAjaxOrderParam = orderParam;
          this._saveSearchAjaxSearchExecuted = searchExecuted;
          this._saveSearchAjaxName = name;
          this._saveSearchAjaxCode = code;
          // With storage on, the arguments overwrite the stored model immediately. This branch
          // dereferences this.Model without a null check, so the model must already be present.
          if (this.ModelStorageEnabled) {
            this.ProcessSaveSearchAjaxBoundArguments();
            // The context URL is refreshed only in the storage branch, after the model holds the
            // new search values.
            this.UpdateCurrentContextUrl();
          }
          // If storage is off and a model already exists, neither this block nor the one above
          // runs, so the arguments stay only in the fields for SaveSearchAjaxInternal.
          if (!this.ModelStorageEnabled && (this.Model == null)) 
          {
            if (!this._currentPerspective.HasValue) {
               this._currentPerspective = perspective;
            }
            // The bound-argument method is handed to InitializeModel as a delegate, so a freshly
            // built model can receive the request values.
            this.InitializeModel(false, this.ProcessSaveSearchAjaxBoundArguments, null);
            //Set current page name for the screen.
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Scope Management"));
          }
          ActionResult result = new EmptyResult();
          // The credit key matches the action name; it must stay aligned with the key charged
          // below, apart from the ScreenCode prefix.
          if (this.HasCreditsToPerformAction("ScopeManagement.SaveSearchAjax")) {
            if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
              result = this.SaveSearchAjaxInternal();
              this.ExecuteAfterActionMetaAction("SaveSearchAjax");
              if (this.IsActionSuccesful()) {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ScopeManagement.SaveSearchAjax"), "ScopeManagement", "Community");
              }
            } else {
              // The failure message names the action so that it identifies which before-action
              // check refused to run.
              this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
              if (!this.Request.IsAjaxRequest()) {
                this.InitializeElements();
                result = this.View(this.ViewName, this.Model);
              }
            }
          } else {
            this.AddCreditsInsufficientMessage();
            if (!this.Request.IsAjaxRequest()) {
              this.InitializeElements();
              result = this.View(this.ViewName, this.Model);
            }
          }
          return result;
        }
        
        /// <summary>
        /// Saves the search
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
          // Every argument except the perspective is null, so if the bound arguments are applied,
          // the save runs with empty search criteria, paging, ordering and flags on the model.
          return this.SaveSearchAjax(ScopeManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Process bound arguments.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
          // Every value is assigned as given, including null; nothing is merged with earlier model
          // values, so a missing request argument clears the corresponding model value.
          this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
          this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
          this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
          this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
          this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
          this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
          this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
          this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
          // Name and Code go onto SearchCriteria, like the text, index and order values, while
          // paging style, advanced display and the executed flag sit directly on the model.
          this.Model.SearchCriteria.Value.Name.Value = this._saveSearchAjaxName;
          this.Model.SearchCriteria.Value.Code.Value = this._saveSearchAjaxCode;
        }
        
        /// <summary>
        /// Quick search.
        /// </summary>
        /// <param name="perspective">
        /// The scope management perspective
        /// </param>
        /// <param name="allWords2Search">
        /// All words to be searched for.
        /// </param>
        /// <param name="displayAdvancedParams">
        /// Display advanced parameters.
        /// </param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(Nullable<ScopeManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<bool> displayAdvancedParams)
        {
          this._currentPerspective = perspective;
          // Quick search keeps only the free-text words and the advanced-parameters flag; paging,
          // ordering, name and code are neither captured nor changed.
          this._quickSearchAjaxAllWords2Search = allWords2Search;
          this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
          // As with save-search, the storage branch writes onto the existing model before the
          // context URL is refreshed.
          if (this.ModelStorageEnabled) {
            this.ProcessQuickSearchAjaxBoundArguments();
            this.UpdateCurrentContextUrl();
          }
          if (!this.ModelStorageEnabled && (this.Model == null)) 
          {
            if (!this._currentPerspective.HasValue) {
               this._currentPerspective = perspective;
            }
            // A newly built model receives the two quick-search values through this delegate.
            this.InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments, null);
            //Set current page name for the screen.
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Scope Management"));
          }
          ActionResult result = new EmptyResult();
          if (this.HasCreditsToPerformAction("ScopeManagement.QuickSearchAjax")) {
            if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax")) {
              result = this.QuickSearchAjaxInternal();
              this.ExecuteAfterActionMetaAction("QuickSearchAjax");
              // Credit is charged under this action's own key, so quick searches and advanced
              // searches are counted separately.
              if (this.IsActionSuccesful()) {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ScopeManagement.QuickSearchAjax"), "ScopeManagement", "Community");
              }
            } else {
              this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
              if (!this.Request.IsAjaxRequest()) {
                this.InitializeElements();
                result = this.View(this.ViewName, this.Model);
              }
            }
          } else {
            this.AddCreditsInsufficientMessage();
            if (!this.Request.IsAjaxRequest()) {
              this.InitializeElements();
              result = this.View(this.ViewName, this.Model);
            }
          }
          return result;
        }
        
        /// <summary>
        /// Quick search.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
          // With null words and a null flag, an applied quick search clears the search text and
          // the advanced-display setting on the model.
          return this.QuickSearchAjax(ScopeManagementPerspectiveEnum.Default, null, null);
        }
        /// <summary>
        /// Process bound arguments.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
          // Only these two model values change; a quick search keeps the page number, indices and
          // order left by an earlier search.
          this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
          this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
        
        /// <summary>
        /// Advanced search.
        /// </summary>
        /// <param name="perspective">
        /// The scope management perspective
        /// </param>
        /// <param name="allWords2Search">
        /// All words 2 search
        /// </param>
        /// <param name="pageNumber">
        /// Page number.
        /// </param>
        /// <param name="startIdx">
        /// Start idx.
        /// </param>
        /// <param name="endIdx">
        /// End idx.
        /// </param>
        /// <param name="currentPagingStyle">
        /// Current paging style.
        /// </param>
        /// <param name="displayAdvancedParams">
        /// Display advanced parameters.
        /// </param>
        /// <param name="orderParam">
        /// Order parameter.
        /// </param>
        /// <param name="searchExecuted">
        /// Indicator of the search execute action.
        /// </param>
        /// <param name="name">
        /// Name
        /// </param>
        /// <param name="code">
        /// Code
        /// </param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(Nullable<ScopeManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<HorizontalLanguageSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string code)
        {
          this._currentPerspective = perspective;
          // Advanced search captures the same eleven search and paging values as save-search,
          // minus popupModelKey.
          this._advancedSearchAjaxAllWords2Search = allWords2Search;
          this._advancedSearchAjaxPageNumber = pageNumber;
          this._advancedSearchAjaxStartIdx = startIdx;
          this._advancedSearchAjaxEndIdx = endIdx;
          this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
          this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
          this._advancedSearchAjaxOrderParam = orderParam;
          this._advancedSearchAjaxSearchExecuted = searchExecuted;
          this._advancedSearchAjaxName = name;
          this._advancedSearchAjaxCode = code;
          // The storage branch has the same precondition as save-search:
          // ProcessAdvancedSearchAjaxBoundArguments reads this.Model, which must not be null.
          if (this.ModelStorageEnabled) {
            this.ProcessAdvancedSearchAjaxBoundArguments();
            this.UpdateCurrentContextUrl();
          }
          if (!this.ModelStorageEnabled && (this.Model == null)) 
          {
            if (!this._currentPerspective.HasValue) {
               this._currentPerspective = perspective;
            }
            // A freshly initialized model is populated through the advanced-search delegate, so it
            // receives the full set of criteria.
            this.InitializeModel(false, this.ProcessAdvancedSearchAjaxBoundArguments, null);
            //Set current page name for the screen.
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Scope Management"));
          }
          ActionResult result = new EmptyResult();
          // The gatekeeping order is credit check first, then the before-action meta action; a
          // caller without credits never triggers the meta action.
          if (this.HasCreditsToPerformAction("ScopeManagement.AdvancedSearchAjax")) {
            if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax")) {
              result = this.AdvancedSearchAjaxInternal();
              this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
              // The success check follows the after-action meta action, in the same order as every
              // other action in this class.
              if (this.IsActionSuccesful()) {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ScopeManagement.AdvancedSearchAjax"), "ScopeManagement", "Community");
              }
            } else {
              this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
              if (!this.Request.IsAjaxRequest()) {
                this.InitializeElements();
                result = this.View(this.ViewName, this.Model);
              }
            }
          } else {
            this.AddCreditsInsufficientMessage();
            if (!this.Request.IsAjaxRequest()) {
              this.InitializeElements();
              result = this.View(this.ViewName, this.Model);
            }
          }
          return result;
        }
        
        /// <summary>
        /// Advanced search.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
          // Ten nulls follow the Default perspective, one for each search argument, so an applied
          // call clears every criterion that ProcessAdvancedSearchAjaxBoundArguments sets.
          return this.AdvancedSearchAjax(ScopeManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Process bound arguments.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
          // This is the same field-to-model mapping as in ProcessSaveSearchAjaxBoundArguments,
          // sourced from the _advancedSearchAjax fields, so a change to either mapping needs the
          // same change in the other.
          this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
          this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
          this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
          this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
          this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
          this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
          this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
          this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
          this.Model.SearchCriteria.Value.Name.Value = this._advancedSearchAjaxName;
          this.Model.SearchCriteria.Value.Code.Value = this._advancedSearchAjaxCode;
        }

        /// <summary>
        /// Create folder.
        /// </summary>
        /// <param name="perspective">
        /// The scope management perspective
        /// </param>
        /// <param name="folderName">
        /// Folder name
        /// </param>
        /// <param name="folderCode">
        /// Folder code
        /// </param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(Nullable<ScopeManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
          this._currentPerspective = perspective;
          // The folder name and code are kept only in fields; the bound-argument hook for this
          // action writes nothing onto the model.
          this._folderFolderName = folderName;
          this._folderFolderCode = folderCode;
          // In the storage branch the empty hook runs, so only the context URL is actually
          // refreshed here.
          if (this.ModelStorageEnabled) {
            this.ProcessFolderBoundArguments();
            this.UpdateCurrentContextUrl();
          }
          if (!this.ModelStorageEnabled && (this.Model == null)) 
          {
            if (!this._currentPerspective.HasValue) {
               this._currentPerspective = perspective;
            }
            // The empty hook is still passed as the delegate, so an override of
            // ProcessFolderBoundArguments applies in both the storage and the initialization
            // paths.
            this.InitializeModel(false, this.ProcessFolderBoundArguments, null);
            //Set current page name for the screen.
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Scope Management"));
          }
          ActionResult result = new EmptyResult();
          // The folder action follows the same credit, meta-action and charge sequence as the
          // search actions, under the key "ScopeManagement.Folder".
          if (this.HasCreditsToPerformAction("ScopeManagement.Folder")) {
            if (this.ExecuteBeforeActionMetaAction("Folder")) {
              result = this.FolderInternal();
              this.ExecuteAfterActionMetaAction("Folder");
              if (this.IsActionSuccesful()) {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ScopeManagement.Folder"), "ScopeManagement", "Community");
              }
            } else {
              this.AddExecuteBeforeActionFailedMessage("Folder");
              if (!this.Request.IsAjaxRequest()) {
                this.InitializeElements();
                result = this.View(this.ViewName, this.Model);
              }
            }
          } else {
            // For an Ajax request this path returns the empty result with only the
            // insufficient-credits message added.
            this.AddCreditsInsufficientMessage();
            if (!this.Request.IsAjaxRequest()) {
              this.InitializeElements();
              result = this.View(this.ViewName, this.Model);
            }
          }
          return result;
        }
        
        /// <summary>
        /// Create folder.
        /// </summary>
        public ActionResult Folder()
        {
          // Null name and code mean FolderInternal sees no folder values unless a derived class
          // supplies them.
          return this.Folder(ScopeManagementPerspectiveEnum.Default, null, null);
        }
        /// <summary>
        /// Process bound arguments.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
    }
}
