/*
 * Builds the Index hyperlink for the Reply Analysis Management screen from the model's state,
 * picks page and package identifiers from the current perspective, and handles the
 * ChangePagingStyle action. ChangePagingStyle saves its request arguments in fields, and
 * ProcessChangePagingStyleBoundArguments later copies them onto the model. That copy runs directly
 * when model storage is enabled, or is passed as a callback to InitializeModel when no model
 * exists yet. The action then checks credits and a before-action meta action, runs
 * ChangePagingStyleInternal, and records credit usage only if the action succeeded. GetHyperLink
 * returns the Index link only when the model's InitAction is Default.
 */
#pragma warning disable 1591
#pragma warning disable 1573

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Security.Cryptography;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Wizards;
    using Fenlalio.CommonLibrary.MvcLib.ViewExtensions;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.BI.MvcLib.Controllers;
    using Fenlalio.BI.MvcLib.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    
    /// <summary>
    /// The controller base class for the Reply Analysis Management data class.
    /// Note: This controller class was generated.
    /// </summary>
    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ReplyAnalysisManagementModel> {
        
        /// <summary>
        /// Starts with the Index path and the Perspective parameter, so the query string already
        /// has its '?'. addQuestionMark starts false and is only ever set to false, so each later
        /// parameter is joined with '&amp;'. For a Default perspective and PageNumber 2, the output
        /// begins "Tendering/ReplyAnalysisManagement/Index?Perspective=Default&amp;PageNumber=2".
        /// Parameters whose wrapper has no value are left out entirely.
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            StringBuilder builder = new StringBuilder();
            builder.Append("Tendering/ReplyAnalysisManagement/Index");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool addQuestionMark = false;
            // SearchCriteria must itself have a value before any of its members are read, so each
            // search field is nested inside its own check on that wrapper and is added only when
            // its own wrapper also has a value.
            if (Model.SearchCriteria.HasValue) {
                if (Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                    builder.Append((addQuestionMark ? '?' : '&'));
                    // Free-text values go through HttpUtility.UrlEncode, so characters such as
                    // spaces, '&' or '=' in the search words cannot split or corrupt the query
                    // string.
                    builder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                    addQuestionMark = false;
                }
            }
            if (Model.PageNumber.HasValue) {
                builder.Append((addQuestionMark ? '?' : '&'));
                // Numeric, boolean and enum-like values such as the page number are formatted
                // straight into the string, with no URL encoding.
                builder.AppendFormat("PageNumber={0}", Model.PageNumber);
                addQuestionMark = false;
            }
            if (Model.SearchCriteria.HasValue) {
                if (Model.SearchCriteria.Value.StartIdx.HasValue) {
                    builder.Append((addQuestionMark ? '?' : '&'));
                    builder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                    addQuestionMark = false;
                }
            }
            if (Model.SearchCriteria.HasValue) {
                if (Model.SearchCriteria.Value.EndIdx.HasValue) {
                    builder.Append((addQuestionMark ? '?' : '&'));
                    builder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                    addQuestionMark = false;
                }
            }
            if (Model.CurrentPagingStyle.HasValue) {
                builder.Append((addQuestionMark ? '?' : '&'));
                builder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                addQuestionMark = false;
            }
            if (Model.DisplayAdvancedParams.HasValue) {
                builder.Append((addQuestionMark ? '?' : '&'));
                builder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                addQuestionMark = false;
            }
            if (Model.SearchCriteria.HasValue) {
                if (Model.SearchCriteria.Value.OrderParam.HasValue) {
                    builder.Append((addQuestionMark ? '?' : '&'));
                    builder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                    addQuestionMark = false;
                }
            }
            if (Model.SearchExecuted.HasValue) {
                builder.Append((addQuestionMark ? '?' : '&'));
                builder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                addQuestionMark = false;
            }
            if (Model.SearchCriteria.HasValue) {
                if (Model.SearchCriteria.Value.Reference.HasValue) {
                    builder.Append((addQuestionMark ? '?' : '&'));
                    // Reference is text typed by the user, so it is URL-encoded like
                    // AllWords2Search.
                    builder.AppendFormat("Reference={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Reference)));
                    addQuestionMark = false;
                }
            }
            if (Model.SearchCriteria.HasValue) {
                if (Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.HasValue) {
                    builder.Append((addQuestionMark ? '?' : '&'));
                    // The buyer dossier identifier is also URL-encoded before it is appended.
                    builder.AppendFormat("BuyerDossierUniqueIdentifier={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier)));
                    addQuestionMark = false;
                }
            }
            if (Model.SearchCriteria.HasValue) {
                if (Model.SearchCriteria.Value.CreateDateFrom.HasValue) {
                    builder.Append((addQuestionMark ? '?' : '&'));
                    // Unlike the text fields, the date bounds are appended as formatted, with no
                    // URL encoding.
                    builder.AppendFormat("CreateDateFrom={0}", Model.SearchCriteria.Value.CreateDateFrom);
                    addQuestionMark = false;
                }
            }
            if (Model.SearchCriteria.HasValue) {
                if (Model.SearchCriteria.Value.CreateDateTo.HasValue) {
                    builder.Append((addQuestionMark ? '?' : '&'));
                    builder.AppendFormat("CreateDateTo={0}", Model.SearchCriteria.Value.CreateDateTo);
                    addQuestionMark = false;
                }
            }
            return builder.ToString();
        }
        
        /// <summary>
        /// Gets the controller instance hyper link.
        /// </summary>
        protected override string GetHyperLink() {
            // Stays null when there is no model or the InitAction is anything other than Default,
            // so callers must handle a null link.
            string hyperLink = null;
            if ((object)Model != null) {
                if ((Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementInitActionEnum.Default)) {
                    hyperLink = this.GetIndexHyperLink();
                }
            }
            return hyperLink;
        }
        
        /// <summary>
        /// Gets if the controller is a MVCMan (Search) based controller.
        /// </summary>
        protected override bool IsMvcManagement() {
            return true;
        }
        
        /// <summary>
        /// Gets the page identifier.
        /// </summary>
        protected override string GetPageId() {
            // Maps each of the three perspectives to its own page id. With no model, the Default
            // perspective's id is used. With a model whose perspective matches none of the three,
            // the result stays null.
            string pageId = null;
            if ((object)Model != null) {
                if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementPerspectiveEnum.Default)) {
                    pageId = "10003556";
                }
                else if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementPerspectiveEnum.LastModifiedReplyAnalysiss)) {
                    pageId = "10003565";
                }
                else if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementPerspectiveEnum.AllReplyAnalysiss)) {
                    pageId = "10003574";
                }
            }
            else {
                pageId = "10003556";
            }
            return pageId;
        }
        
        /// <summary>
        /// Gets the package identifier.
        /// </summary>
        protected override string GetPackageId() {
            // Uses the same ids as GetPageId with a "tendering." prefix. Unlike GetPageId, it
            // returns null when there is no model rather than falling back to the Default id.
            string packageId = null;
            if ((object)Model != null) {
                if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementPerspectiveEnum.Default)) {
                    packageId = "tendering.10003556";
                }
                else if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementPerspectiveEnum.LastModifiedReplyAnalysiss)) {
                    packageId = "tendering.10003565";
                }
                else if ((Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementPerspectiveEnum.AllReplyAnalysiss)) {
                    packageId = "tendering.10003574";
                }
            }
            return packageId;
        }
        
        /// <summary>
        /// Change Paging Style
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string buyerDossierUniqueIdentifier, string createDateFrom, string createDateTo) {
            // Assign all the possible screen action input data as local variables
            _currentPerspective = perspective;
            // The arguments are kept in fields rather than applied at once, because
            // ProcessChangePagingStyleBoundArguments reads them later, either below or from inside
            // InitializeModel.
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleReference = reference;
            _changePagingStyleBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            // The date bounds arrive as strings and are parsed with DateTime.TryParse, which
            // follows the current culture. A null, empty or unparsable value becomes null instead
            // of raising an error.
            DateTime cDateFromResult;
            if (DateTime.TryParse(createDateFrom, out cDateFromResult)) {
                _changePagingStyleCreateDateFrom = cDateFromResult;
            }
            else {
                _changePagingStyleCreateDateFrom = null;
            }
            DateTime cDateToResult;
            if (DateTime.TryParse(createDateTo, out cDateToResult)) {
                _changePagingStyleCreateDateTo = cDateToResult;
            }
            else {
                _changePagingStyleCreateDateTo = null;
            }
            // When model storage is enabled, the bound arguments are applied at once and the
            // stored context URL is then synced, so the URL reflects the new values.
            if (ModelStorageEnabled) {
                ProcessChangePagingStyleBoundArguments();
                // Sync the current context URL.
                UpdateCurrentContextUrl();
            }
            // Without model storage and with no model yet, the model is built by InitializeModel
            // with the argument processor as a callback, and the page title is set afterwards on
            // the new model.
            if ((ModelStorageEnabled == false) && ((object)Model == null)) {
                if ((_currentPerspective.HasValue == false)) {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, this.ProcessChangePagingStyleBoundArguments);
                // Set the page title -> CurrentPageName
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Reply Analysis Management"));
            }
            // Setup the return value
            ActionResult result = new EmptyResult();
            // The credit check comes first. When it fails, an insufficient-credits message is
            // added, and only non-Ajax requests get the view re-rendered. Ajax requests get the
            // empty result.
            if (HasCreditsToPerformAction("ReplyAnalysisManagement.ChangePagingStyle")) {
                // A before-action meta action that returns false blocks the internal action. A
                // failure message is added, and non-Ajax requests re-render the current view.
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle")) {
                    result = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // Ensure that the action succeeded before allowing credit usage tracking.
                    if (IsActionSuccesful()) {
                        // The credit key joins the screen code with the controller and action
                        // names. For a ScreenCode of "S1", it is
                        // "S1.ReplyAnalysisManagement.ChangePagingStyle".
                        CreditManagementHelper.CreditViewAction(this, ((this.ScreenCode + ".ReplyAnalysisManagement") + ".ChangePagingStyle"), "ReplyAnalysisManagement", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if ((Request.IsAjaxRequest() == false)) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else {
                // Insufficient Credits
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false)) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The parameterless overload uses the Default perspective and null for every other
        /// argument. Both date strings then fail TryParse and become null, so all search fields are
        /// cleared.
        /// </summary>
        public ActionResult ChangePagingStyle() {
            return ChangePagingStyle(AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Executes changes after a Model post.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments() {
            // Update Field Values
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            // Every field is overwritten, including with null, so a missing argument clears any
            // value the model held before. Model.SearchCriteria.Value is dereferenced directly, so
            // the model and its search criteria must already exist when this runs.
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _changePagingStyleReference;
            Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _changePagingStyleBuyerDossierUniqueIdentifier;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
        }
    }
}
#pragma warning restore 1591
