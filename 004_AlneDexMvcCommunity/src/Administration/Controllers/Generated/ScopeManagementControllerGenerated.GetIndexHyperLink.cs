/*
 * Binds request arguments into the scope management model and turns that model back into an Index
 * link. ChangePagingStyle and ResultListGoToPage first copy their arguments into per-action
 * fields. They then push those fields into the model, either at once when model storage is enabled
 * or through the callback handed to InitializeModel when no model exists yet. Each action then
 * runs a credit check, a before meta action, its internal handler and an after meta action.
 * GetHyperLink and GetIndexHyperLink rebuild a query string from the same model values, and
 * GetPageId and GetPackageId map the current perspective to fixed identifiers.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
    using System;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Xml.Serialization;
    using AlneDex.Mvc.Community.Administration.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Contracts;
    using Fenlalio.CommonLibrary.Common.ExceptionHandling;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc.Core.Models.Generated;
    using Fenlalio.Translator.Services.Contracts.Core;


    public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<ScopeManagementModel> {
        
        /// <summary>
        /// Builds a relative link to the Index action that carries the current search state.
        /// Perspective is always written first after '?', then each optional value that is present
        /// follows in a fixed order. String search values go through HttpUtility.UrlEncode, while
        /// the other values are written with their default formatting and no encoding.
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            StringBuilder sb = new StringBuilder();
            // <index auto-generated="true">
            string result = "Administration/ScopeManagement/Index";
            sb.Append(result);
            // </index>
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag is never set to true, so every optional parameter below gets '&'. This is
            // correct only because the '?' was already written in front of Perspective.
            bool added = false;
            // Reads through SearchCriteria only when its wrapper has a value. If SearchCriteria is
            // absent, every search field is left out of the link rather than failing.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                sb.Append(added ? '?' : '&');
                // The search text is encoded because it is free user input, and
                // HttpUtility.UrlEncode turns spaces into '+'.
                sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
                added = false;
            }
            if (Model.PageNumber.HasValue) {
                sb.Append(added ? '?' : '&');
                sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                added = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue) {
                sb.Append(added ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                added = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue) {
                sb.Append(added ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                added = false;
            }
            if (Model.CurrentPagingStyle.HasValue) {
                sb.Append(added ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                added = false;
            }
            if (Model.DisplayAdvancedParams.HasValue) {
                sb.Append(added ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                added = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue) {
                sb.Append(added ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                added = false;
            }
            if (Model.SearchExecuted.HasValue) {
                sb.Append(added ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                added = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue) {
                sb.Append(added ? '?' : '&');
                // For example, with the Default perspective, Name "a b" and nothing else set, the
                // result is "Administration/ScopeManagement/Index?Perspective=Default&Name=a+b".
                sb.AppendFormat("Name={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.Value));
                added = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Code.HasValue) {
                sb.Append(added ? '?' : '&');
                sb.AppendFormat("Code={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Code.Value));
                added = false;
            }
            return sb.ToString();
        }

        
        /// <summary>
        /// Returns a link only when a model exists and its initial action is Index. Any other
        /// initial action, or a null model, yields null.
        /// </summary>
        protected override string GetHyperLink() {
            string result = null;
            if (Model != null && Model.InitAction == ScopeManagementInitActionEnum.Index) {
                // <hyperlink auto-generated="true">
                result = this.GetIndexHyperLink();
                // </hyperlink>
            }
            return result;
        }

        
        /// <summary>
        /// Always reports this controller as MVC-managed to the base class.
        /// </summary>
        protected override bool IsMvcManagement() {
            return true;
        }

        
        /// <summary>
        /// Chooses a fixed page identifier from the current perspective. A perspective other than
        /// the three tested ones leaves the result null.
        /// </summary>
        protected override string GetPageId() {
            string result = null;
            if (Model != null) {
                if ((Model.CurrentPerspective == ScopeManagementPerspectiveEnum.Default)) {
                    result = "12000340";
                }
                else {
                    if ((Model.CurrentPerspective == ScopeManagementPerspectiveEnum.LastModifiedHorizontalLanguages)) {
                        result = "12000359";
                    }
                    else {
                        if ((Model.CurrentPerspective == ScopeManagementPerspectiveEnum.AllHorizontalLanguages)) {
                            result = "12000368";
                        }
                    }
                }
            }
            else {
                // With no model yet, the Default perspective's identifier is used. GetPackageId
                // returns null in this case instead.
                result = "12000340";
            }
            return result;
        }

        
        /// <summary>
        /// Returns the same identifier as GetPageId, prefixed with "administration.", for each of
        /// the three known perspectives. It returns null for a null model or any other perspective.
        /// </summary>
        protected override string GetPackageId() {
            string result = null;
            if (Model != null) {
                if ((Model.CurrentPerspective == ScopeManagementPerspectiveEnum.Default)) {
                    result = "administration.12000340";
                }
                else {
                    if ((Model.CurrentPerspective == ScopeManagementPerspectiveEnum.LastModifiedHorizontalLanguages)) {
                        result = "administration.12000359";
                    }
                    else {
                        if ((Model.CurrentPerspective == ScopeManagementPerspectiveEnum.AllHorizontalLanguages)) {
                            result = "administration.12000368";
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Handles a paging style change by binding all list and search arguments into the model
        /// before running the action. The same argument set is used by ResultListGoToPage, so a
        /// link built by GetIndexHyperLink can be replayed here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(Nullable<ScopeManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<HorizontalLanguageSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string code) {
            // Each argument is kept in a field because the bind callback takes no parameters and
            // may run later, inside InitializeModel.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleName = name;
            this._changePagingStyleCode = code;
            // With model storage enabled, the model is assumed to exist already. The arguments are
            // applied to it directly and the context URL is refreshed to match.
            if (this.ModelStorageEnabled) {
                this.ProcessChangePagingStyleBoundArguments();
                // <custom-update-context-url display="false"/>
                this.UpdateCurrentContextUrl();
                // </custom>
            }
            // Without storage and without a model, a new model is built and the callback binds the
            // stored arguments into it. The page name is then set from the screen label, with
            // "Scope Management" passed to the lookup.
            if (!this.ModelStorageEnabled && this.Model == null) {
                if ((this._currentPerspective == null)) {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false, this.ProcessChangePagingStyleBoundArguments);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Scope Management"));
            }
            // Starts as an empty result, so an AJAX request that fails the credit or meta-action
            // check gets no view, only the added message.
            ActionResult viewResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ScopeManagement.ChangePagingStyle")) {
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle")) {
                    viewResult = this.ChangePagingStyleInternal();
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // Credits the view action only when the internal handler reports success.
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ScopeManagement.ChangePagingStyle"), "ScopeManagement", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // A non-AJAX request that failed the check re-renders the current view with
                    // its model, so the user sees the message on the same page.
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        viewResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    viewResult = this.View(this.ViewName, this.Model);
                }
            }
            return viewResult;
        }

        
        /// <summary>
        /// This overload supplies the Default perspective and null for every other argument.
        /// Binding then sets every listed model value to null.
        /// </summary>
        public ActionResult ChangePagingStyle() {
            return this.ChangePagingStyle(ScopeManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
        }

        
        /// <summary>
        /// Copies every stored argument into its model wrapper without null checks. A null argument
        /// overwrites the existing value, and a null Model causes a NullReferenceException, so the
        /// model must exist before this runs.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments() {
            // <custom-change-paging-style-bound-arguments auto-generated="true">
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
            this.Model.SearchCriteria.Value.Code.Value = this._changePagingStyleCode;
            // </custom>
        }

        /// <summary>
        /// Moves the result list to another page. It follows the same flow as ChangePagingStyle but
        /// uses its own argument fields and credit and meta-action names.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(Nullable<ScopeManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<HorizontalLanguageSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string code) {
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
            this._resultListGoToPageCode = code;
            if (this.ModelStorageEnabled) {
                this.ProcessResultListGoToPageBoundArguments();
                // <custom-update-context-url display="false"/>
                this.UpdateCurrentContextUrl();
                // </custom>
            }
            if (!this.ModelStorageEnabled && this.Model == null) {
                if ((this._currentPerspective == null)) {
                    this._currentPerspective = perspective;
                }
                // Differs from ChangePagingStyle in that AvoidCallingInitTransaction is set before
                // the model is built on this path.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, this.ProcessResultListGoToPageBoundArguments);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Scope Management"));
            }
            ActionResult viewResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ScopeManagement.ResultListGoToPage")) {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
                    viewResult = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ScopeManagement.ResultListGoToPage"), "ScopeManagement", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        viewResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    viewResult = this.View(this.ViewName, this.Model);
                }
            }
            return viewResult;
        }

        
        /// <summary>
        /// Calls the full overload with the Default perspective and null for every other argument,
        /// so all bound model values end up null.
        /// </summary>
        public ActionResult ResultListGoToPage() {
            return this.ResultListGoToPage(ScopeManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
        }

        
        /// <summary>
        /// Writes the go-to-page fields into the same model wrappers that
        /// ProcessChangePagingStyleBoundArguments uses, with the same rule that nulls overwrite
        /// existing values and the model must already exist.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() {
            // <custom-result-list-go-to-page-bound-arguments auto-generated="true">
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
            this.Model.SearchCriteria.Value.Code.Value = this._resultListGoToPageCode;
            // </custom>
        }
    }
}
