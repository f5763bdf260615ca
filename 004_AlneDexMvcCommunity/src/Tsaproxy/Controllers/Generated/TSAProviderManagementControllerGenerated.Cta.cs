/*
 * Runs the paging and search actions of the time-stamping provider management screen through one
 * shared pipeline. Each action first copies its request arguments into per-action controller
 * fields. Its Process...BoundArguments method then writes those fields into the model, either at
 * once when model storage is enabled or as the callback InitializeModel runs on a freshly built
 * model. After that, a credit check and a before-action meta action gate the Internal method,
 * which produces the result and is followed by the after-action meta action and a credit charge on
 * success. On failure, a message is added and a non-Ajax request gets the screen view again, while
 * an Ajax request gets an EmptyResult.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Services.Community.Contracts.Admin;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class TSAProviderManagementControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementModel>
    {
        #region cta



        /// <summary>
        /// Copies the eleven ChangePagingStyle fields into the model's paging flags and its
        /// SearchCriteria. Model and SearchCriteria.Value must already be non-null or this throws.
        /// A null field is written as null, so an empty argument clears the matching criterion
        /// rather than keeping the earlier value.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = _changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.ProviderName.Value = _changePagingStyleProviderName;
            this.Model.SearchCriteria.Value.ServerURL.Value = _changePagingStyleServerURL;
            this.Model.SearchCriteria.Value.TimeStampMode.Value = _changePagingStyleTimeStampMode;
        }

        #endregion 

        #region cta

        /// <summary>
        /// Represents the cta for the ResultListGoToPage()  
        /// </summary>
        /// <param name="perspective">public property</param>
        /// <param name="allWords2Search">public property</param>
        /// <param name="pageNumber">public property</param>
        /// <param name="startIdx">public property</param>
        /// <param name="endIdx">public property</param>
        /// <param name="currentPagingStyle">public property</param>
        /// <param name="displayAdvancedParams">public property</param>
        /// <param name="orderParam">public property</param>
        /// <param name="searchExecuted">public property</param>
        /// <param name="providerName">public property</param>
        /// <param name="serverURL">public property</param>
        /// <param name="timeStampMode">public property</param>
        /// <returns>Action result of type ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(TSAProviderManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSAProviderIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string providerName, string serverURL, TimeStampModesDataContract? timeStampMode)
        {
            // The arguments go into fields before any model work because
            // ProcessResultListGoToPageBoundArguments takes no parameters and reads these fields.
            // That is what lets it be passed as a plain callback to InitializeModel below.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageProviderName = providerName;
            this._resultListGoToPageServerURL = serverURL;
            this._resultListGoToPageTimeStampMode = timeStampMode;
            // With model storage enabled, the existing Model gets the bound values at once, so
            // Model must be non-null at this point. UpdateCurrentContextUrl runs only after the
            // new values are in place.
            if (this.ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // A new model is built only when storage is off and no model exists yet. In every
            // other case the action works on the Model it already has.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                // This flag is set only in this action, not in ResetSearchAjax or SaveSearchAjax.
                // It is set before InitializeModel so that it is already in effect while the model
                // is being built.
                this.AvoidCallingInitTransaction = true;
                // The callback fills the newly built model with the request's search values. That
                // way the fresh model starts from the requested page and criteria instead of from
                // empty values.
                this.InitializeModel(false, this.ProcessResultListGoToPageBoundArguments);
                // The page name is set after initialization, since before that Model has nothing
                // to hold it. The label is looked up by ScreenCode together with the literal
                // sentence.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Time Stamping Providers"));
            }

            // EmptyResult is the default, and an Ajax request keeps it when the credit check or
            // the before-action check fails. Only the success path or a non-Ajax failure replaces
            // it.
            var result = (ActionResult)new EmptyResult();
            // The credit check uses a key without the screen prefix, while the charge below
            // prepends ScreenCode. For example, with ScreenCode "S" the check uses
            // "TSAProviderManagement.ResultListGoToPage" and the charge uses
            // "S.TSAProviderManagement.ResultListGoToPage".
            if (this.HasCreditsToPerformAction("TSAProviderManagement.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result = this.ResultListGoToPageInternal();
                    // The after-action meta action runs whenever the before-action check passed,
                    // whether or not the Internal method succeeded. Success is tested only
                    // afterwards.
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");

                    // Credits are charged only when IsActionSuccesful reports success, so a failed
                    // action has no credit charge recorded here.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSAProviderManagement.ResultListGoToPage", "TSAProviderManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

                    // For a non-Ajax request, InitializeElements runs before the view is rendered
                    // with the current Model. An Ajax caller instead receives only the added
                    // message state and an empty body.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Reached when HasCreditsToPerformAction is false. Neither the meta actions nor
                // the Internal method run on this path.
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Represents the cta for the ResultListGoToPage(System.Nullable{TSAProviderManagementPerspectiveEnum},System.String,System.Nullable{System.Int32},System.Nullable{System.Int64},System.Nullable{System.Int64},System.Nullable{System.Int32},System.Nullable{System.Boolean},System.Nullable{TSAProviderIndexedSearchOrderParamDataContract},System.Nullable{System.Boolean},System.String,System.String,System.Nullable{TimeStampModesDataContract})  
        /// </summary>
        /// <returns>Action result of type ActionResult</returns>
        public ActionResult ResultListGoToPage()
        {
            // Forwards with the Default perspective and null for all eleven search values. When
            // model storage is enabled, those nulls are written over the stored criteria and
            // paging values through ProcessResultListGoToPageBoundArguments.
            return this.ResultListGoToPage(TSAProviderManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Writes the ResultListGoToPage fields into Model and Model.SearchCriteria.Value, and both
        /// must be non-null. It is called directly when storage is enabled, or by InitializeModel
        /// as its callback otherwise.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = _resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.ProviderName.Value = _resultListGoToPageProviderName;
            this.Model.SearchCriteria.Value.ServerURL.Value = _resultListGoToPageServerURL;
            this.Model.SearchCriteria.Value.TimeStampMode.Value = _resultListGoToPageTimeStampMode;
        }
        #endregion 

        #region cta

        /// <summary>
        /// Represents the cta for the ResetSearchAjax()  
        /// </summary>
        /// <param name="perspective">public property</param>
        /// <returns>Action result of type ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(TSAProviderManagementPerspectiveEnum? perspective)
        {
            // Only the perspective is bound here. There is no bound-arguments step and no
            // UpdateCurrentContextUrl call, so with model storage enabled the stored model is
            // passed to ResetSearchAjaxInternal unchanged.
            this._currentPerspective = perspective;
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                // The parameterless InitializeModel overload is used because this action has no
                // request values to push into a new model.
                this.InitializeModel();
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Time Stamping Providers"));
            }

            var result = (ActionResult)new EmptyResult();
            // The credit gate and meta-action sequence match the other actions, keyed by
            // "ResetSearchAjax".
            if (this.HasCreditsToPerformAction("TSAProviderManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // ResetSearchAjaxInternal supplies the result only after the before-action
                    // meta action has allowed it. The after-action meta action follows right after
                    // it.
                    result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if (this.IsActionSuccesful())
                    {
                        // The charge key is ScreenCode followed by
                        // ".TSAProviderManagement.ResetSearchAjax", and it is recorded only on
                        // success.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSAProviderManagement.ResetSearchAjax", "TSAProviderManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Without credits, an insufficient-credits message is added and the meta actions
                // are skipped. A non-Ajax request still gets the full view.
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Represents the cta for the ResetSearchAjax(System.Nullable{TSAProviderManagementPerspectiveEnum})  
        /// </summary>
        /// <returns>Action result of type ActionResult</returns>
        public ActionResult ResetSearchAjax()
        {
            // Forwards with the Default perspective, which is the only argument this action takes.
            return this.ResetSearchAjax(TSAProviderManagementPerspectiveEnum.Default);
        }

        #endregion

        #region cta
        /// <summary>
        /// Represents the cta for the SaveSearchAjax()  
        /// </summary>
        /// <param name="perspective">public property</param>
        /// <param name="popupModelKey">public property</param>
        /// <param name="allWords2Search">public property</param>
        /// <param name="pageNumber">public property</param>
        /// <param name="startIdx">public property</param>
        /// <param name="endIdx">public property</param>
        /// <param name="currentPagingStyle">public property</param>
        /// <param name="displayAdvancedParams">public property</param>
        /// <param name="orderParam">public property</param>
        /// <param name="searchExecuted">public property</param>
        /// <param name="providerName">public property</param>
        /// <param name="serverURL">public property</param>
        /// <param name="timeStampMode">public property</param>
        /// <returns>Action result of type ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(TSAProviderManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, TSAProviderIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string providerName, string serverURL, TimeStampModesDataContract? timeStampMode)
        {
            this._currentPerspective = perspective;
            // popupModelKey is stored in its own field, but ProcessSaveSearchAjaxBoundArguments
            // does not copy it into the model. Only the eleven search and paging values reach
            // Model.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxProviderName = providerName;
            this._saveSearchAjaxServerURL = serverURL;
            this._saveSearchAjaxTimeStampMode = timeStampMode;
            // As in ResultListGoToPage, with storage enabled the stored model is overwritten with
            // the request values before the URL is updated. Model must therefore already exist
            // here.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                // Unlike ResultListGoToPage, AvoidCallingInitTransaction is not set before this
                // InitializeModel call. The bound-arguments callback still fills the new model.
                this.InitializeModel(false, this.ProcessSaveSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Time Stamping Providers"));
            }

            var result = (ActionResult)new EmptyResult();
            if (this.HasCreditsToPerformAction("TSAProviderManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // SaveSearchAjaxInternal sees the model already holding the request's
                    // criteria, whichever initialization branch ran above.
                    result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (this.IsActionSuccesful())
                    {
                        // Credits are charged under the ScreenCode-prefixed SaveSearchAjax key,
                        // and only after IsActionSuccesful returns true.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSAProviderManagement.SaveSearchAjax", "TSAProviderManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

                    // A failed before-action check on an Ajax request leaves the EmptyResult in
                    // place. A non-Ajax request re-renders ViewName with the current model.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Represents the cta for the SaveSearchAjax(System.Nullable{TSAProviderManagementPerspectiveEnum},System.String,System.String,System.Nullable{System.Int32},System.Nullable{System.Int64},System.Nullable{System.Int64},System.Nullable{System.Int32},System.Nullable{System.Boolean},System.Nullable{TSAProviderIndexedSearchOrderParamDataContract},System.Nullable{System.Boolean},System.String,System.String,System.Nullable{TimeStampModesDataContract})  
        /// </summary>
        /// <returns>Action result of type ActionResult</returns>
        public ActionResult SaveSearchAjax()
        {
            // Forwards with the Default perspective and twelve nulls: one for popupModelKey and
            // eleven for the search and paging values. With storage enabled, those nulls clear the
            // stored criteria.
            return this.SaveSearchAjax(TSAProviderManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Mirrors the other Process methods for the SaveSearchAjax fields and needs a non-null
        /// Model and SearchCriteria.Value. Every null field is written to the model as null.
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
            this.Model.SearchCriteria.Value.ProviderName.Value = _saveSearchAjaxProviderName;
            this.Model.SearchCriteria.Value.ServerURL.Value = _saveSearchAjaxServerURL;
            this.Model.SearchCriteria.Value.TimeStampMode.Value = _saveSearchAjaxTimeStampMode;
        }
        #endregion 
    }
}
