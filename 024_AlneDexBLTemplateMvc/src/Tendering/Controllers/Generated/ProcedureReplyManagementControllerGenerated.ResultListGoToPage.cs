/*
 * Two controller actions are handled here: moving the search result list to another page, and
 * resetting the search from an Ajax call. Each action first stores its bound arguments in
 * per-action private fields. When model storage is enabled, it copies those fields onto the
 * current model at once. When storage is off and no model exists yet, it gives the copying method
 * to InitializeModel instead. Both actions then go through the same gate: a credit check, a
 * before-action meta action, the internal implementation, an after-action meta action, and a
 * credit charge on success. Each action also has a parameterless overload that forwards default
 * values.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Action;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helper;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Search;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.Session;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Helper;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.ConfigManager;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.ReferenceData;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Reporting;
    using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using System.Xml.Serialization;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ReferenceData.Mvc.Client.Services;
    using AlneDex.Archive.Client;
    using AlneDex.Archive.Azure.Storage;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Newtonsoft.Json;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.BI.MVC.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Common.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.Translator.Services.Contracts;
    
    
    public abstract partial class ProcedureReplyManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<ProcedureReplyManagementModel> {
        
        /// <summary>
        /// Accepts GET and POST and takes every paging and search-criteria value as a separate
        /// argument. Date criteria arrive as strings and are parsed here before being stored. The
        /// result stays an EmptyResult unless the internal implementation runs or a full view is
        /// rendered for a non-Ajax request.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResultListGoToPage(ProcedureReplyManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureReplyIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string replyReference, string name, string requestUniqueIdentifier, string createDateFrom, string createDateTo, string requestName, string opportunityType, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, ReplyTypeDataContract? replyType, string buyerCompany, string submissionDateFrom, string submissionDateTo, ReplyStateDataContract? baseState) {
            // The arguments are held in fields, not written to the model here, because in one path
            // the model may not exist yet. ProcessResultListGoToPageBoundArguments reads these
            // fields later, whichever path runs.
            this._currentPerspective = perspective;
            this._resultListGoToPageDocUniqueIdentifier = docUniqueIdentifier;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageUniqueIdentifier = uniqueIdentifier;
            this._resultListGoToPageReplyReference = replyReference;
            this._resultListGoToPageName = name;
            this._resultListGoToPageRequestUniqueIdentifier = requestUniqueIdentifier;
            // DateTime.TryParse uses the current culture. A null or unparseable string leaves the
            // field null instead of throwing, so bad input clears the criterion rather than
            // failing the request.
            System.DateTime tmpcreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out tmpcreateDateFrom)) {
                this._resultListGoToPageCreateDateFrom = tmpcreateDateFrom;
            }
            else {
                this._resultListGoToPageCreateDateFrom = default(System.DateTime?);
            }
            // Each From/To pair is parsed on its own, so one bound can be set while the other ends
            // up null. No ordering between the two is enforced here.
            System.DateTime tmpcreateDateTo;
            if (DateTime.TryParse(createDateTo, out tmpcreateDateTo)) {
                this._resultListGoToPageCreateDateTo = tmpcreateDateTo;
            }
            else {
                this._resultListGoToPageCreateDateTo = default(System.DateTime?);
            }
            this._resultListGoToPageRequestName = requestName;
            this._resultListGoToPageOpportunityType = opportunityType;
            // This uses the same tolerant parsing as the creation-date pair. Text that cannot be
            // parsed clears the deadline criterion without any message.
            System.DateTime tmpreplySubmissionDeadlineFrom;
            if (DateTime.TryParse(replySubmissionDeadlineFrom, out tmpreplySubmissionDeadlineFrom)) {
                this._resultListGoToPageReplySubmissionDeadlineFrom = tmpreplySubmissionDeadlineFrom;
            }
            else {
                this._resultListGoToPageReplySubmissionDeadlineFrom = default(System.DateTime?);
            }
            System.DateTime tmpreplySubmissionDeadlineTo;
            if (DateTime.TryParse(replySubmissionDeadlineTo, out tmpreplySubmissionDeadlineTo)) {
                this._resultListGoToPageReplySubmissionDeadlineTo = tmpreplySubmissionDeadlineTo;
            }
            else {
                this._resultListGoToPageReplySubmissionDeadlineTo = default(System.DateTime?);
            }
            this._resultListGoToPageReplyType = replyType;
            this._resultListGoToPageBuyerCompany = buyerCompany;
            // The submission-date pair follows the same pattern. Both fields are always assigned,
            // so a value left from an earlier request on this controller instance cannot survive.
            System.DateTime tmpsubmissionDateFrom;
            if (DateTime.TryParse(submissionDateFrom, out tmpsubmissionDateFrom)) {
                this._resultListGoToPageSubmissionDateFrom = tmpsubmissionDateFrom;
            }
            else {
                this._resultListGoToPageSubmissionDateFrom = default(System.DateTime?);
            }
            System.DateTime tmpsubmissionDateTo;
            if (DateTime.TryParse(submissionDateTo, out tmpsubmissionDateTo)) {
                this._resultListGoToPageSubmissionDateTo = tmpsubmissionDateTo;
            }
            else {
                this._resultListGoToPageSubmissionDateTo = default(System.DateTime?);
            }
            this._resultListGoToPageBaseState = baseState;
            // With model storage enabled, the stored model is used directly. The bound fields are
            // copied onto it before UpdateCurrentContextUrl runs, so the URL is refreshed after
            // the new values are in place.
            if (this.ModelStorageEnabled) {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // This branch runs only when storage is off and no model is present. If storage is off
            // but a model already exists, the bound fields are not copied onto it by this method.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                // This flag is set before InitializeModel only in this action. ResetSearchAjax
                // does not set it, so the two actions call InitializeModel under different
                // conditions.
                this.AvoidCallingInitTransaction = true;
                // The copying method is passed as a delegate, not called directly, because no
                // model exists yet at this point.
                this.InitializeModel(false, ProcessResultListGoToPageBoundArguments);
                // The page name is assigned after InitializeModel returns, because it needs a
                // model to write to. It reads the screen label for the current ScreenCode, with
                // the English text passed along as the second argument.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Replies Management"));
            }
            // EmptyResult is the default outcome. An Ajax request that fails the credit check or
            // the before-action check gets this empty result, with only the added message.
            System.Web.Mvc.ActionResult resetMe = new EmptyResult();
            // The credit key is the controller name and action name without the screen prefix. The
            // key charged on success below adds the ScreenCode prefix.
            if (this.HasCreditsToPerformAction("ProcedureReplyManagement.ResultListGoToPage")) {
                // If the before-action meta action returns false, neither the internal
                // implementation nor the after-action meta action runs.
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
                    resetMe = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    // Credits are charged only when the action reports success. For example, a
                    // ScreenCode of ABC charges the key
                    // "ABC.ProcedureReplyManagement.ResultListGoToPage".
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((this.ScreenCode + ".ProcedureReplyManagement.ResultListGoToPage")), "ProcedureReplyManagement", "BusinessLine");
                    }
                }
                else {
                    // For a non-Ajax request, InitializeElements runs before the view is built, so
                    // the re-rendered page has its elements set up alongside the failure message.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        resetMe = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // The insufficient-credits path mirrors the before-action failure path. A message
                // is added, and the full view is rendered only when the request is not Ajax.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    resetMe = this.View(this.ViewName, this.Model);
                }
            }
            return resetMe;
        }
        
        /// <summary>
        /// This overload passes the Default perspective and null for every other argument. Every
        /// date string is null, so every date criterion becomes null, and
        /// ProcessResultListGoToPageBoundArguments writes nulls over the paging and search values.
        /// </summary>
        public ActionResult ResultListGoToPage() {
            ProcedureReplyManagementPerspectiveEnum? perspective = ProcedureReplyManagementPerspectiveEnum.Default;
            string docUniqueIdentifier = default(string);
            string allWords2Search = default(string);
            int? pageNumber = default(int?);
            long? startIdx = default(long?);
            long? endIdx = default(long?);
            int? currentPagingStyle = default(int?);
            bool? displayAdvancedParams = default(bool?);
            ProcedureReplyIndexedSearchOrderParamDataContract? orderParam = default(ProcedureReplyIndexedSearchOrderParamDataContract?);
            bool? searchExecuted = default(bool?);
            string uniqueIdentifier = default(string);
            string replyReference = default(string);
            string name = default(string);
            string requestUniqueIdentifier = default(string);
            string createDateFrom = default(string);
            string createDateTo = default(string);
            string requestName = default(string);
            string opportunityType = default(string);
            string replySubmissionDeadlineFrom = default(string);
            string replySubmissionDeadlineTo = default(string);
            ReplyTypeDataContract? replyType = default(ReplyTypeDataContract?);
            string buyerCompany = default(string);
            string submissionDateFrom = default(string);
            string submissionDateTo = default(string);
            ReplyStateDataContract? baseState = default(ReplyStateDataContract?);
            return this.ResultListGoToPage(perspective, docUniqueIdentifier, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, replyReference, name, requestUniqueIdentifier, createDateFrom, createDateTo, requestName, opportunityType, replySubmissionDeadlineFrom, replySubmissionDeadlineTo, replyType, buyerCompany, submissionDateFrom, submissionDateTo, baseState);
        }
        
        /// <summary>
        /// This method copies the stored arguments onto the model. Paging and display values go to
        /// model properties, and filter values go to the object held in Model.SearchCriteria.Value.
        /// It needs Model and that search criteria object to be non-null. Null fields overwrite
        /// existing values, so omitted arguments clear them rather than keep them. It is virtual,
        /// so derived controllers can change how arguments map to the model.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() {
            this.Model.DocUniqueIdentifier.Value = this._resultListGoToPageDocUniqueIdentifier;
            var tmpCriteria = this.Model.SearchCriteria.Value;
            tmpCriteria.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            // The page number is set on the model, while the start and end indexes go into the
            // criteria. An override that moves one of these must keep paging and criteria
            // consistent.
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            tmpCriteria.StartIdx.Value = this._resultListGoToPageStartIdx;
            tmpCriteria.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            tmpCriteria.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            tmpCriteria.UniqueIdentifier.Value = this._resultListGoToPageUniqueIdentifier;
            tmpCriteria.ReplyReference.Value = this._resultListGoToPageReplyReference;
            tmpCriteria.Name.Value = this._resultListGoToPageName;
            tmpCriteria.RequestUniqueIdentifier.Value = this._resultListGoToPageRequestUniqueIdentifier;
            // These date fields hold the parsed results from the action, so any text that failed
            // to parse arrives here as null.
            tmpCriteria.CreateDateFrom.Value = this._resultListGoToPageCreateDateFrom;
            tmpCriteria.CreateDateTo.Value = this._resultListGoToPageCreateDateTo;
            tmpCriteria.RequestName.Value = this._resultListGoToPageRequestName;
            tmpCriteria.OpportunityType.Value = this._resultListGoToPageOpportunityType;
            tmpCriteria.ReplySubmissionDeadlineFrom.Value = this._resultListGoToPageReplySubmissionDeadlineFrom;
            tmpCriteria.ReplySubmissionDeadlineTo.Value = this._resultListGoToPageReplySubmissionDeadlineTo;
            tmpCriteria.ReplyType.Value = this._resultListGoToPageReplyType;
            tmpCriteria.BuyerCompany.Value = this._resultListGoToPageBuyerCompany;
            tmpCriteria.SubmissionDateFrom.Value = this._resultListGoToPageSubmissionDateFrom;
            tmpCriteria.SubmissionDateTo.Value = this._resultListGoToPageSubmissionDateTo;
            tmpCriteria.BaseState.Value = this._resultListGoToPageBaseState;
        }
        
        /// <summary>
        /// ResetSearchAjax follows the same storage, initialization and credit pipeline as
        /// ResultListGoToPage, but binds only the perspective and the document identifier. Any
        /// clearing of search criteria is left to ResetSearchAjaxInternal.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResetSearchAjax(ProcedureReplyManagementPerspectiveEnum? perspective, string docUniqueIdentifier) {
            this._currentPerspective = perspective;
            this._resetSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            if (this.ModelStorageEnabled) {
                this.ProcessResetSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // This initializes the model without the flag set in ResultListGoToPage, and again
            // passes the copying method as the delegate.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false, ProcessResetSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Replies Management"));
            }
            // The same default result and failure handling apply as in ResultListGoToPage. The
            // credit keys use the ResetSearchAjax name.
            System.Web.Mvc.ActionResult resetMe = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureReplyManagement.ResetSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
                    resetMe = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((this.ScreenCode + ".ProcedureReplyManagement.ResetSearchAjax")), "ProcedureReplyManagement", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        resetMe = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    resetMe = this.View(this.ViewName, this.Model);
                }
            }
            return resetMe;
        }
        
        /// <summary>
        /// This overload calls the full action with the Default perspective and a null document
        /// identifier.
        /// </summary>
        public ActionResult ResetSearchAjax() {
            ProcedureReplyManagementPerspectiveEnum? perspective = ProcedureReplyManagementPerspectiveEnum.Default;
            string docUniqueIdentifier = default(string);
            return this.ResetSearchAjax(perspective, docUniqueIdentifier);
        }
        
        /// <summary>
        /// Only the document identifier is written. The search criteria on the model are not
        /// touched by this method.
        /// </summary>
        protected virtual void ProcessResetSearchAjaxBoundArguments() {
            this.Model.DocUniqueIdentifier.Value = this._resetSearchAjaxDocUniqueIdentifier;
        }
    }
}
