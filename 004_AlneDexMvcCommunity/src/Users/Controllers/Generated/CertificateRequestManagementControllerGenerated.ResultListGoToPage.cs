/*
 * Four paged-search actions for certificate requests share one pipeline: move paging, sort and
 * search-criteria values from the request onto the controller's model, check action credits, run
 * the before hook, the matching Internal method and the after hook, then charge credits on
 * success. Each action with arguments first stores them in private fields, and its
 * Process…BoundArguments method later copies those fields onto the model. When ModelStorageEnabled
 * is true the copy runs at once; otherwise it is passed to InitializeModel, but only when no model
 * exists yet. Warning 1591 (missing XML comment on a public member) is turned off here and turned
 * back on after the namespace.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using AlneDex.Mvc.Community.Users;
    using AlneDex.Mvc.Community.Users.Controllers;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Services.Community.Contracts.Users;
    using NetCommon = AlneDex.CommonBusiness.Mvc;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.MvcLib.Grid;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.Translator.Services.Contracts.DataContracts;
    using AlneDex.Mvc.Community.Users;
    using AlneDex.Mvc.Community.Users.Controllers;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Services.Community.Contracts.Users;
    using System;
    
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
    {
        /// <remarks>
        /// Controller action invoked via GET or POST method.
        /// Accepts data via query string or form.
        /// </remarks>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResultListGoToPage(System.Nullable<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementPerspectiveEnum> perspective, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String name, System.String usercode, System.Nullable<AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract> requestState, System.String dateFrom, System.String dateTo)
        {
            // Each argument is kept in a field rather than written to the model now, because the
            // model may not exist yet; ProcessResultListGoToPageBoundArguments reads these fields
            // later.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageName = name;
            this._resultListGoToPageUsercode = usercode;
            this._resultListGoToPageRequestState = requestState;
            // The date arguments come in as strings and are parsed with DateTime.TryParse using
            // the current culture; a null, empty or unparsable value such as "abc" makes TryParse
            // return false, so the stored criterion becomes null instead of throwing.
            System.DateTime tempresultListGoToPageDateFrom;
            if (System.DateTime.TryParse(dateFrom, out tempresultListGoToPageDateFrom))
            {
                this._resultListGoToPageDateFrom = tempresultListGoToPageDateFrom;
            }
            else
            {
                this._resultListGoToPageDateFrom = null;
            }
            System.DateTime tempresultListGoToPageDateTo;
            if (System.DateTime.TryParse(dateTo, out tempresultListGoToPageDateTo))
            {
                this._resultListGoToPageDateTo = tempresultListGoToPageDateTo;
            }
            else
            {
                this._resultListGoToPageDateTo = null;
            }
            // With model storage on, the stored values are copied straight onto this.Model, which
            // must already be non-null at this point, and the current context URL is then
            // refreshed.
            if (this.ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // With model storage off, the bound values are only handed on when no model exists
            // yet; if a model is already present, nothing in this branch writes the request values
            // into it.
            if (!this.ModelStorageEnabled)
            {
                if ((this.Model == null))
                {
                    if ((this._currentPerspective == null))
                    {
                        this._currentPerspective = perspective;
                    }
                    // Only this action sets AvoidCallingInitTransaction before InitializeModel;
                    // ResetSearchAjax, SaveSearchAjax and QuickSearchAjax leave the flag
                    // untouched.
                    base.AvoidCallingInitTransaction = true;
                    // The argument-copy method is passed as the second argument, where
                    // ResetSearchAjax passes null, so the values stored above are tied to this
                    // initialization call.
                    this.InitializeModel(false, this.ProcessResultListGoToPageBoundArguments, null, null);
                    // The page title comes from the screen's label lookup keyed by ScreenCode,
                    // with "Certificate Requests" as the sentence key.
                    this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Requests"));
                }
            }
            // Holds whichever result the branches below choose; every path assigns it exactly once
            // before the return.
            System.Web.Mvc.ActionResult tempResultListGoToPage_ActionResultObject;
            // The credit check uses the key "CertificateRequestManagement.ResultListGoToPage"
            // without the screen code, while the charge after success uses a key that starts with
            // it.
            if (this.HasCreditsToPerformAction("CertificateRequestManagement.ResultListGoToPage"))
            {
                // A false return from the before hook skips ResultListGoToPageInternal and the
                // after hook entirely, so no credits are charged on that path.
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The after hook runs whether or not the Internal call succeeded; only the
                    // credit charge depends on IsActionSuccesful.
                    tempResultListGoToPage_ActionResultObject = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                    {
                        // The charged key is ScreenCode followed by
                        // ".CertificateRequestManagement.ResultListGoToPage"; with a ScreenCode of
                        // "S1" it becomes "S1.CertificateRequestManagement.ResultListGoToPage".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CertificateRequestManagement.ResultListGoToPage"), "CertificateRequestManagement", "Community");
                    }
                }
                else
                {
                    // A failure message is added before choosing the response, so a full-page
                    // request shows it in the re-rendered view and an Ajax request gets it with an
                    // empty body.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // Full-page requests re-render the screen's view with the current model after
                    // InitializeElements prepares it; Ajax requests get an EmptyResult instead of
                    // markup.
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        tempResultListGoToPage_ActionResultObject = this.View(this.ViewName, this.Model);
                    }
                    else
                    {
                        tempResultListGoToPage_ActionResultObject = new System.Web.Mvc.EmptyResult();
                    }
                }
            }
            else
            {
                // Insufficient credits take the same response split as a failed before hook, but
                // with the credits message and without calling either hook.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    tempResultListGoToPage_ActionResultObject = this.View(this.ViewName, this.Model);
                }
                else
                {
                    tempResultListGoToPage_ActionResultObject = new System.Web.Mvc.EmptyResult();
                }
            }
            return tempResultListGoToPage_ActionResultObject;
        }
        
        /// <summary>
        /// Parameterless form that runs the full action with the Default perspective and every
        /// other argument null.
        /// </summary>
        public System.Web.Mvc.ActionResult ResultListGoToPage()
        {
            // Because all thirteen remaining values are null, both dates fail TryParse and become
            // null, and each search criterion is later written as null.
            return this.ResultListGoToPage(CertificateRequestManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Copies each value stored by ResultListGoToPage onto the model, overwriting existing
        /// values with null where the request gave none; the method is virtual so a derived
        /// controller can change the mapping.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Model.SearchCriteria.Value must be non-null here; text, index, ordering, name, user
            // code, state and date values go under it.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            // Page number, paging style, the advanced-parameters flag and the search-executed flag
            // sit on the model itself, not under SearchCriteria.
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
            this.Model.SearchCriteria.Value.Usercode.Value = this._resultListGoToPageUsercode;
            this.Model.SearchCriteria.Value.RequestState.Value = this._resultListGoToPageRequestState;
            this.Model.SearchCriteria.Value.DateFrom.Value = this._resultListGoToPageDateFrom;
            this.Model.SearchCriteria.Value.DateTo.Value = this._resultListGoToPageDateTo;
        }
        
        /// <summary>
        /// Controls the execution of the ResetSearchAjaxInternal() method. Operation with the same name was called.
        /// </summary>
        /// <remarks>
        /// Controller action invoked via GET or POST method.
        /// Accepts data via query string or form.
        /// </remarks>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResetSearchAjax(System.Nullable<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementPerspectiveEnum> perspective)
        {
            // Only the perspective is bound; this action has no search values to store and no
            // bound-arguments method.
            this._currentPerspective = perspective;
            // Unlike the other three actions, there is no branch for enabled model storage here,
            // so the context URL is not refreshed by this action.
            if (!this.ModelStorageEnabled)
            {
                if ((this.Model == null))
                {
                    if ((this._currentPerspective == null))
                    {
                        this._currentPerspective = perspective;
                    }
                    // With model storage off and no model yet, the model is initialized with a
                    // null callback, since there are no request values to copy into it.
                    this.InitializeModel(false, null, null, null);
                    this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Requests"));
                }
            }
            System.Web.Mvc.ActionResult tempResetSearchAjax_ActionResultObject;
            // Credits, hooks, charging and the failure responses follow the same sequence as
            // ResultListGoToPage, with "ResetSearchAjax" in every key and hook name.
            if (this.HasCreditsToPerformAction("CertificateRequestManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // Whatever reset the search criteria receive is done inside
                    // ResetSearchAjaxInternal; this method only guards and wraps that call.
                    tempResetSearchAjax_ActionResultObject = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CertificateRequestManagement.ResetSearchAjax"), "CertificateRequestManagement", "Community");
                    }
                }
                else
                {
                    // A failed before hook adds the message, then re-renders the view for a
                    // full-page request or returns an EmptyResult for an Ajax request.
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        tempResetSearchAjax_ActionResultObject = this.View(this.ViewName, this.Model);
                    }
                    else
                    {
                        tempResetSearchAjax_ActionResultObject = new System.Web.Mvc.EmptyResult();
                    }
                }
            }
            else
            {
                // Without enough credits neither hook runs; the response is chosen the same way as
                // after a failed before hook.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    tempResetSearchAjax_ActionResultObject = this.View(this.ViewName, this.Model);
                }
                else
                {
                    tempResetSearchAjax_ActionResultObject = new System.Web.Mvc.EmptyResult();
                }
            }
            return tempResetSearchAjax_ActionResultObject;
        }
        
        /// <summary>
        /// Controls the execution of the ResetSearchAjaxInternal() method. Operation with the same name was called.
        /// </summary>
        public System.Web.Mvc.ActionResult ResetSearchAjax()
        {
            // Runs the reset with the Default perspective.
            return this.ResetSearchAjax(CertificateRequestManagementPerspectiveEnum.Default);
        }
        
        /// <remarks>
        /// Controller action invoked via GET or POST method.
        /// Accepts data via query string or form.
        /// </remarks>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult SaveSearchAjax(System.Nullable<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementPerspectiveEnum> perspective, System.String popupModelKey, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String name, System.String usercode, System.Nullable<AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract> requestState, System.String dateFrom, System.String dateTo)
        {
            // Takes the same search and paging values as ResultListGoToPage plus popupModelKey,
            // each stored in its own field for ProcessSaveSearchAjaxBoundArguments.
            this._currentPerspective = perspective;
            // popupModelKey is kept only in its field; ProcessSaveSearchAjaxBoundArguments does
            // not write it onto the model.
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
            this._saveSearchAjaxUsercode = usercode;
            this._saveSearchAjaxRequestState = requestState;
            // Same date handling as in ResultListGoToPage: a null, empty or unparsable string
            // stores null for the criterion.
            System.DateTime tempsaveSearchAjaxDateFrom;
            if (System.DateTime.TryParse(dateFrom, out tempsaveSearchAjaxDateFrom))
            {
                this._saveSearchAjaxDateFrom = tempsaveSearchAjaxDateFrom;
            }
            else
            {
                this._saveSearchAjaxDateFrom = null;
            }
            System.DateTime tempsaveSearchAjaxDateTo;
            if (System.DateTime.TryParse(dateTo, out tempsaveSearchAjaxDateTo))
            {
                this._saveSearchAjaxDateTo = tempsaveSearchAjaxDateTo;
            }
            else
            {
                this._saveSearchAjaxDateTo = null;
            }
            // With model storage on, the stored values are copied onto the existing model before
            // the context URL is refreshed.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled)
            {
                if ((this.Model == null))
                {
                    if ((this._currentPerspective == null))
                    {
                        this._currentPerspective = perspective;
                    }
                    // With model storage off and no model yet, the copy method goes to
                    // InitializeModel; unlike ResultListGoToPage, AvoidCallingInitTransaction is
                    // not set first.
                    this.InitializeModel(false, this.ProcessSaveSearchAjaxBoundArguments, null, null);
                    this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Requests"));
                }
            }
            System.Web.Mvc.ActionResult tempSaveSearchAjax_ActionResultObject;
            // Credit checking, hooks and charging follow the ResultListGoToPage sequence under the
            // "SaveSearchAjax" name.
            if (this.HasCreditsToPerformAction("CertificateRequestManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // SaveSearchAjaxInternal runs only after the credit check and before hook have
                    // both passed.
                    tempSaveSearchAjax_ActionResultObject = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        // For a ScreenCode of "S1" the charged key is
                        // "S1.CertificateRequestManagement.SaveSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CertificateRequestManagement.SaveSearchAjax"), "CertificateRequestManagement", "Community");
                    }
                }
                else
                {
                    // Full-page requests get the re-rendered view with the message; Ajax requests
                    // get an EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        tempSaveSearchAjax_ActionResultObject = this.View(this.ViewName, this.Model);
                    }
                    else
                    {
                        tempSaveSearchAjax_ActionResultObject = new System.Web.Mvc.EmptyResult();
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    tempSaveSearchAjax_ActionResultObject = this.View(this.ViewName, this.Model);
                }
                else
                {
                    tempSaveSearchAjax_ActionResultObject = new System.Web.Mvc.EmptyResult();
                }
            }
            return tempSaveSearchAjax_ActionResultObject;
        }
        
        /// <summary>
        /// Parameterless form passing the Default perspective and fourteen nulls, including
        /// popupModelKey.
        /// </summary>
        public System.Web.Mvc.ActionResult SaveSearchAjax()
        {
            // With every value null, all criteria are cleared on the model once the copy runs, and
            // both dates end up null.
            return this.SaveSearchAjax(CertificateRequestManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Same field-to-model mapping as ProcessResultListGoToPageBoundArguments, but reading the
        /// values stored by SaveSearchAjax; it is virtual so a derived controller can replace it.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Model.SearchCriteria.Value must already be non-null, because every criterion is
            // written through it.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._saveSearchAjaxName;
            this.Model.SearchCriteria.Value.Usercode.Value = this._saveSearchAjaxUsercode;
            this.Model.SearchCriteria.Value.RequestState.Value = this._saveSearchAjaxRequestState;
            this.Model.SearchCriteria.Value.DateFrom.Value = this._saveSearchAjaxDateFrom;
            this.Model.SearchCriteria.Value.DateTo.Value = this._saveSearchAjaxDateTo;
        }
        
        /// <summary>
        /// Controls the execution of the QuickSearchAjaxInternal() method. Operation with the same name was called.
        /// </summary>
        /// <remarks>
        /// Controller action invoked via GET or POST method.
        /// Accepts data via query string or form.
        /// </remarks>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult QuickSearchAjax(System.Nullable<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementPerspectiveEnum> perspective, System.String allWords2Search, System.Nullable<System.Boolean> displayAdvancedParams)
        {
            // Only the free-text search words and the advanced-parameters flag are bound; this
            // action has no page, ordering, name, state or date arguments.
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // With model storage on, the two stored values are copied onto the existing model
            // before the context URL is refreshed.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled)
            {
                if ((this.Model == null))
                {
                    if ((this._currentPerspective == null))
                    {
                        this._currentPerspective = perspective;
                    }
                    // With model storage off and no model yet, the two-value copy method is passed
                    // to InitializeModel.
                    this.InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments, null, null);
                    this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Certificate Requests"));
                }
            }
            System.Web.Mvc.ActionResult tempQuickSearchAjax_ActionResultObject;
            // Credits, hooks and charging follow the same sequence as the other actions, keyed by
            // "QuickSearchAjax".
            if (this.HasCreditsToPerformAction("CertificateRequestManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // QuickSearchAjaxInternal runs only after both the credit check and the before
                    // hook pass; the after hook follows it whatever its outcome.
                    tempQuickSearchAjax_ActionResultObject = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CertificateRequestManagement.QuickSearchAjax"), "CertificateRequestManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        tempQuickSearchAjax_ActionResultObject = this.View(this.ViewName, this.Model);
                    }
                    else
                    {
                        tempQuickSearchAjax_ActionResultObject = new System.Web.Mvc.EmptyResult();
                    }
                }
            }
            else
            {
                // Without enough credits, a full-page request gets the re-rendered view and an
                // Ajax request gets an EmptyResult, with the credits message added first.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    tempQuickSearchAjax_ActionResultObject = this.View(this.ViewName, this.Model);
                }
                else
                {
                    tempQuickSearchAjax_ActionResultObject = new System.Web.Mvc.EmptyResult();
                }
            }
            // The result is the one produced by QuickSearchAjaxInternal, the re-rendered view, or
            // an EmptyResult.
            return tempQuickSearchAjax_ActionResultObject;
        }
        
        /// <summary>
        /// Controls the execution of the QuickSearchAjaxInternal() method. Operation with the same name was called.
        /// </summary>
        public System.Web.Mvc.ActionResult QuickSearchAjax()
        {
            // Passes the Default perspective with null search text and a null advanced-parameters
            // flag.
            return this.QuickSearchAjax(CertificateRequestManagementPerspectiveEnum.Default, null, null);
        }
        
        /// <summary>
        /// Overwrites only the search words and the advanced-parameters flag; every other criterion
        /// and paging value already on the model stays as it was.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // A null search text from the request replaces any earlier text, so calling the
            // parameterless form clears it.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
    }
}
#pragma warning restore 1591
