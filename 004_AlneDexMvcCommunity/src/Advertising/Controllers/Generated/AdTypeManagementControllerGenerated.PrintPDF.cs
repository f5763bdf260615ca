/*
 * Serves the advertising type management screen: a list page with search and paging (Index), a
 * PrintPDF action that posts form data, and a ChangePagingStyle action that can be called by GET
 * or POST. Each public action follows the same pipeline: it copies the bound arguments into
 * per-action fields, builds or reuses the model depending on ModelStorageEnabled, checks credits
 * and runs the before-action hook. It then calls the matching virtual *Internal method, runs the
 * after-action hook, and records a credit view when the action succeeded. The same partial class
 * also supplies the current-page URL and the page and package identifiers for each perspective.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Script.Serialization;
    using System;
    using System.Linq;
    using System.Web.Mvc.Ajax;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.Common.Managers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.ReferenceData.Mvc.Models;
    
    
    
    public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementModel> {
        
        #region Parameterless actions
        
        /// <summary>
        /// Form posts go through this action; unlike Index and ChangePagingStyle, it takes no
        /// search or paging arguments and never builds a new model when model storage is enabled.
        /// </summary>
        public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData) {
            /* Instatiate a controller instance */
            if (this.ModelStorageEnabled == false &&
                this.Model == null) {
                // A model is created here only when nothing is stored and none exists yet; the
                // false argument differs from the true that Index passes for its first load.
                this.InitializeModel(false);
            }
            // Posted form values are pushed into the model's value nodes before any credit check,
            // so the re-rendered view on a failed check still shows what the user entered.
            this.UpdateValueNodes(frmData);
            // This private method has an empty body, so the call has no effect.
            this.MainFormUpdateReferenceDataVersionNorm();
            // The result starts as an empty result, and an Ajax request that fails either check
            // below returns it unchanged.
            System.Web.Mvc.ActionResult _result = new System.Web.Mvc.EmptyResult();
            // The credit key is the controller name plus the action name, without the screen code
            // that is added when the view is credited below.
            if (this.HasCreditsToPerformAction("AdTypeManagement.PrintPDF")) {
                // When the before-action hook returns false, the internal action and the
                // after-action hook are both skipped.
                if (this.ExecuteBeforeActionMetaAction("PrintPDF")) {
                    _result = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    // The view is credited only after the after-action hook has run and the action
                    // reports success, so a failed action is not counted.
                    if (this.IsActionSuccesful()) {
                        // The key is built as ScreenCode + ".AdTypeManagement.PrintPDF"; for a
                        // screen code "X" it becomes "X.AdTypeManagement.PrintPDF".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ScreenCode + ".AdTypeManagement.PrintPDF", "AdTypeManagement", "Community");
                    }
                }
                else {
                    // A failure message is added to the model so that the re-rendered view can
                    // show it; Ajax callers get the message but only an empty result.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    // Only a full page request gets the view back; elements are initialized first
                    // so that the view has every model node it renders.
                    if ((this.Request.IsAjaxRequest() == false)) {
                        ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).InitializeElements();
                        _result = base.View(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            }
            else {
                // With too few credits, the before-action hook, the action and its credit view are
                // all skipped.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).InitializeElements();
                    _result = base.View(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            return _result;
        }
        
        /// <summary>
        /// The default implementation initializes any model nodes not yet built and renders the
        /// screen's standard view with the current model; because it is virtual, a derived
        /// controller can return another result for PrintPDF.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData) {
            /* Initialize all model nodes if not already done */
            ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).InitializeElements();
            return base.View(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ViewName, this.Model);
        }
        
        /// <summary>
        /// The body is empty here, and because the method is public and virtual, a derived
        /// controller can fill the model from posted form data.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// Builds a model whose InitAction is Index, which is what makes GetHyperLink produce the
        /// Index URL, using whatever perspective the current action stored in _currentPerspective.
        /// </summary>
        protected override AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementModel CreateModel() {
            return new AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementModel(AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementInitActionEnum.Index, this._currentPerspective);
        }
        #endregion
        #region Actions whose body is on a single view (named "Index")
        /// <summary>
        /// Only GET requests reach this action, and every argument is optional, so a bare URL lands
        /// on the default list.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(global::AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, global::AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, global::AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract? format, bool? displayTextOnly) {
            // The arguments are kept in fields rather than applied at once because the model may
            // not exist yet; ProcessIndexBoundArguments copies them in once it does.
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexName = name;
            this._indexFormat = format;
            this._indexDisplayTextOnly = displayTextOnly;
            // With model storage enabled, every Index request replaces the model with a fresh one
            // and reapplies all arguments; the order is hooks around construction, attributes,
            // bound arguments, defaults, then the context URL.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // A missing perspective is replaced by the enum value with integer 1; for example
                // perspective=null gives (AdTypeManagementPerspectiveEnum)1, while a supplied
                // value keeps its own integer.
                this.Model = new global::AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementModel(global::AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementInitActionEnum.Index, ((global::AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum)(((_currentPerspective.HasValue) ? ((int)(_currentPerspective)) : (1)))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // This branch runs only when storage is disabled and no model exists; if a model
            // already exists while storage is disabled, neither branch runs and the new arguments
            // are not applied to it.
            if ((this.ModelStorageEnabled == false
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    // In this branch a missing perspective defaults to LastModified, not to the
                    // value 1 used in the storage branch above.
                    this._currentPerspective = global::AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.LastModified;
                }
                // ProcessIndexBoundArguments is passed as a callback so that the bound arguments
                // are applied as part of model initialization; the page name below is set only on
                // this path, not in the storage branch.
                this.InitializeModel(true, this.ProcessIndexBoundArguments);
                ((AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementModel)(this.Model)).CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).GetScreenLabelSentenceValue(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ScreenCode, "Type Management"));
            }
            System.Web.Mvc.ActionResult _result = new System.Web.Mvc.EmptyResult();
            // The credit check, hook and fallback steps match PrintPDF; only the action name in
            // the keys changes.
            if (this.HasCreditsToPerformAction("AdTypeManagement.Index")) {
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    _result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful()) {
                        // For a screen code "X", the credited key is "X.AdTypeManagement.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ScreenCode + ".AdTypeManagement.Index", "AdTypeManagement", "Community");
                    }
                }
                else {
                    // On an Ajax request the failure message is recorded, but the caller still
                    // gets the empty result.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).InitializeElements();
                        _result = base.View(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).InitializeElements();
                    _result = base.View(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            return _result;
        }
        
        /// <summary>
        /// The parameterless overload calls the full Index with the LastModified perspective and
        /// every other argument null.
        /// </summary>
        public System.Web.Mvc.ActionResult Index() {
            return this.Index(AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.LastModified, ((string)(null)), ((System.Nullable<int>)(null)), ((System.Nullable<long>)(null)), ((System.Nullable<long>)(null)), ((System.Nullable<int>)(null)), ((System.Nullable<bool>)(null)), ((global::AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract?)(null)), ((System.Nullable<bool>)(null)), ((string)(null)), ((global::AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract?)(null)), ((System.Nullable<bool>)(null)));
        }

        /// <summary>
        /// Each stored Index argument is copied onto the model, including nulls, so an omitted
        /// argument clears any earlier value on the model.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
            // The perspective is taken from _givenPerspective, not from the _currentPerspective
            // that Index sets, and it is copied only when that field has a value.
            if ((_givenPerspective.HasValue == true)) {
                this.Model.CurrentPerspective = _givenPerspective.Value;
            }
            // SearchCriteria.Value is dereferenced directly here, so the search criteria must
            // already exist by the time this runs.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            this.Model.PageNumber.Value = _indexPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            this.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            this.Model.SearchExecuted.Value = _indexSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _indexName;
            this.Model.SearchCriteria.Value.Format.Value = _indexFormat;
            this.Model.SearchCriteria.Value.DisplayTextOnly.Value = _indexDisplayTextOnly;
        }
        /// <summary>
        /// Get the URL for Index action
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            // The URL is relative and is rebuilt from the model, not from the request, so it
            // reflects any defaults the model applied.
            System.Text.StringBuilder _url = new System.Text.StringBuilder();
            _url.Append("Advertising/AdTypeManagement/Index");
            // Perspective is always written first and opens the query with '?'; as an enum it is
            // written by name, so a model with no other values gives
            // "Advertising/AdTypeManagement/Index?Perspective=LastModified".
            _url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // The flag is never set to true in this method, so every later parameter is joined
            // with '&' after the Perspective parameter.
            bool _firstParamWAppended = false;
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)) {
                _url.Append(((_firstParamWAppended == true) ? ('?') : ('&')));
                // Values are URL-encoded, so search words containing '&' or '=' reach the query
                // string as one value.
                _url.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                _firstParamWAppended = false;
            }
            // Each optional parameter is appended only when its value node has a value, so null
            // arguments leave no empty key in the URL.
            if ((this.Model.PageNumber.HasValue)) {
                _url.Append(((_firstParamWAppended == true) ? ('?') : ('&')));
                // Unlike AllWords2Search and Name, this value is written without URL escaping, as
                // are the other non-text parameters below.
                _url.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                _firstParamWAppended = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)) {
                _url.Append(((_firstParamWAppended == true) ? ('?') : ('&')));
                _url.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                _firstParamWAppended = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)) {
                _url.Append(((_firstParamWAppended == true) ? ('?') : ('&')));
                _url.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                _firstParamWAppended = false;
            }
            if ((this.Model.CurrentPagingStyle.HasValue)) {
                _url.Append(((_firstParamWAppended == true) ? ('?') : ('&')));
                _url.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                _firstParamWAppended = false;
            }
            if ((this.Model.DisplayAdvancedParams.HasValue)) {
                _url.Append(((_firstParamWAppended == true) ? ('?') : ('&')));
                _url.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                _firstParamWAppended = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)) {
                _url.Append(((_firstParamWAppended == true) ? ('?') : ('&')));
                _url.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                _firstParamWAppended = false;
            }
            if ((this.Model.SearchExecuted.HasValue)) {
                _url.Append(((_firstParamWAppended == true) ? ('?') : ('&')));
                _url.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                _firstParamWAppended = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)) {
                _url.Append(((_firstParamWAppended == true) ? ('?') : ('&')));
                // The name filter is escaped the same way as the search words, because it is free
                // text.
                _url.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                _firstParamWAppended = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Format.HasValue)) {
                _url.Append(((_firstParamWAppended == true) ? ('?') : ('&')));
                _url.AppendFormat("Format={0}", this.Model.SearchCriteria.Value.Format);
                _firstParamWAppended = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DisplayTextOnly.HasValue)) {
                _url.Append(((_firstParamWAppended == true) ? ('?') : ('&')));
                _url.AppendFormat("DisplayTextOnly={0}", this.Model.SearchCriteria.Value.DisplayTextOnly);
                _firstParamWAppended = false;
            }
            // Parameters appear in a fixed order, the same order as the Index arguments, whatever
            // order they were supplied in.
            return _url.ToString();
        }
        
        /// <summary>
        /// Returns null when there is no model, or when the model was created for an action other
        /// than Index.
        /// </summary>
        protected override string GetHyperLink() {
            string _url = null;
            if (((this.Model != null) 
                        && (this.Model.InitAction == AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementInitActionEnum.Index))) {
                _url = this.GetIndexHyperLink();
            }
            return _url;
        }
        
        protected override bool IsMvcManagement() {
            return true;
        }
        
        /// <summary>
        /// Maps each of the five perspectives to its own page identifier; with no model it falls
        /// back to the same identifier as the Default perspective.
        /// </summary>
        protected override string GetPageId() {
            string _pageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.Default)) {
                    _pageId = "12001011";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.LastModified)) {
                    _pageId = "12001020";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.All)) {
                    _pageId = "12001039";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.Active)) {
                    _pageId = "12001048";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.Inactive)) {
                    _pageId = "12001057";
                }
            }
            else {
                // The null-model fallback applies only here; a model whose perspective matches
                // none of the five cases leaves the page id null.
                _pageId = "12001011";
            }
            return _pageId;
        }
        
        /// <summary>
        /// Uses the same perspective-to-identifier mapping as GetPageId, each id prefixed with
        /// "advertising.".
        /// </summary>
        protected override string GetPackageId() {
            string _packageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.Default)) {
                    _packageId = "advertising.12001011";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.LastModified)) {
                    _packageId = "advertising.12001020";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.All)) {
                    _packageId = "advertising.12001039";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.Active)) {
                    _packageId = "advertising.12001048";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.Inactive)) {
                    _packageId = "advertising.12001057";
                }
            }
            // There is no null-model fallback here, so a missing model or an unmatched perspective
            // returns null.
            return _packageId;
        }        
        #endregion
        #region fsAjax actions
        /// <summary>
        /// This action accepts both GET and POST and takes the same arguments as Index, stored in
        /// its own set of fields.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ChangePagingStyle(global::AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, global::AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, global::AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract? format, bool? displayTextOnly) {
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
            this._changePagingStyleFormat = format;
            this._changePagingStyleDisplayTextOnly = displayTextOnly;
            // With storage enabled, the stored model is not rebuilt; the new arguments are applied
            // to it and the context URL is refreshed.
            if (this.ModelStorageEnabled) {
                this.ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // As in Index, a model that already exists while storage is disabled receives none of
            // the new arguments.
            if ((this.ModelStorageEnabled == false
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = perspective;
                }
                // The model is initialized with false, unlike Index's true, and
                // ProcessChangePagingStyleBoundArguments is passed as the callback that applies
                // the stored arguments.
                this.InitializeModel(false, this.ProcessChangePagingStyleBoundArguments);
                ((AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementModel)(this.Model)).CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).GetScreenLabelSentenceValue(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ScreenCode, "Type Management"));
            }
            System.Web.Mvc.ActionResult _result = new System.Web.Mvc.EmptyResult();
            // The credit, hook and fallback steps are the same as in Index, with ChangePagingStyle
            // in the keys.
            if (this.HasCreditsToPerformAction("AdTypeManagement.ChangePagingStyle")) {
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle")) {
                    _result = this.ChangePagingStyleInternal();
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ScreenCode + ".AdTypeManagement.ChangePagingStyle", "AdTypeManagement", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).InitializeElements();
                        _result = base.View(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                // For Ajax calls, a credit failure leaves the result empty; only a full page
                // request re-renders the view.
                if ((this.Request.IsAjaxRequest() == false)) {
                    ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).InitializeElements();
                    _result = base.View(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this)).ViewName, this.Model);
                }
            }
            return _result;
        }
        /// <summary>
        /// This overload defaults to the Default perspective, while the parameterless Index
        /// defaults to LastModified.
        /// </summary>
        public System.Web.Mvc.ActionResult ChangePagingStyle() {
            return this.ChangePagingStyle(global::AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementPerspectiveEnum.Default, ((string)(null)), ((System.Nullable<int>)(null)), ((System.Nullable<long>)(null)), ((System.Nullable<long>)(null)), ((System.Nullable<int>)(null)), ((System.Nullable<bool>)(null)), ((global::AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract?)(null)), ((System.Nullable<bool>)(null)), ((string)(null)), ((global::AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract?)(null)), ((System.Nullable<bool>)(null)));
        }
        #endregion
    }
}
