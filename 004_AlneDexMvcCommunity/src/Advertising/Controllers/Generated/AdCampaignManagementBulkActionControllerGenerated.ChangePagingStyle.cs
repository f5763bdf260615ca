/*
 * Implements three search-screen actions on a partial controller: ChangePagingStyle,
 * ResultListGoToPage and ResetSearchAjax. The first two copy every request argument into
 * per-action fields, turning the four date strings into nullable dates. They then push those
 * fields into the model's search criteria through a matching Process…BoundArguments method, either
 * at once when model storage is enabled or as a callback handed to InitializeModel when no model
 * exists yet. All three then follow the same gate order: credit check, before-action meta action,
 * the …Internal worker, after-action meta action and, on success, crediting the view.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    using AlneDex.Mvc.Community.Advertising.Models;
    using AlneDex.Services.Community.Contracts.Advertising;
    using System;
    using System.Web;
    using System.ServiceModel;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Web.SessionState;
    using Microsoft.CSharp;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.DataTransferObjects;
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.DataAccess;
    using Fenlalio.CommonLibrary.DataModel;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MetaModels.MetaModel;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Infrastructure;
    using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;
    using Fenlalio.Translator.Mvc.Client;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Client;
    using AlneDex.Community.Common;
    using AlneDex.CommonBusiness.Services.Contracts;
    using System.Linq.Dynamic;
    
    
    /// <summary>
    ///Controller class for responding ("AdCampaignManagementBulkAction") view page requests
    ///</summary>
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel> {

        /// <summary>
        ///Responds to a certain 'ChangePagingStyle' Action.
        ///</summary>
        /// <returns>The result of the action handling.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string ownerName, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract> target, string startDateFrom, string startDateTo, string endDateFrom, string endDateTo, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state) {
            // The perspective is stored before anything else so that model initialisation and the
            // later steps see the value sent with this request.
            this._currentPerspective = perspective;
            // Arguments are parked in fields rather than written to the model here, because the
            // model may not exist yet; ProcessChangePagingStyleBoundArguments reads these fields
            // whenever it is invoked.
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleName = name;
            this._changePagingStyleOwnerName = ownerName;
            this._changePagingStyleTarget = target;
            // Dates arrive as raw strings and are parsed with DateTime.TryParse under the current
            // culture. A null, empty or unparseable value such as "abc" yields a null criterion
            // instead of an error, so a bad date silently clears that filter.
            System.DateTime parsedChangePagingStyleStartDateFrom;
            if (System.DateTime.TryParse(startDateFrom, out parsedChangePagingStyleStartDateFrom)) { this._changePagingStyleStartDateFrom = parsedChangePagingStyleStartDateFrom; } else { this._changePagingStyleStartDateFrom = new System.Nullable<System.DateTime>(); }
            System.DateTime parsedChangePagingStyleStartDateTo;
            if (System.DateTime.TryParse(startDateTo, out parsedChangePagingStyleStartDateTo)) { this._changePagingStyleStartDateTo = parsedChangePagingStyleStartDateTo; } else { this._changePagingStyleStartDateTo = new System.Nullable<System.DateTime>(); }
            System.DateTime parsedChangePagingStyleEndDateFrom;
            if (System.DateTime.TryParse(endDateFrom, out parsedChangePagingStyleEndDateFrom)) { this._changePagingStyleEndDateFrom = parsedChangePagingStyleEndDateFrom; } else { this._changePagingStyleEndDateFrom = new System.Nullable<System.DateTime>(); }
            System.DateTime parsedChangePagingStyleEndDateTo;
            if (System.DateTime.TryParse(endDateTo, out parsedChangePagingStyleEndDateTo)) { this._changePagingStyleEndDateTo = parsedChangePagingStyleEndDateTo; } else { this._changePagingStyleEndDateTo = new System.Nullable<System.DateTime>(); }
            this._changePagingStyleState = state;
            // With model storage enabled, the arguments are written straight into the model. The
            // current context URL is then refreshed so it reflects the new paging and search
            // state.
            if (this.ModelStorageEnabled) {
                this.ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Without model storage, a model is built only when none is present. An existing model
            // is left as it is and receives none of this request's arguments on this path.
            if ((this.ModelStorageEnabled == false)) {
                if ((this.Model == null)) {
                    if ((this._currentPerspective.HasValue == false)) {
                        this._currentPerspective = perspective;
                    }
                    // The init action is recorded only when a fresh model is about to be built, so
                    // InitializeModel can take it into account.
                    this._currentInitAction = currentInitAction;
                    // The bound-argument method is passed as a callback so InitializeModel can
                    // apply this request's search and paging values to the model it creates.
                    this.InitializeModel(false, new System.Action(this.ProcessChangePagingStyleBoundArguments));
                    // The page name can only be set after InitializeModel, because that call is
                    // what makes Model available.
                    this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdCampaign Bulk Action"));
                }
            }
            // EmptyResult is the default and is what an AJAX caller receives when either gate
            // below fails.
            ActionResult result = new EmptyResult();
            // The credit check uses a key made of the controller name and the action name, for
            // example "AdCampaignManagementBulkAction.ChangePagingStyle".
            if (this.HasCreditsToPerformAction("AdCampaignManagementBulkAction.ChangePagingStyle")) {
                // The before-action meta action can veto the request; the worker method runs only
                // when it returns true.
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle")) {
                    result = this.ChangePagingStyleInternal();
                    // The after-action meta action runs whenever the worker has run, whether or
                    // not the action succeeded. Crediting below happens only when
                    // IsActionSuccesful reports success.
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful()) {
                        // The credit key here is prefixed with ScreenCode. For a screen code S it
                        // becomes "S.AdCampaignManagementBulkAction.ChangePagingStyle", unlike the
                        // unprefixed key used for the check above.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + (".AdCampaignManagementBulkAction.ChangePagingStyle")), "AdCampaignManagementBulkAction", "Community");
                    }
                }
                else {
                    // A vetoed request records a failure message. Only a full-page request gets
                    // the view re-rendered, with elements initialised first so the page can draw.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Lacking credits follows the same pattern: add a message, then re-render the view
                // only for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            // The result is the worker's result, the re-rendered view, or the empty result.
            return result;
        }

        /// <summary>
        /// Copies every stored argument into the model, including nulls, so any parameter missing
        /// from the request clears the matching criterion or paging value. It assumes Model and
        /// Model.SearchCriteria.Value are set. It is virtual so a derived controller can change how
        /// arguments are bound.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments() {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            // Page number and paging style live on the model itself, while start and end indexes
            // belong to the search criteria.
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
            this.Model.SearchCriteria.Value.OwnerName.Value = this._changePagingStyleOwnerName;
            this.Model.SearchCriteria.Value.Target.Value = this._changePagingStyleTarget;
            this.Model.SearchCriteria.Value.StartDateFrom.Value = this._changePagingStyleStartDateFrom;
            this.Model.SearchCriteria.Value.StartDateTo.Value = this._changePagingStyleStartDateTo;
            this.Model.SearchCriteria.Value.EndDateFrom.Value = this._changePagingStyleEndDateFrom;
            this.Model.SearchCriteria.Value.EndDateTo.Value = this._changePagingStyleEndDateTo;
            this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
        }
        
        /// <summary>
        ///Responds to a certain 'ResultListGoToPage' Action.
        ///</summary>
        /// <returns>The result of the action handling.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdCampaignIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string ownerName, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract> target, string startDateFrom, string startDateTo, string endDateFrom, string endDateTo, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state) {
            // Same binding pattern as ChangePagingStyle, but with its own set of fields. The
            // Process method for this action reads only the values captured by this action.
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
            this._resultListGoToPageOwnerName = ownerName;
            this._resultListGoToPageTarget = target;
            // Each date filter is parsed independently, so one bad string clears only its own
            // filter and leaves the other three intact.
            System.DateTime parsedResultListGoToPageStartDateFrom;
            if (System.DateTime.TryParse(startDateFrom, out parsedResultListGoToPageStartDateFrom)) { this._resultListGoToPageStartDateFrom = parsedResultListGoToPageStartDateFrom; } else { this._resultListGoToPageStartDateFrom = new System.Nullable<System.DateTime>(); }
            System.DateTime parsedResultListGoToPageStartDateTo;
            if (System.DateTime.TryParse(startDateTo, out parsedResultListGoToPageStartDateTo)) { this._resultListGoToPageStartDateTo = parsedResultListGoToPageStartDateTo; } else { this._resultListGoToPageStartDateTo = new System.Nullable<System.DateTime>(); }
            System.DateTime parsedResultListGoToPageEndDateFrom;
            if (System.DateTime.TryParse(endDateFrom, out parsedResultListGoToPageEndDateFrom)) { this._resultListGoToPageEndDateFrom = parsedResultListGoToPageEndDateFrom; } else { this._resultListGoToPageEndDateFrom = new System.Nullable<System.DateTime>(); }
            System.DateTime parsedResultListGoToPageEndDateTo;
            if (System.DateTime.TryParse(endDateTo, out parsedResultListGoToPageEndDateTo)) { this._resultListGoToPageEndDateTo = parsedResultListGoToPageEndDateTo; } else { this._resultListGoToPageEndDateTo = new System.Nullable<System.DateTime>(); }
            this._resultListGoToPageState = state;
            // With model storage enabled, values are applied immediately and the context URL is
            // updated, as in ChangePagingStyle.
            if (this.ModelStorageEnabled) {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((this.ModelStorageEnabled == false)) {
                if ((this.Model == null)) {
                    if ((this._currentPerspective.HasValue == false)) {
                        this._currentPerspective = perspective;
                    }
                    this._currentInitAction = currentInitAction;
                    // Unlike ChangePagingStyle, this action sets AvoidCallingInitTransaction
                    // before building a fresh model. The flag is set only on this path, when no
                    // model exists.
                    this.AvoidCallingInitTransaction = true;
                    // This action's own bound-argument method is passed as the callback, so a new
                    // model receives the page-navigation values from this request.
                    this.InitializeModel(false, new System.Action(this.ProcessResultListGoToPageBoundArguments));
                    this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdCampaign Bulk Action"));
                }
            }
            ActionResult result = new EmptyResult();
            // The credit key names ResultListGoToPage, so this action is checked and credited
            // separately from the others.
            if (this.HasCreditsToPerformAction("AdCampaignManagementBulkAction.ResultListGoToPage")) {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
                    // ResultListGoToPageInternal runs only after both the credit gate and the
                    // before-action gate pass.
                    result = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful()) {
                        // The success credit again uses the ScreenCode-prefixed key for this
                        // action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + (".AdCampaignManagementBulkAction.ResultListGoToPage")), "AdCampaignManagementBulkAction", "Community");
                    }
                }
                else {
                    // The failure message is tied to this action's name; the view is re-rendered
                    // only for full-page requests.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Insufficient credits give a message and, for non-AJAX requests, the re-rendered
                // view; AJAX requests get an empty result.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            // The result is whichever of the worker result, view or empty result the gates
            // produced.
            return result;
        }

        /// <summary>
        /// Writes the ResultListGoToPage fields into the model; as with the other binder, unset
        /// arguments overwrite existing values with null.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments() {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
            this.Model.SearchCriteria.Value.OwnerName.Value = this._resultListGoToPageOwnerName;
            this.Model.SearchCriteria.Value.Target.Value = this._resultListGoToPageTarget;
            this.Model.SearchCriteria.Value.StartDateFrom.Value = this._resultListGoToPageStartDateFrom;
            this.Model.SearchCriteria.Value.StartDateTo.Value = this._resultListGoToPageStartDateTo;
            this.Model.SearchCriteria.Value.EndDateFrom.Value = this._resultListGoToPageEndDateFrom;
            this.Model.SearchCriteria.Value.EndDateTo.Value = this._resultListGoToPageEndDateTo;
            this.Model.SearchCriteria.Value.State.Value = this._resultListGoToPageState;
        }

        /// <summary>
        ///Responds to a certain 'ResetSearchAjax' Action.
        ///</summary>
        /// <returns>The result of the action handling.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionInitActionEnum> currentInitAction) {
            // Only perspective and init action are accepted, so there are no bound arguments. When
            // model storage is enabled, nothing is written to the model and the context URL is not
            // updated here.
            this._currentPerspective = perspective;
            if ((this.ModelStorageEnabled == false)) {
                if ((this.Model == null)) {
                    if ((this._currentPerspective.HasValue == false)) {
                        this._currentPerspective = perspective;
                    }
                    this._currentInitAction = currentInitAction;
                    // A null callback means a freshly built model receives no request values
                    // beyond perspective and init action.
                    this.InitializeModel(false, null);
                    this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdCampaign Bulk Action"));
                }
            }
            ActionResult result = new EmptyResult();
            // The reset action has its own credit key and passes through the same two gates as the
            // other actions.
            if (this.HasCreditsToPerformAction("AdCampaignManagementBulkAction.ResetSearchAjax")) {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
                    // ResetSearchAjaxInternal produces the result; for non-AJAX failures the full
                    // view is returned instead.
                    result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + (".AdCampaignManagementBulkAction.ResetSearchAjax")), "AdCampaignManagementBulkAction", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if ((this.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Insufficient credits add a message, and only full-page requests get the
                // re-rendered view.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            // For an AJAX call that fails either gate, this returns the initial EmptyResult.
            return result;
        }
    }
}
