/*
 * Handles the AJAX search requests and the bulk activation request of the ad type bulk action
 * screen. Each public action first stores its request arguments in per-action fields, or passes
 * them straight to a processor method, and then gets those values onto the model. It then runs a
 * shared guarded pipeline: a credit check, the before-meta-action, the action's Internal method,
 * the after-meta-action, and finally a credit charge that happens only on success. With model
 * storage enabled, the arguments are applied to the existing Model at once and the context URL is
 * refreshed. With it disabled and no Model yet, the matching processor is handed to
 * InitializeModel as a delegate and the page title is set. Any failed check adds a message;
 * non-AJAX requests then get the screen view re-rendered with the current Model, while AJAX
 * requests get an EmptyResult.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ServiceModel;
using Fenlalio.Translator.Mvc;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdTypeManagementBulkActionModel>
    {
        
        
        
        private string _saveSearchAjaxPopupModelKey;
        
        /// <summary>
        /// Values received by SaveSearchAjax, held until ProcessSaveSearchAjaxBoundArguments copies
        /// them onto the model. Each one starts null and is reassigned on every SaveSearchAjax
        /// call, so an argument the request omits reaches the model as null.
        /// </summary>
        private string _saveSearchAjaxAllWords2Search=null;
        
        private System.Nullable<int> _saveSearchAjaxPageNumber=null;
        
        private System.Nullable<long> _saveSearchAjaxStartIdx=null;
        
        private System.Nullable<long> _saveSearchAjaxEndIdx=null;
        
        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle=null;
        
        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams=null;
        
        private System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract> _saveSearchAjaxOrderParam=null;
        
        private System.Nullable<bool> _saveSearchAjaxSearchExecuted=null;
        
        private string _saveSearchAjaxName=null;
        
        private System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract> _saveSearchAjaxFormat=null;
        
        private System.Nullable<bool> _saveSearchAjaxDisplayTextOnly=null;
        
        /// <summary>
        /// Values received by QuickSearchAjax, held on the instance so that
        /// ProcessQuickSearchAjaxBoundArguments can read them whether it is called directly or
        /// through the delegate given to InitializeModel.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search=null;
        
        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams=null;
        
        /// <summary>
        /// Values received by AdvancedSearchAjax, kept apart from the _saveSearchAjax fields so
        /// that the two actions each feed their own processor from their own copies.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search=null;
        
        private System.Nullable<int> _advancedSearchAjaxPageNumber=null;
        
        private System.Nullable<long> _advancedSearchAjaxStartIdx=null;
        
        private System.Nullable<long> _advancedSearchAjaxEndIdx=null;
        
        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle=null;
        
        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams=null;
        
        private System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract> _advancedSearchAjaxOrderParam=null;
        
        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted=null;
        
        private string _advancedSearchAjaxName=null;
        
        private System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract> _advancedSearchAjaxFormat=null;
        
        private System.Nullable<bool> _advancedSearchAjaxDisplayTextOnly=null;
        
        
        

        /// <summary>
        /// Takes no search arguments and gives InitializeModel no delegates, so it only makes sure
        /// a Model exists when storage is off. With storage on, it neither applies arguments nor
        /// calls UpdateCurrentContextUrl, and goes straight to the credit check with whatever Model
        /// is present.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionInitActionEnum> currentInitAction)
        {
            // Assigned before the model handling and the pipeline, so the perspective of this
            // request is in place when InitializeModel or ResetSearchAjaxInternal runs.
            this._currentPerspective = perspective;
            // With storage on, this whole block is skipped, so the View calls below rely on
            // this.Model already being set.
            if (((MVCInstanceControllerBase)(this)).ModelStorageEnabled == false)
            {
                if ((this.Model == null))
                {
                    if ((this._currentPerspective.HasValue == false))
                    {
                        this._currentPerspective = perspective;
                    }
                    // The init action is recorded only when a new Model is built here; for an
                    // existing Model the currentInitAction argument is ignored.
                    this._currentInitAction = currentInitAction;
                    // The three trailing nulls mean no bound-argument delegate, no selection
                    // delegate and no selection string, unlike the other actions in this class.
                    this.InitializeModel(false, null, null, null);
                    // Set after InitializeModel because no Model exists before that call; the
                    // title comes from the screen label lookup keyed by ScreenCode with the given
                    // sentence.
                    this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(((MVCControllerBase)(this)).ScreenCode, "AdType Bulk Action"));
                }
            }
            // Default result: an AJAX request whose credit or before-action check fails returns
            // this empty response, and only the added message records the failure.
            ActionResult result = new EmptyResult() ;
            // The credit check uses the key without the ScreenCode prefix, while the charge below
            // uses the prefixed key.
            if ((this.HasCreditsToPerformAction("AdTypeManagementBulkAction.ResetSearchAjax") == true))
            {
                if ((this.ExecuteBeforeActionMetaAction("ResetSearchAjax") == true))
                {
                    // Order matters: the Internal result is produced first, then the
                    // after-meta-action runs, and only then is success checked for the charge.
                    result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if ((this.IsActionSuccesful() == true))
                    {
                        // Charged key is ScreenCode plus the action path; with a ScreenCode of ADM
                        // it becomes ADM.AdTypeManagementBulkAction.ResetSearchAjax.
                        CreditManagementHelper.CreditViewAction(((MVCControllerBase)(this)), (((MVCControllerBase)(this)).ScreenCode + ".AdTypeManagementBulkAction.ResetSearchAjax"), "AdTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // A failed before-meta-action skips both ResetSearchAjaxInternal and the
                    // after-meta-action, and nothing is charged.
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // Only full-page requests get the screen rebuilt by InitializeElements and
                    // rendered with the current Model so the message can be shown; AJAX callers
                    // keep the EmptyResult.
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        ((MVCControllerBase)(this)).InitializeElements();
                        result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits stop the action before any meta-action runs, so neither the
                // Internal method nor the charge happens.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    ((MVCControllerBase)(this)).InitializeElements();
                    result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Takes the full set of search criteria plus popupModelKey. Every argument is stored in
        /// its _saveSearchAjax field before any model work, so ProcessSaveSearchAjaxBoundArguments
        /// finds them whether it runs now or from inside InitializeModel.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionInitActionEnum> currentInitAction, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract> format, System.Nullable<bool> displayTextOnly)
        {
            this._currentPerspective = perspective;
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
            this._saveSearchAjaxFormat = format;
            this._saveSearchAjaxDisplayTextOnly = displayTextOnly;
            // With storage on, the stored values are written onto the current Model at once, and
            // the context URL is refreshed only after the model holds them.
            if ((((MVCInstanceControllerBase)(this)).ModelStorageEnabled == true))
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // With storage off, the values go to the model only when a new one is built, through
            // the processor handed to InitializeModel. If a Model already exists in this branch,
            // this method does not copy the arguments onto it.
            if ((((MVCInstanceControllerBase)(this)).ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    if ((this._currentPerspective.HasValue == false))
                    {
                        this._currentPerspective = perspective;
                    }
                    this._currentInitAction = currentInitAction;
                    // The delegate is bound to this instance and reads the fields assigned at the
                    // top of the method, which is why those assignments must come before this
                    // call.
                    this.InitializeModel(false, new System.Action(this.ProcessSaveSearchAjaxBoundArguments), null, null);
                    this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(((MVCControllerBase)(this)).ScreenCode, "AdType Bulk Action"));
                }
            }
            ActionResult result = new EmptyResult() ;
            // Same credit and meta-action pipeline as ResetSearchAjax, keyed by SaveSearchAjax.
            if ((this.HasCreditsToPerformAction("AdTypeManagementBulkAction.SaveSearchAjax") == true))
            {
                if ((this.ExecuteBeforeActionMetaAction("SaveSearchAjax") == true))
                {
                    // SaveSearchAjaxInternal sees the criteria already applied by one of the two
                    // branches above, or, with storage off and a Model already present, the Model
                    // as it was.
                    result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if ((this.IsActionSuccesful() == true))
                    {
                        // Charged as ScreenCode.AdTypeManagementBulkAction.SaveSearchAjax only
                        // when IsActionSuccesful reports true after the after-meta-action.
                        CreditManagementHelper.CreditViewAction(((MVCControllerBase)(this)), (((MVCControllerBase)(this)).ScreenCode + ".AdTypeManagementBulkAction.SaveSearchAjax"), "AdTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        ((MVCControllerBase)(this)).InitializeElements();
                        result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    ((MVCControllerBase)(this)).InitializeElements();
                    result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Copies every stored SaveSearchAjax value onto its model node by casting the node to
        /// ValueNodeBase of the matching type and setting Value. A node of another runtime type
        /// makes the cast fail at run time, and a null Model, SearchCriteria or
        /// SearchCriteria.Value throws NullReferenceException. All eleven nodes are written, nulls
        /// included: a request carrying only name=Banner sets Name to Banner and sets
        /// AllWords2Search, PageNumber, StartIdx and the rest to null. PageNumber,
        /// CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on the model itself;
        /// the others sit under SearchCriteria.Value.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            ((ValueNodeBase<string, INode>)(this.Model.SearchCriteria.Value.AllWords2Search)).Value = this._saveSearchAjaxAllWords2Search;
            ((ValueNodeBase<System.Nullable<int>, INode>)(this.Model.PageNumber)).Value = this._saveSearchAjaxPageNumber;
            ((ValueNodeBase<System.Nullable<long>, INode>)(this.Model.SearchCriteria.Value.StartIdx)).Value = this._saveSearchAjaxStartIdx;
            ((ValueNodeBase<System.Nullable<long>, INode>)(this.Model.SearchCriteria.Value.EndIdx)).Value = this._saveSearchAjaxEndIdx;
            ((ValueNodeBase<System.Nullable<int>, INode>)(this.Model.CurrentPagingStyle)).Value = this._saveSearchAjaxCurrentPagingStyle;
            ((ValueNodeBase<System.Nullable<bool>, INode>)(this.Model.DisplayAdvancedParams)).Value = this._saveSearchAjaxDisplayAdvancedParams;
            ((ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract>, INode>)(this.Model.SearchCriteria.Value.OrderParam)).Value = this._saveSearchAjaxOrderParam;
            ((ValueNodeBase<System.Nullable<bool>, INode>)(this.Model.SearchExecuted)).Value = this._saveSearchAjaxSearchExecuted;
            ((ValueNodeBase<string, INode>)(this.Model.SearchCriteria.Value.Name)).Value = this._saveSearchAjaxName;
            ((ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract>, INode>)(this.Model.SearchCriteria.Value.Format)).Value = this._saveSearchAjaxFormat;
            ((ValueNodeBase<System.Nullable<bool>, INode>)(this.Model.SearchCriteria.Value.DisplayTextOnly)).Value = this._saveSearchAjaxDisplayTextOnly;
        }

        /// <summary>
        /// Takes only the free-text words and the advanced-panel flag. Its processor writes just
        /// those two nodes, so paging, ordering, name, format and the remaining criteria keep
        /// whatever the model already holds.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<bool> displayAdvancedParams)
        {
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // Same two-branch model handling as SaveSearchAjax, using the quick-search processor.
            if ((((MVCInstanceControllerBase)(this)).ModelStorageEnabled == true))
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((((MVCInstanceControllerBase)(this)).ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    if ((this._currentPerspective.HasValue == false))
                    {
                        this._currentPerspective = perspective;
                    }
                    this._currentInitAction = currentInitAction;
                    this.InitializeModel(false, new System.Action(this.ProcessQuickSearchAjaxBoundArguments), null, null);
                    this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(((MVCControllerBase)(this)).ScreenCode, "AdType Bulk Action"));
                }
            }
            ActionResult result = new EmptyResult() ;
            // Credit check, meta-actions and charge run in the same order as in ResetSearchAjax,
            // keyed by QuickSearchAjax.
            if ((this.HasCreditsToPerformAction("AdTypeManagementBulkAction.QuickSearchAjax") == true))
            {
                if ((this.ExecuteBeforeActionMetaAction("QuickSearchAjax") == true))
                {
                    result = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if ((this.IsActionSuccesful() == true))
                    {
                        CreditManagementHelper.CreditViewAction(((MVCControllerBase)(this)), (((MVCControllerBase)(this)).ScreenCode + ".AdTypeManagementBulkAction.QuickSearchAjax"), "AdTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        ((MVCControllerBase)(this)).InitializeElements();
                        result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    ((MVCControllerBase)(this)).InitializeElements();
                    result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Writes both stored values, nulls included: a request without displayAdvancedParams sets
        /// DisplayAdvancedParams to null rather than leaving it unchanged.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            ((ValueNodeBase<string, INode>)(this.Model.SearchCriteria.Value.AllWords2Search)).Value = this._quickSearchAjaxAllWords2Search;
            ((ValueNodeBase<System.Nullable<bool>, INode>)(this.Model.DisplayAdvancedParams)).Value = this._quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// Takes the same criteria as SaveSearchAjax apart from popupModelKey and stores them in
        /// the separate _advancedSearchAjax fields before any model work.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract> format, System.Nullable<bool> displayTextOnly)
        {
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
            this._advancedSearchAjaxFormat = format;
            this._advancedSearchAjaxDisplayTextOnly = displayTextOnly;
            // With storage on, the criteria are applied to the current Model before
            // UpdateCurrentContextUrl; with storage off, they go only to a newly built Model
            // through the delegate.
            if ((((MVCInstanceControllerBase)(this)).ModelStorageEnabled == true))
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((((MVCInstanceControllerBase)(this)).ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    if ((this._currentPerspective.HasValue == false))
                    {
                        this._currentPerspective = perspective;
                    }
                    this._currentInitAction = currentInitAction;
                    // The advanced-search processor is passed as the bound-argument delegate, and
                    // the selection delegate and string stay null.
                    this.InitializeModel(false, new System.Action(this.ProcessAdvancedSearchAjaxBoundArguments), null, null);
                    this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(((MVCControllerBase)(this)).ScreenCode, "AdType Bulk Action"));
                }
            }
            ActionResult result = new EmptyResult() ;
            if ((this.HasCreditsToPerformAction("AdTypeManagementBulkAction.AdvancedSearchAjax") == true))
            {
                if ((this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax") == true))
                {
                    // AdvancedSearchAjaxInternal runs against criteria set by whichever branch
                    // above applied them, under the AdvancedSearchAjax credit and meta-action
                    // keys.
                    result = this.AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if ((this.IsActionSuccesful() == true))
                    {
                        CreditManagementHelper.CreditViewAction(((MVCControllerBase)(this)), (((MVCControllerBase)(this)).ScreenCode + ".AdTypeManagementBulkAction.AdvancedSearchAjax"), "AdTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        ((MVCControllerBase)(this)).InitializeElements();
                        result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    ((MVCControllerBase)(this)).InitializeElements();
                    result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Same node mapping as ProcessSaveSearchAjaxBoundArguments, fed from the
        /// _advancedSearchAjax fields; all eleven nodes are overwritten, nulls included, and the
        /// same cast and null rules apply.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            ((ValueNodeBase<string, INode>)(this.Model.SearchCriteria.Value.AllWords2Search)).Value = this._advancedSearchAjaxAllWords2Search;
            ((ValueNodeBase<System.Nullable<int>, INode>)(this.Model.PageNumber)).Value = this._advancedSearchAjaxPageNumber;
            ((ValueNodeBase<System.Nullable<long>, INode>)(this.Model.SearchCriteria.Value.StartIdx)).Value = this._advancedSearchAjaxStartIdx;
            ((ValueNodeBase<System.Nullable<long>, INode>)(this.Model.SearchCriteria.Value.EndIdx)).Value = this._advancedSearchAjaxEndIdx;
            ((ValueNodeBase<System.Nullable<int>, INode>)(this.Model.CurrentPagingStyle)).Value = this._advancedSearchAjaxCurrentPagingStyle;
            ((ValueNodeBase<System.Nullable<bool>, INode>)(this.Model.DisplayAdvancedParams)).Value = this._advancedSearchAjaxDisplayAdvancedParams;
            ((ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract>, INode>)(this.Model.SearchCriteria.Value.OrderParam)).Value = this._advancedSearchAjaxOrderParam;
            ((ValueNodeBase<System.Nullable<bool>, INode>)(this.Model.SearchExecuted)).Value = this._advancedSearchAjaxSearchExecuted;
            ((ValueNodeBase<string, INode>)(this.Model.SearchCriteria.Value.Name)).Value = this._advancedSearchAjaxName;
            ((ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract>, INode>)(this.Model.SearchCriteria.Value.Format)).Value = this._advancedSearchAjaxFormat;
            ((ValueNodeBase<System.Nullable<bool>, INode>)(this.Model.SearchCriteria.Value.DisplayTextOnly)).Value = this._advancedSearchAjaxDisplayTextOnly;
        }

        /// <summary>
        /// Receives the grid selection as one string and passes it straight to
        /// ProcessActivateAdTypesSelectionArguments instead of storing it in a field. It also skips
        /// any bound-argument step, since the selection is the only request value it uses besides
        /// perspective and init action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateAdTypes(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionInitActionEnum> currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this._currentPerspective = perspective;
            if ((((MVCInstanceControllerBase)(this)).ModelStorageEnabled == true))
            {
                // With storage on, the raw selection string is parsed into AdTypesSelected at
                // once, and the context URL is refreshed afterwards.
                this.ProcessActivateAdTypesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }
            if ((((MVCInstanceControllerBase)(this)).ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    if ((this._currentPerspective.HasValue == false))
                    {
                        this._currentPerspective = perspective;
                    }
                    this._currentInitAction = currentInitAction;
                    // Here the selection processor and its string fill the third and fourth
                    // arguments, with no bound-argument delegate, which is the reverse of the
                    // search actions.
                    this.InitializeModel(false, null, new System.Action<string>(this.ProcessActivateAdTypesSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                    this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(((MVCControllerBase)(this)).ScreenCode, "AdType Bulk Action"));
                }
            }
            ActionResult result = new EmptyResult() ;
            if ((this.HasCreditsToPerformAction("AdTypeManagementBulkAction.ActivateAdTypes") == true))
            {
                if ((this.ExecuteBeforeActionMetaAction("ActivateAdTypes") == true))
                {
                    // ActivateAdTypesInternal runs under the ActivateAdTypes credit and
                    // meta-action keys, after the selection has been applied by one of the
                    // branches above.
                    result = this.ActivateAdTypesInternal();
                    this.ExecuteAfterActionMetaAction("ActivateAdTypes");
                    if ((this.IsActionSuccesful() == true))
                    {
                        // Charged as ScreenCode.AdTypeManagementBulkAction.ActivateAdTypes only
                        // after the after-meta-action and a successful result.
                        CreditManagementHelper.CreditViewAction(((MVCControllerBase)(this)), (((MVCControllerBase)(this)).ScreenCode + ".AdTypeManagementBulkAction.ActivateAdTypes"), "AdTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ActivateAdTypes");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        ((MVCControllerBase)(this)).InitializeElements();
                        result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    ((MVCControllerBase)(this)).InitializeElements();
                    result = this.View(((MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Virtual, so a derived controller can change how the grid selection becomes the set of
        /// selected ad types.
        /// </summary>
        protected virtual void ProcessActivateAdTypesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // ParseGridSelection turns the raw string into the list that SetValueFromSelectionList
            // loads into AdTypesSelected. A null or empty selection string is passed to
            // ParseGridSelection unchanged, since nothing here checks it.
            this.Model.AdTypesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
    }
}
