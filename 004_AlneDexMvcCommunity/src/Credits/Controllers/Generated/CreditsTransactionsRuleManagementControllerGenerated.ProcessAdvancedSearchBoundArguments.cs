/*
 * Copies advanced-search arguments into the model's search criteria, serves the paging and
 * ordering actions for the matching-results list, and builds the model from the credits service's
 * init response. When the model is built, InitModelInternal sends a request carrying the current
 * user context and, for the Index init action, the action name. It then hands the response to
 * FillModel, which copies each present part onto the model's wrappers and sets both Value and
 * OriginalValue. A paging post can rebuild a missing model without the service call by setting
 * AvoidCallingInitTransaction before InitializeModel. The filling steps dereference base.Model, so
 * a model must already exist when they run.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers.Generated {
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.ReferenceData.Models;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using AlneDex.Mvc.Community.Credits.Models.Generated;
    using AlneDex.Mvc.Community.Credits.Models;
    using AlneDex.Services.Community.Contracts.Credits;
    using AlneDex.Services.Community.Contracts.Credits.Generated;

    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleManagementModel> {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        #region public Properties
        #endregion public Properties
        
        /// <summary>
        /// Each advanced-search field is written into the Value of the matching criterion wrapper,
        /// replacing whatever that criterion held before with whatever the field holds. Requires
        /// base.Model and its SearchCriteria.Value to be non-null.
        /// </summary>
        protected virtual void ProcessAdvancedSearchBoundArguments() {
            base.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAllWords2Search;
            base.Model.SearchCriteria.Value.ExactPhrase2Search.Value = this._advancedSearchExactPhrase2Search;
            base.Model.SearchCriteria.Value.OneOrMoreWords2Search.Value = this._advancedSearchOneOrMoreWords2Search;
            base.Model.SearchCriteria.Value.WordsToExclude2Search.Value = this._advancedSearchWordsToExclude2Search;
            base.Model.SearchCriteria.Value.CreditTransactionRuleEvent.Value = this._advancedSearchCreditTransactionRuleEvent;
            base.Model.SearchCriteria.Value.CreditsType.Value = this._advancedSearchCreditsType;
            base.Model.SearchCriteria.Value.NrCreditsLower.Value = this._advancedSearchNrCreditsLower;
            base.Model.SearchCriteria.Value.NrCreditsUpper.Value = this._advancedSearchNrCreditsUpper;
            base.Model.SearchCriteria.Value.LastModifiedFrom.Value = this._advancedSearchLastModifiedFrom;
            base.Model.SearchCriteria.Value.LastModifiedTo.Value = this._advancedSearchLastModifiedTo;
            base.Model.SearchCriteria.Value.State.Value = this._advancedSearchState;
            base.Model.SearchCriteria.Value.TransactionType.Value = this._advancedSearchTransactionType;
            base.Model.SearchCriteria.Value.NoCharge.Value = this._advancedSearchNoCharge;
            base.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchOrderParam;
        }
        
        /// <summary>
        /// Paging action.
        /// </summary>
        /// <param name="startIdx">The first result to consider.</param>
        /// <param name="endIdx">The last result to block.</param>
        /// <param name="pageNumber">The number of the page to jump.</param>
        /// <returns>The result of the operation.</returns>
        [HttpPost()]
        public ActionResult MatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, CreditsTransactionsRuleManagementPerspectiveEnum? currentPerspective, CreditsTransactionsRuleManagementInitActionEnum? currentInitAction) {
            // When model storage is disabled and no model exists on this request, the model is
            // rebuilt here. The perspective is stored before InitializeModel runs, and the flag is
            // the one InitModelInternal checks to skip the service call.
            if (((this.ModelStorageEnabled == false) 
                        && (base.Model == null))) {
                this._currentPerspective = currentPerspective;
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, null, null, null);
            }
            // Paging itself is delegated. With model storage enabled or a model already present,
            // the rebuild above is skipped.
            return this.MatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
        /// <summary>
        /// OrderBy action.
        /// </summary>
        /// <param name="columnId">The id of the column being used to order this block.</param>
        /// <param name="sort">Ascending or Descending.</param>
        /// <returns>The result of the operation.</returns>
        [HttpGet()]
        public ActionResult MatchingResultsOrderBy(string columnId, string sort) {
            // Unlike the paging action, no rebuild step runs here before delegating.
            return this.MatchingResultsOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Calls the init transaction and fills the model with the response message
        /// </summary>
        protected override void InitModelInternal() {
            // With the flag set, the model is left as it was and the page name is not set either.
            if ((base.AvoidCallingInitTransaction == false)) {
                InitCreditsTransactionsRuleManagementModelResponseMessage responseMsg = null;
                // The client is disposed at the end of the using block, before FillModel runs, so
                // only the response object is used afterwards.
                using (CreditsServiceClient proxy = new CreditsServiceClient()) {
                    InitCreditsTransactionsRuleManagementModelRequestMessage requestMsg = new InitCreditsTransactionsRuleManagementModelRequestMessage(this.CurrentUserContext);
                    // Adds the init action name when it applies, which reads
                    // base.Model.InitAction.
                    this.FillInitModelRequestMessage(requestMsg);
                    responseMsg = proxy.InitCreditsTransactionsRuleManagementModel(requestMsg);
                }
                this.FillModel(responseMsg);
                // Runs after FillModel and its OnAfterFillModel hook, so this screen label is the
                // value left on the model.
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "CreditsTransactionsRuleManagement"));
            }
        }

        /// <summary>
        /// resp must be non-null, since every check dereferences it. A null or empty list in the
        /// response leaves the model's current list untouched, so an empty result set does not
        /// clear earlier results. For example, MatchingResults with Count 0 keeps whatever Value
        /// held.
        /// </summary>
        protected virtual void FillModel(InitCreditsTransactionsRuleManagementModelResponseMessage resp) {
            if (((null != resp.MatchingResults) 
                        && (resp.MatchingResults.Count > 0))) {
                // The current model value is passed to the adapter together with the response
                // list. OriginalValue is then pointed at the same result, so the wrapper starts
                // with Value and OriginalValue equal.
                base.Model.MatchingResults.Value = CreditsModelsAdapter.Transform(base.Model.MatchingResults.Value, resp.MatchingResults);
                base.Model.MatchingResults.OriginalValue = base.Model.MatchingResults.Value;
            }
            if ((null != resp.SearchCriteria)) {
                // Search criteria are copied whenever present, with no emptiness check, unlike the
                // lists.
                base.Model.SearchCriteria.Value = CreditsModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
            if (((null != resp.CreditPackTypes) 
                        && (resp.CreditPackTypes.Count > 0))) {
                base.Model.CreditPackTypes.Value = CommonModelsAdapter.Transform(base.Model.CreditPackTypes.Value, resp.CreditPackTypes);
                base.Model.CreditPackTypes.OriginalValue = base.Model.CreditPackTypes.Value;
            }
            if (((null != resp.CreditsTransactionsRuleStates) 
                        && (resp.CreditsTransactionsRuleStates.Count > 0))) {
                base.Model.CreditsTransactionsRuleStates.Value = CommonModelsAdapter.Transform(base.Model.CreditsTransactionsRuleStates.Value, resp.CreditsTransactionsRuleStates);
                base.Model.CreditsTransactionsRuleStates.OriginalValue = base.Model.CreditsTransactionsRuleStates.Value;
            }
            if (((null != resp.CreditTransactionsRuleTypes) 
                        && (resp.CreditTransactionsRuleTypes.Count > 0))) {
                base.Model.CreditTransactionsRuleTypes.Value = CommonModelsAdapter.Transform(base.Model.CreditTransactionsRuleTypes.Value, resp.CreditTransactionsRuleTypes);
                base.Model.CreditTransactionsRuleTypes.OriginalValue = base.Model.CreditTransactionsRuleTypes.Value;
            }
            if ((resp.DisplayAdvancedParameters != null)) {
                // Only the inner value is copied, not the response's wrapper object.
                base.Model.DisplayAdvancedParameters.Value = resp.DisplayAdvancedParameters.Value;
                base.Model.DisplayAdvancedParameters.OriginalValue = base.Model.DisplayAdvancedParameters.Value;
            }
            // Only a value the response actually carries replaces the model's; a missing
            // StartIndex, EndIndex, PageNumber or CurrentPagingStyle keeps what the model had.
            if (((resp.StartIndex != null) 
                        && resp.StartIndex.HasValue)) {
                base.Model.StartIndex.Value = resp.StartIndex;
                base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            if (((resp.EndIndex != null) 
                        && resp.EndIndex.HasValue)) {
                base.Model.EndIndex.Value = resp.EndIndex;
                base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            if (((resp.PageNumber != null) 
                        && resp.PageNumber.HasValue)) {
                base.Model.PageNumber.Value = resp.PageNumber;
                base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            if (((resp.CurrentPagingStyle != null) 
                        && resp.CurrentPagingStyle.HasValue)) {
                base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            // Called last, through virtual dispatch, so an override of OnAfterFillModel sees the complete model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Only the Index init action is named in the request. For any other InitAction,
        /// ControllerInitActionName keeps whatever the request constructor gave it. Enum ToString
        /// yields the member name, here "Index".
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitCreditsTransactionsRuleManagementModelRequestMessage req) {
            if ((base.Model.InitAction == CreditsTransactionsRuleManagementInitActionEnum.Index)) {
                req.ControllerInitActionName = CreditsTransactionsRuleManagementInitActionEnum.Index.ToString();
            }
        }
    }
}
