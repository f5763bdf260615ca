using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Web;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Reflection;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.MetaModels.Base;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;

#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel>
    {
        
        #region Actions
        
        /// <summary>
        /// The Result List Go To Page action
        /// </summary>
        /// <param name="perspective">Represents the parameter with name 'perspective' and type 'SmartyTipManagementBulkActionPerspectiveEnum'</param>
        /// <param name="currentInitAction">Represents the parameter with name 'currentInitAction' and type 'SmartyTipManagementBulkActionInitActionEnum'</param>
        /// <param name="allWords2Search">Represents the parameter with name 'allWords2Search' and type 'String'</param>
        /// <param name="pageNumber">Represents the parameter with name 'pageNumber' and type 'Nullable&lt;Int32&gt;'</param>
        /// <param name="startIdx">Represents the parameter with name 'startIdx' and type 'Nullable&lt;Int64&gt;'</param>
        /// <param name="endIdx">Represents the parameter with name 'endIdx' and type 'Nullable&lt;Int64&gt;'</param>
        /// <param name="currentPagingStyle">Represents the parameter with name 'currentPagingStyle' and type 'Nullable&lt;Paging_PagingDisplayMethodsEnum&gt;'</param>
        /// <param name="displayAdvancedParams">Represents the parameter with name 'displayAdvancedParams' and type 'Nullable&lt;Boolean&gt;'</param>
        /// <param name="orderParam">Represents the parameter with name 'orderParam' and type 'SmartyTipIndexedSearchOrderParamDataContract'</param>
        /// <param name="searchExecuted">Represents the parameter with name 'searchExecuted' and type 'Nullable&lt;Boolean&gt;'</param>
        /// <param name="title">Represents the parameter with name 'title' and type 'String'</param>
        /// <param name="tipDescription">Represents the parameter with name 'tipDescription' and type 'String'</param>
        /// <param name="languageCode">Represents the parameter with name 'languageCode' and type 'String'</param>
        /// <param name="state">Represents the parameter with name 'state' and type 'Nullable&lt;BaseStateDataContract&gt;'</param>
        /// <returns>Returns an ActionResult instance</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string title, string tipDescription, string languageCode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            // Every argument is copied into a field before any model work, because
            // ProcessResultListGoToPageBoundArguments reads these fields rather than the
            // parameters, and it may run later as a callback from InitializeModel.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageTitle = title;
            this._resultListGoToPageTipDescription = tipDescription;
            this._resultListGoToPageLanguageCode = languageCode;
            this._resultListGoToPageState = state;
            // With model storage on, a model is already in place, so the arguments are applied to
            // it straight away and the current context URL is refreshed after the change.
            if (this.ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Without model storage and with no model yet, the model is built here, and
            // InitializeModel receives the argument processor so the search criteria can be filled
            // in while it builds.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                // This flag is set only by this action before InitializeModel; the other actions
                // in this class leave it unchanged.
                this.AvoidCallingInitTransaction = true;
                // The second argument hands over the processor as a delegate, so the fields set
                // above must already hold this request's values when the model is built.
                this.InitializeModel(false, this.ProcessResultListGoToPageBoundArguments, null, null);
                // The page name comes from the screen label lookup, with "SmartyTip Bulk Action"
                // as the sentence requested for this screen code.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SmartyTip Bulk Action"));
            }
            // This stays an EmptyResult unless a branch below replaces it, so an Ajax request that
            // fails a check gets an empty response and only the added message.
            ActionResult CGVariableactionResult = new EmptyResult();
            // The credit check uses the key without the screen code prefix, while the credit
            // recorded below adds that prefix.
            if (this.HasCreditsToPerformAction("SmartyTipManagementBulkAction.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    CGVariableactionResult = this.ResultListGoToPageInternal();
                    // The after-action meta action runs whether or not the action succeeded; only
                    // the credit record below depends on success.
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                    {
                        // Credit use is recorded only after a successful action. With ScreenCode
                        // "S1" the key is "S1.SmartyTipManagementBulkAction.ResultListGoToPage".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SmartyTipManagementBulkAction.ResultListGoToPage"), "SmartyTipManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // The failure message is added for Ajax and non-Ajax requests alike; only
                    // non-Ajax requests get the full view back.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        // Elements are initialised before the view is rendered, so the redisplayed
                        // page has what it needs even though the action itself did not run.
                        this.InitializeElements();
                        CGVariableactionResult = this.View(this.ViewName, (object)(this.Model));
                    }
                }
            }
            else
            {
                // Without enough credits the action, its meta actions and the credit record are
                // all skipped.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    CGVariableactionResult = this.View(this.ViewName, (object)(this.Model));
                }
            }
            return CGVariableactionResult;
        }
        
        /// <summary>
        /// Helper method that processes the arguments of the method ResultListGoToPage that were marked with the BindAttribute.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Every criterion is overwritten, so an argument missing from the request clears the
            // stored value rather than keeping it. This method expects Model and its
            // SearchCriteria to exist already.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Title.Value = this._resultListGoToPageTitle;
            this.Model.SearchCriteria.Value.TipDescription.Value = this._resultListGoToPageTipDescription;
            this.Model.SearchCriteria.Value.LanguageCode.Value = this._resultListGoToPageLanguageCode;
            this.Model.SearchCriteria.Value.State.Value = this._resultListGoToPageState;
        }
        
        /// <summary>
        /// The Reset Search Ajax action
        /// </summary>
        /// <param name="perspective">Represents the parameter with name 'perspective' and type 'SmartyTipManagementBulkActionPerspectiveEnum'</param>
        /// <param name="currentInitAction">Represents the parameter with name 'currentInitAction' and type 'SmartyTipManagementBulkActionInitActionEnum'</param>
        /// <returns>Returns an ActionResult instance</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementBulkActionInitActionEnum> currentInitAction)
        {
            // This action binds no search arguments, so only the perspective and init action are
            // kept.
            this._currentPerspective = perspective;
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                // No argument processor is passed, so a newly built model keeps its default search
                // criteria.
                this.InitializeModel(false, null, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SmartyTip Bulk Action"));
            }
            ActionResult CGVariableactionResult = new EmptyResult();
            // The same credit, meta action and result flow as ResultListGoToPage, keyed on
            // ResetSearchAjax.
            if (this.HasCreditsToPerformAction("SmartyTipManagementBulkAction.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    CGVariableactionResult = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        // With ScreenCode "S1" the recorded key is
                        // "S1.SmartyTipManagementBulkAction.ResetSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SmartyTipManagementBulkAction.ResetSearchAjax"), "SmartyTipManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        CGVariableactionResult = this.View(this.ViewName, (object)(this.Model));
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    CGVariableactionResult = this.View(this.ViewName, (object)(this.Model));
                }
            }
            return CGVariableactionResult;
        }
        
        /// <summary>
        /// The Save Search Ajax action
        /// </summary>
        /// <param name="perspective">Represents the parameter with name 'perspective' and type 'SmartyTipManagementBulkActionPerspectiveEnum'</param>
        /// <param name="currentInitAction">Represents the parameter with name 'currentInitAction' and type 'SmartyTipManagementBulkActionInitActionEnum'</param>
        /// <param name="popupModelKey">Represents the parameter with name 'popupModelKey' and type 'String'</param>
        /// <param name="allWords2Search">Represents the parameter with name 'allWords2Search' and type 'String'</param>
        /// <param name="pageNumber">Represents the parameter with name 'pageNumber' and type 'Nullable&lt;Int32&gt;'</param>
        /// <param name="startIdx">Represents the parameter with name 'startIdx' and type 'Nullable&lt;Int64&gt;'</param>
        /// <param name="endIdx">Represents the parameter with name 'endIdx' and type 'Nullable&lt;Int64&gt;'</param>
        /// <param name="currentPagingStyle">Represents the parameter with name 'currentPagingStyle' and type 'Nullable&lt;Paging_PagingDisplayMethodsEnum&gt;'</param>
        /// <param name="displayAdvancedParams">Represents the parameter with name 'displayAdvancedParams' and type 'Nullable&lt;Boolean&gt;'</param>
        /// <param name="orderParam">Represents the parameter with name 'orderParam' and type 'SmartyTipIndexedSearchOrderParamDataContract'</param>
        /// <param name="searchExecuted">Represents the parameter with name 'searchExecuted' and type 'Nullable&lt;Boolean&gt;'</param>
        /// <param name="title">Represents the parameter with name 'title' and type 'String'</param>
        /// <param name="tipDescription">Represents the parameter with name 'tipDescription' and type 'String'</param>
        /// <param name="languageCode">Represents the parameter with name 'languageCode' and type 'String'</param>
        /// <param name="state">Represents the parameter with name 'state' and type 'Nullable&lt;BaseStateDataContract&gt;'</param>
        /// <returns>Returns an ActionResult instance</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementBulkActionInitActionEnum> currentInitAction, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string title, string tipDescription, string languageCode, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            // The fields must be set before ProcessSaveSearchAjaxBoundArguments runs, whether that
            // call is direct or comes through InitializeModel.
            this._currentPerspective = perspective;
            // The popup model key is stored in a field but is not applied to the model by
            // ProcessSaveSearchAjaxBoundArguments.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxTitle = title;
            this._saveSearchAjaxTipDescription = tipDescription;
            this._saveSearchAjaxLanguageCode = languageCode;
            this._saveSearchAjaxState = state;
            // With model storage on, the posted criteria are written onto the existing model
            // before the save runs, so the save works from this request's values.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                // Unlike ResultListGoToPage, this path does not set AvoidCallingInitTransaction
                // before building the model.
                this.InitializeModel(false, this.ProcessSaveSearchAjaxBoundArguments, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SmartyTip Bulk Action"));
            }
            // On an Ajax request that fails the credit check or the pre-action rules, the response
            // stays empty.
            ActionResult CGVariableactionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("SmartyTipManagementBulkAction.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    CGVariableactionResult = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        // With ScreenCode "S1" the recorded key is
                        // "S1.SmartyTipManagementBulkAction.SaveSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SmartyTipManagementBulkAction.SaveSearchAjax"), "SmartyTipManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        CGVariableactionResult = this.View(this.ViewName, (object)(this.Model));
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    CGVariableactionResult = this.View(this.ViewName, (object)(this.Model));
                }
            }
            return CGVariableactionResult;
        }
        
        /// <summary>
        /// Helper method that processes the arguments of the method SaveSearchAjax that were marked with the BindAttribute.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // As with paging, every criterion is replaced, including with null when the request
            // leaves it out.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Title.Value = this._saveSearchAjaxTitle;
            this.Model.SearchCriteria.Value.TipDescription.Value = this._saveSearchAjaxTipDescription;
            this.Model.SearchCriteria.Value.LanguageCode.Value = this._saveSearchAjaxLanguageCode;
            this.Model.SearchCriteria.Value.State.Value = this._saveSearchAjaxState;
        }
        
        /// <summary>
        /// The Quick Search Ajax action
        /// </summary>
        /// <param name="perspective">Represents the parameter with name 'perspective' and type 'SmartyTipManagementBulkActionPerspectiveEnum'</param>
        /// <param name="currentInitAction">Represents the parameter with name 'currentInitAction' and type 'SmartyTipManagementBulkActionInitActionEnum'</param>
        /// <param name="allWords2Search">Represents the parameter with name 'allWords2Search' and type 'String'</param>
        /// <param name="displayAdvancedParams">Represents the parameter with name 'displayAdvancedParams' and type 'Nullable&lt;Boolean&gt;'</param>
        /// <returns>Returns an ActionResult instance</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<bool> displayAdvancedParams)
        {
            // Quick search binds only the free-text words and the advanced-parameters flag.
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            if (this.ModelStorageEnabled)
            {
                // Only two model values change here; title, description, language, state, paging
                // and order keep whatever the model already held.
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                this.InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SmartyTip Bulk Action"));
            }
            ActionResult CGVariableactionResult = new EmptyResult();
            // The credit key used for the check leaves out the screen code prefix.
            if (this.HasCreditsToPerformAction("SmartyTipManagementBulkAction.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    CGVariableactionResult = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        // With ScreenCode "S1" the recorded key is
                        // "S1.SmartyTipManagementBulkAction.QuickSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".SmartyTipManagementBulkAction.QuickSearchAjax"), "SmartyTipManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        CGVariableactionResult = this.View(this.ViewName, (object)(this.Model));
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    CGVariableactionResult = this.View(this.ViewName, (object)(this.Model));
                }
            }
            return CGVariableactionResult;
        }
        
        /// <summary>
        /// Helper method that processes the arguments of the method QuickSearchAjax that were marked with the BindAttribute.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // This expects Model and its SearchCriteria to be present; a null argument clears the
            // stored words or flag.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
        #endregion
    }
}
#pragma warning restore 1591
