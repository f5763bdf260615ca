/*
 * Handles the request-binding side of the ad campaign bulk-action controller for its Deactivate
 * and Delete actions. Delete takes the search and paging state as optional query arguments, stores
 * them in per-action fields, builds the model, and hands those fields to
 * ProcessDeleteBoundArguments while doing so. ProcessDeactivateBoundArguments copies the
 * Deactivate action's fields into the model in the same way. GetDeactivateHyperLink goes the other
 * way, turning the model's current search state back into a query string for the Deactivate
 * action. Delete then runs DeleteInternal only after a credit check and a before-action meta
 * action, followed by an after-action meta action.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using System;
    using System.Text;
    using System.Web.UI.WebControls;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Dynamic;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Receiver.Services.Contracts.Receiver;
    using AlneDex.Services.Community.Contracts.Advertising;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
    
    
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel> {
        
        /// <summary>
        /// Copies the values bound for the Deactivate action into the model's wrappers, overwriting
        /// whatever each held. It reads SearchCriteria.Value without a HasValue check, so it
        /// expects the search criteria object to exist already. A null field is copied as null,
        /// which clears that model value rather than keeping the old one.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments() {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._deactivateAllWords2Search;
            this.Model.PageNumber.Value = this._deactivatePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._deactivateStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._deactivateEndIdx;
            this.Model.CurrentPagingStyle.Value = this._deactivateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._deactivateDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._deactivateOrderParam;
            this.Model.SearchExecuted.Value = this._deactivateSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._deactivateName;
            this.Model.SearchCriteria.Value.OwnerName.Value = this._deactivateOwnerName;
            this.Model.SearchCriteria.Value.Target.Value = this._deactivateTarget;
            this.Model.SearchCriteria.Value.StartDateFrom.Value = this._deactivateStartDateFrom;
            this.Model.SearchCriteria.Value.StartDateTo.Value = this._deactivateStartDateTo;
            this.Model.SearchCriteria.Value.EndDateFrom.Value = this._deactivateEndDateFrom;
            this.Model.SearchCriteria.Value.EndDateTo.Value = this._deactivateEndDateTo;
            this.Model.SearchCriteria.Value.State.Value = this._deactivateState;
        }
        
        /// <summary>
        /// Builds a relative Deactivate URL that carries the current search state. It starts with
        /// the Perspective argument and then adds one name=value pair for each wrapper that has a
        /// value. Criteria members are skipped entirely when SearchCriteria itself has no value.
        /// For example, with only PageNumber set, the result is the path, then the Perspective pair
        /// after '?', then the PageNumber pair after '&amp;'.
        /// </summary>
        protected virtual string GetDeactivateHyperLink() {
            StringBuilder hyperLink;
            hyperLink = new StringBuilder();
            hyperLink.Append("Advertising/AdCampaignManagementBulkAction/Deactivate");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // hasQueryParam starts false and is set back to false after every pair, so each
            // separator is always '&'. That still gives a well-formed query because the
            // Perspective pair has already opened it with '?'.
            bool hasQueryParam = false;
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                // Only the free-text string members (AllWords2Search, Name, OwnerName) are
                // URL-encoded. The other values, including the dates, are formatted straight into
                // the string.
                hyperLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.AllWords2Search.Value));
                hasQueryParam = false;
            }
            if (this.Model.PageNumber.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                hasQueryParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                hasQueryParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                hasQueryParam = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                hasQueryParam = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                hasQueryParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                hasQueryParam = false;
            }
            if (this.Model.SearchExecuted.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                hasQueryParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("Name={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.Name.Value));
                hasQueryParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OwnerName.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("OwnerName={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.OwnerName.Value));
                hasQueryParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Target.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("Target={0}", this.Model.SearchCriteria.Value.Target);
                hasQueryParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartDateFrom.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("StartDateFrom={0}", this.Model.SearchCriteria.Value.StartDateFrom);
                hasQueryParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartDateTo.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("StartDateTo={0}", this.Model.SearchCriteria.Value.StartDateTo);
                hasQueryParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndDateFrom.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("EndDateFrom={0}", this.Model.SearchCriteria.Value.EndDateFrom);
                hasQueryParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndDateTo.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("EndDateTo={0}", this.Model.SearchCriteria.Value.EndDateTo);
                hasQueryParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue) {
                hyperLink.Append((hasQueryParam ? '?' : '&'));
                hyperLink.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                hasQueryParam = false;
            }
            // Perspective is always appended, so the result always has a query string even when no
            // other value is set.
            return hyperLink.ToString();
        }
        
        /// <summary>
        /// Handles GET Delete requests. Every query argument is optional and is first stored in a
        /// _delete* field, so either of the two model-creation paths below can apply them later.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(AdCampaignManagementBulkActionPerspectiveEnum? perspective, AdCampaignManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdCampaignIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string ownerName, AdCampaignTargetTypeDataContract? target, string startDateFrom, string startDateTo, string endDateFrom, string endDateTo, BaseStateDataContract? state) {
            this._currentPerspective = perspective;
            this._deleteAllWords2Search = allWords2Search;
            this._deletePageNumber = pageNumber;
            this._deleteStartIdx = startIdx;
            this._deleteEndIdx = endIdx;
            this._deleteCurrentPagingStyle = currentPagingStyle;
            this._deleteDisplayAdvancedParams = displayAdvancedParams;
            this._deleteOrderParam = orderParam;
            this._deleteSearchExecuted = searchExecuted;
            this._deleteName = name;
            this._deleteOwnerName = ownerName;
            this._deleteTarget = target;
            // The four date bounds arrive as strings and are parsed with DateTime.TryParse using
            // the current culture. A null, empty or unparseable value such as "abc" leaves the
            // field null instead of failing the request.
            DateTime tempAdCampaignIndexedSearchStartDateFrom;
            if (DateTime.TryParse(startDateFrom, out tempAdCampaignIndexedSearchStartDateFrom)) {
                this._deleteStartDateFrom = tempAdCampaignIndexedSearchStartDateFrom;
            }
            else {
                this._deleteStartDateFrom = ((DateTime?)(null));
            }
            DateTime tempAdCampaignIndexedSearchStartDateTo;
            if (DateTime.TryParse(startDateTo, out tempAdCampaignIndexedSearchStartDateTo)) {
                this._deleteStartDateTo = tempAdCampaignIndexedSearchStartDateTo;
            }
            else {
                this._deleteStartDateTo = ((DateTime?)(null));
            }
            DateTime tempAdCampaignIndexedSearchEndDateFrom;
            if (DateTime.TryParse(endDateFrom, out tempAdCampaignIndexedSearchEndDateFrom)) {
                this._deleteEndDateFrom = tempAdCampaignIndexedSearchEndDateFrom;
            }
            else {
                this._deleteEndDateFrom = ((DateTime?)(null));
            }
            DateTime tempAdCampaignIndexedSearchEndDateTo;
            if (DateTime.TryParse(endDateTo, out tempAdCampaignIndexedSearchEndDateTo)) {
                this._deleteEndDateTo = tempAdCampaignIndexedSearchEndDateTo;
            }
            else {
                this._deleteEndDateTo = ((DateTime?)(null));
            }
            this._deleteState = state;
            // With model storage enabled, a new model is always assigned here, so the second block
            // below is skipped. The bound arguments are applied after the instantiation hooks and
            // attribute setup, but before SetModelDefaultValues runs and before the context URL is
            // updated.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // On this path a missing perspective falls back to Default. The
                // path below falls back to Delete instead, so the two paths can produce different
                // perspectives for the same request.
                this.Model = new AdCampaignManagementBulkActionModel(AdCampaignManagementBulkActionInitActionEnum.Delete, ((Nullable<AdCampaignManagementBulkActionPerspectiveEnum>)((AdCampaignManagementBulkActionPerspectiveEnum?)(this._currentPerspective ?? AdCampaignManagementBulkActionPerspectiveEnum.Default))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessDeleteBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // This path runs only when storage is off and no model exists yet. It always sets the
            // init action to Delete, whatever currentInitAction was passed. It also gives
            // ProcessDeleteBoundArguments to InitializeModel as a callback instead of calling it
            // directly.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((this._currentPerspective.HasValue == false)) {
                    this._currentPerspective = AdCampaignManagementBulkActionPerspectiveEnum.Delete;
                }
                this._currentInitAction = AdCampaignManagementBulkActionInitActionEnum.Delete;
                this.InitializeModel(true, () => this.ProcessDeleteBoundArguments(), null, null);
                // Only this path sets CurrentPageName, taking it from the screen label lookup for
                // ScreenCode.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "AdCampaign Bulk Action"));
            }
            ActionResult __result;
            // DeleteInternal runs only when two gates pass: the caller must hold credits for this
            // action key, and the before-action meta action must succeed. The after-action meta
            // action runs whenever DeleteInternal ran. CreditViewAction is called only when
            // IsActionSuccesful reports success, with a key built from ScreenCode.
            if (this.HasCreditsToPerformAction("AdCampaignManagementBulkAction.Delete")) {
                if (this.ExecuteBeforeActionMetaAction("Delete")) {
                    __result = this.DeleteInternal();
                    this.ExecuteAfterActionMetaAction("Delete");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AdCampaignManagementBulkAction.Delete"), "AdCampaignManagementBulkAction", "Community");
                    }
                }
                else {
                    // When the before-action meta action refuses, a message is added and
                    // DeleteInternal is not called. Normal requests get the current view
                    // re-rendered with the model, while Ajax requests get an empty result.
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        __result = this.View(this.ViewName, this.Model);
                    }
                    else {
                        __result = new EmptyResult();
                    }
                }
            }
            else {
                // This branch uses the same fallback as a refused before-action meta action, but
                // with the insufficient-credits message. Neither meta action runs on this path.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    __result = this.View(this.ViewName, this.Model);
                }
                else {
                    __result = new EmptyResult();
                }
            }
            return __result;
        }
    }
}
