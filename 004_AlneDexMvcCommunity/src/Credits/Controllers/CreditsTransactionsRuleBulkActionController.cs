/*
 * Drives a page that lists credit transaction rules and applies one bulk action (activate,
 * deactivate or delete) to the rules the user selects. FillQueryParameters turns the model's
 * search criteria, current perspective and row window into service query parameters. PerformSearch
 * calls the credits service with them and then replaces or extends Model.MatchingResults. The
 * handlers write grid, search widget or title fragments straight to the response through
 * HtmlTextWriter. The current perspective chooses both which rule state is listed and which action
 * buttons are shown, and rows are loaded in windows whose size comes from the
 * DefaultGridDatasourceSize app setting.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.Archive.Client;
    using AlneDex.CommonBusiness.Mvc.Messages;
    using AlneDex.CommonBusiness.Mvc.Security;
    using AlneDex.Mvc.Community.Credits.Models;
    using AlneDex.Mvc.Community.Helpers;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Services.Community.Contracts.Credits;
    using AlneDex.Services.Community.Contracts.Credits.Generated;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.Translator.Services.Contracts;
    public class CreditsTransactionsRuleBulkActionController : Generated.CreditsTransactionsRuleBulkActionControllerGenerated
    {
        #region Invokers
        /// <summary>
        /// Lets the three bulk actions share InvokeMultipleOperationService: each supplies only the
        /// service call, and that method opens and disposes the client and passes in the collected
        /// ids.
        /// </summary>
        private delegate void ServiceInvoker(CreditsServiceClient client, EntityIdListDataRecord selectedIds);

        #endregion

        /// <summary>
        /// The initial search criteria go through the same FillQueryParameters as later searches,
        /// so the first load uses the same perspective state filter, row window and ordering.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitCreditsTransactionsRuleBulkActionModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            req.InitialSearchCriteria = new CreditsTransactionsRuleSearchQueryParametersDataContract();
            FillQueryParameters(req.InitialSearchCriteria);
        }

        protected override void FillModel(InitCreditsTransactionsRuleBulkActionModelResponseMessage resp)
        {
            base.FillModel(resp);
        }

        #region Initialization

        /// <summary>
        /// Initializes the values of the search widget fields
        /// </summary>
        private void InitializeSearchWidgetFields()
        {
            // The criteria are replaced with a new instance before any element is initialized, so
            // values entered earlier are dropped. Toggle and reset rely on this.
            Model.SearchCriteria.Value = new CreditsTransactionsRuleSearchQueryParametersModel();

            InitializeAllWords2SearchElement();
            InitializeAllWords2SearchAdvancedElement();
            InitializeExactPhrase2SearchElement();
            InitializeOneOrMoreWords2SearchElement();
            InitializeWordsToExclude2SearchElement();
            InitializeCreditTransactionRuleEventElement();
            InitializeCreditsTypeElement();
            InitializeNrCreditsLowerElement();
            InitializeNrCreditsUpperElement();
            InitializeLastModifiedFromElement();
            InitializeLastModifiedToElement();
            InitializeTransactionTypeElement();
            InitializeNoChargeElement();
            InitializeGoButtonElement();
            InitializeSearchButtonElement();
            InitializeCollapseFieldsElement();
            InitializeAdvancedSearchElement();
            InitializeSearchCreditsTransactionsRuleElement();
        }

        /// <summary>
        /// Initializes the grid title fields
        /// </summary>
        private void InitializeGridTitleFields()
        {
            InitializeGridTitleElement();
            InitializeFilteringOverElement();
            InitializeQuickSearchTitleElement();
            InitializeAdvancedSearchTitleElement();
            InitializeGridTitleEndElement();
        }

        /// <summary>
        /// Writes the 'grid title' fields to the view
        /// </summary>
        private void WriteGridTitleFields()
        {
            // Fragments are rendered in this order, which differs from the order in
            // InitializeGridTitleFields, so the filtering span comes out ahead of the grid title.
            using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
            {
                _spnFilteringOver.Render(writer);
                _spnGridTitle.Render(writer);
                _spnQuickSearchTitle.Render(writer);
                _spnAdvancedSearchTitle.Render(writer);
                _spnGridTitleEnd.Render(writer);
            }
        }

        /// <summary>
        /// Writes the search widget to the view
        /// </summary>
        private void WriteSearchWidget()
        {
            using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
            {
                _srchSearchCreditsTransactionsRule.Render(writer);
            }
        }

        public override void InitializeElements()
        {
            base.InitializeElements();

            // A null flag leaves the widget's own ShowAdvancedSearch setting as it is. Only an
            // explicit true or false is copied onto it.
            if (Model.DisplayAdvancedParameters.Value != null)
            {
                this._srchSearchCreditsTransactionsRule.ShowAdvancedSearch = Model.DisplayAdvancedParameters.Value.Value;
            }

            // The page number runs through SetGridState before the buttons are set, so the
            // paginator shows the page kept in the model rather than its default.
            SetGridState();
            SetButtonsVisibility();
        }

        #endregion

        #region Refresh Methods
        /// <summary>
        /// Refreshes the Message panel
        /// </summary>
        /// <param name="msgType">The message type</param>
        /// <param name="msgText">The message text</param>
        private void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            // Only queues the message in the Messages collection. Nothing is written to the
            // response here.
            this.Messages.Add(new MVCViewMessage
            {
                MessageType = msgType,
                Text = msgText
            });
        }

        /// <summary>
        /// Refreshes the Matching Results grid
        /// </summary>
        private void RefreshMatchingResultsGrid(int pageNumber)
        {
            // Update the Context URL
            this.UpdateCurrentContextUrl();
            // The page number is stored before the grid element is initialized and SetGridState
            // runs, so the paginator rendered below opens on the requested page. Callers pass 0
            // after a fresh search.
            InitializeMainFormElement();

            // Update effective page
            Model.PageNumber.Value = pageNumber;
            InitializeMatchingResultsElement();
            SetGridState();

            using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
            {
                _grdMatchingResults.Render(writer);
            }
        }

        /// <summary>
        /// Resets the search widget
        /// </summary>
        private void ResetSearchWidget()
        {
            InitializeSearchWidgetFields();
            // Reset always returns to quick search mode, and the widget is told about it before
            // being rendered again.
            Model.DisplayAdvancedParameters.Value = false;
            _srchSearchCreditsTransactionsRule.ShowAdvancedSearch = Model.DisplayAdvancedParameters.Value.Value;
            WriteSearchWidget();
        }

        /// <summary>
        /// Sets the grid`s default values
        /// </summary>
        private void SetGridState()
        {
            // Does nothing when no page number is stored or the grid has no paginator, so either
            // may be absent without error.
            if (Model.PageNumber.Value != null && _grdMatchingResults.ActivePaginator != null)
            {
                _grdMatchingResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }
        }

        /// <summary>
        /// Sets the spans' text to be empty strings
        /// </summary>
        private void SetSpansDefaultValue()
        {
            // A new StringValueWrapper is assigned to four of the title spans. _spnGridTitle is
            // not among them, so its text is kept.
            _spnFilteringOver.Text = new StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new StringValueWrapper();
            _spnQuickSearchTitle.Text = new StringValueWrapper();
            _spnGridTitleEnd.Text = new StringValueWrapper();
        }

        /// <summary>
        /// Sets the visibility for 'Activate', 'Deactivate' and 'Delete' buttons
        /// </summary>
        private void SetButtonsVisibility()
        {
            // Each perspective shows exactly one action in both its top and bottom button. A
            // perspective other than the three listed hides all six buttons.
            _btnActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Activate);
            _btnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Activate);
            _btnDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Deactivate);
            _btnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Deactivate);
            _btnDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Delete);
            _btnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Delete);
        }
        #endregion

        /// <summary>
        /// Fills the properties of the specified queryParameters, from the values displayed in the widget
        /// </summary>
        /// <param name="queryParameters">The searchQueryParameters entity to be filled with widget values</param>
        private void FillQueryParameters(CreditsTransactionsRuleSearchQueryParametersDataContract queryParameters)
        {
            #region AllWords;
            // The all-words filter applies in both quick and advanced mode. Like
            // CreditTransactionRuleEvent below, it is wrapped in percent signs, so "bonus" is sent
            // as "%bonus%". The other text fields are sent unchanged.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryParameters.AllWords2Search = '%' + Model.SearchCriteria.Value.AllWords2Search.Value + '%';
            }
            #endregion
            #region ExactPhrase;
            // Every field from here to NoCharge is copied only while advanced parameters are
            // shown. In quick mode these values stay in the model but do not filter the search.
            if (Model.DisplayAdvancedParameters.Value.Value)
            {
                if (Model.SearchCriteria.Value.ExactPhrase2Search.HasValue)
                {
                    queryParameters.ExactPhrase2Search = Model.SearchCriteria.Value.ExactPhrase2Search.Value;
                }
            #endregion
            #region OneOrMoreWords;
                if (Model.SearchCriteria.Value.OneOrMoreWords2Search.HasValue)
                {
                    queryParameters.OneOrMoreWords2Search = Model.SearchCriteria.Value.OneOrMoreWords2Search.Value;
                }
            #endregion
            #region WordsToExclude;
                if (Model.SearchCriteria.Value.WordsToExclude2Search.HasValue)
                {
                    queryParameters.WordsToExclude2Search = Model.SearchCriteria.Value.WordsToExclude2Search.Value;
                }
            #endregion
            #region CreditTransactionRuleEvent;
                if (Model.SearchCriteria.Value.CreditTransactionRuleEvent.HasValue)
                {
                    queryParameters.CreditTransactionRuleEvent = '%' + Model.SearchCriteria.Value.CreditTransactionRuleEvent.Value + '%';
                }
            #endregion
            #region CreditsType;
                if (Model.SearchCriteria.Value.CreditsType.HasValue)
                {
                    queryParameters.CreditsType = Model.SearchCriteria.Value.CreditsType.Value;
                }
            #endregion
            #region NrCreditsLower;
                if (Model.SearchCriteria.Value.NrCreditsLower.HasValue)
                {
                    queryParameters.NrCreditsLower = Model.SearchCriteria.Value.NrCreditsLower.Value;
                }
            #endregion
            #region NrCreditsUpper;
                if (Model.SearchCriteria.Value.NrCreditsUpper.HasValue)
                {
                    queryParameters.NrCreditsUpper = Model.SearchCriteria.Value.NrCreditsUpper.Value;
                }
            #endregion
            #region LastModifiedFrom;
                if (Model.SearchCriteria.Value.LastModifiedFrom.HasValue)
                {
                    queryParameters.LastModifiedFrom = Model.SearchCriteria.Value.LastModifiedFrom.Value;
                }
            #endregion
            #region LastModifiedTo;
                if (Model.SearchCriteria.Value.LastModifiedTo.HasValue)
                {
                    queryParameters.LastModifiedTo = Model.SearchCriteria.Value.LastModifiedTo.Value;
                }
            #endregion
            #region TransactionType;
                if (Model.SearchCriteria.Value.TransactionType.HasValue)
                {
                    queryParameters.TransactionType = Model.SearchCriteria.Value.TransactionType.Value;
                }
            #endregion
            #region NoCharge;
                if (Model.SearchCriteria.Value.NoCharge.HasValue)
                {
                    queryParameters.NoCharge = Model.SearchCriteria.Value.NoCharge.Value;
                }
            }
            #endregion

            // Each perspective lists only the rules its action applies to. Activate shows
            // inactive rules, and Deactivate and Delete show active ones. Any other perspective
            // leaves State unset.
            switch (this.Model.CurrentPerspective)
            {
                case CreditsTransactionsRuleBulkActionPerspectiveEnum.Activate:
                    queryParameters.State = BaseStateDataContract.Inactive;
                    break;
                case CreditsTransactionsRuleBulkActionPerspectiveEnum.Deactivate:
                    queryParameters.State = BaseStateDataContract.Active;
                    break;
                case CreditsTransactionsRuleBulkActionPerspectiveEnum.Delete:
                    queryParameters.State = BaseStateDataContract.Active;
                    break;
                default:
                    break;
            }

            // The window defaults to starting at row 1 when the model has no start index.
            if (this.Model.StartIndex.HasValue)
            {
                queryParameters.StartIdx = this.Model.StartIndex.Value;
            }
            else
            {
                queryParameters.StartIdx = 1;
            }

            if (this.Model.EndIndex.HasValue)
            {
                queryParameters.EndIdx = this.Model.EndIndex.Value;
            }
            else
            {
                // With no end index the window size comes from the DefaultGridDatasourceSize app
                // setting. If that setting is missing or is not an integer, int.Parse throws and
                // the search fails.
                queryParameters.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }

            // Results are always ordered by last modification, newest first, whatever the
            // criteria.
            queryParameters.OrderParam = CreditsTransactionsRuleSearchOrderParamDataContract.LastModifiedDESC;
        }

        /// <summary>
        /// Performs the searchCreditsTransactionsRule operation
        /// </summary>
        /// <param name="maintainPreviousValues">Whether to maintain in the model`s MatchingResult the values from previous search queries</param>
        private void PerformSearch(bool maintainPreviousValues)
        {
            using (CreditsServiceClient client = new CreditsServiceClient())
            {
                NodeBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleSearchQueryResultSetModelValueNode> qryResModel = null;

                // The request carries the current user context, and its parameters come from the
                // model at call time. Callers must therefore set DisplayAdvancedParameters,
                // StartIndex and EndIndex before calling.
                CreditsTransactionsRuleSearchRequestMessage searchReq = new CreditsTransactionsRuleSearchRequestMessage(UserContext.CurrentUserContext);
                searchReq.QueryParameters = new CreditsTransactionsRuleSearchQueryParametersDataContract();
                FillQueryParameters(searchReq.QueryParameters);
                CreditsTransactionsRuleSearchResponseMessage searchResp = client.CreditsTransactionsRuleSearch(searchReq);
                // The service result set is adapted into the model's node type. It is passed null
                // as its first argument.
                qryResModel = AlneDex.Mvc.Community.Credits.Models.CreditsModelsAdapter.Transform(null, searchResp.QueryResult);

                // Replacing discards rows loaded earlier and is used after a new search or an
                // action. Appending adds the next window to rows already loaded and is used by
                // paging, so it needs MatchingResults to be already set.
                if (!maintainPreviousValues)
                {
                    Model.MatchingResults.Value = qryResModel;
                }
                else
                {
                    Model.MatchingResults.Value.AddRange(qryResModel);
                }
            }
        }

        /// <summary>
        /// Gets the selected ids from the 'Selected Results'
        /// </summary>
        private void GetSelectedIds(out EntityIdListDataRecord selectedIds)
        {
            selectedIds = new EntityIdListDataRecord();

            // Every selected node contributes its long value, in selection order.
            foreach (Int64ValueNode credit in this.Model.SelectedMatchingResults.Value)
            {
                selectedIds.Add(credit.Value.Value);
            }
        }

        /// <summary>
        /// Invokes the specified service
        /// </summary>
        /// <param name="del">The service invocation delegate</param>
        /// <param name="successMsg">The message to refresh the message panel with in the case of a success</param>
        /// <param name="warningMsg">The message to refresh the message panel with in the case of a warning</param>
        private ActionResult InvokeMultipleOperationService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            // With no selected rows the service is never called and only the warning message is
            // queued. The grid is not rendered again.
            if (Model.SelectedMatchingResults.HasValue && Model.SelectedMatchingResults.Value.ChildNodesCount > 0)
            {
                EntityIdListDataRecord selectedIds;
                GetSelectedIds(out selectedIds);
                using (CreditsServiceClient client = new CreditsServiceClient())
                {
                    // The client is disposed right after the delegate returns, before the grid is
                    // refreshed. PerformSearch opens its own client.
                    del(client, selectedIds);
                }
                // The window is reset to the first block of rows, so after the action the list is
                // searched again from row 1. Rules that changed state drop out of the
                // perspective's filter.
                this.Model.StartIndex.Value = 1;
                this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                // Clearing the selection prevents the ids just processed from being sent again on
                // the next action.
                Model.SelectedMatchingResults.Value.ClearChildNodes();
                PerformSearch(false);
                RefreshMatchingResultsGrid(0);
                RefreshMessagePanel(MessageType.Success, successMsg);
            }
            else
            {
                RefreshMessagePanel(MessageType.Warning, warningMsg);
            }

            // The fragments and messages are written directly, so the action returns an empty
            // result in both branches.
            return new EmptyResult();
        }
        #region Search Button Method
        protected override ActionResult ToggleAdvancedSearchInternal()
        {
            // The flag is flipped and the widget rebuilt, which clears the entered criteria. No
            // search runs, and only the widget is written back.
            this.Model.DisplayAdvancedParameters.Value = !this.Model.DisplayAdvancedParameters.Value;
            InitializeSearchWidgetFields();
            this._srchSearchCreditsTransactionsRule.ShowAdvancedSearch = Model.DisplayAdvancedParameters.Value.Value;
            WriteSearchWidget();

            return new EmptyResult();
        }

        protected override ActionResult ResetSearchInternal()
        {
            // The search reuses the current StartIndex and EndIndex, and because reset switches to
            // quick mode only the all-words criterion could apply. That criterion is empty after
            // the reset.
            ResetSearchWidget();
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);

            return new EmptyResult();
        }

        protected override ActionResult MatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // More rows are fetched only when the requested page ends past the rows already
            // loaded. Otherwise the loaded rows are paged again without a service call.
            if (endIdx > this.Model.MatchingResults.Value.ChildNodesCount)
            {
                // Example with DefaultGridDatasourceSize 100, EndIndex 100, 100 rows loaded and a
                // page ending at 120. StartIndex becomes 101 and EndIndex becomes max(120, 200) =
                // 200, so rows 101 to 200 are appended.
                this.Model.StartIndex.Value = this.Model.EndIndex.Value + 1;
                int previousEndIndex = this.Model.EndIndex.Value.Value;
                this.Model.EndIndex.Value = Math.Max(endIdx, (this.Model.EndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);

                // The search is appended only when the window actually grew. This check guards
                // against fetching the same rows again.
                if (previousEndIndex < this.Model.EndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }
            RefreshMatchingResultsGrid(pageNumber);
            return new EmptyResult();
        }
        #endregion

        #region Advanced Search Button Methods
        protected override ActionResult AdvancedSearchInternal()
        {
            // The mode flag is set before PerformSearch because FillQueryParameters reads it to
            // decide whether the advanced criteria apply. The window then restarts at row 1.
            this.Model.DisplayAdvancedParameters.Value = true;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            // The title spans are initialized and then four of them are blanked, so only
            // _spnGridTitle keeps its initialized text when the titles are written.
            InitializeGridTitleFields();
            this._spnFilteringOver.Text = new StringValueWrapper();
            this._spnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._spnQuickSearchTitle.Text = new StringValueWrapper();
            this._spnGridTitleEnd.Text = new StringValueWrapper();
            WriteGridTitleFields();

            return new EmptyResult();
        }
        #endregion


        #region Quick Search Button Methods
        protected override ActionResult QuickSearchInternal()
        {
            // Quick search clears the flag first, so FillQueryParameters sends only the all-words
            // criterion along with the state filter, window and ordering.
            this.Model.DisplayAdvancedParameters.Value = false;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            // As with the advanced search, the titles are rebuilt and four spans blanked before
            // being written, leaving only the grid title's text.
            InitializeGridTitleFields();
            this._spnFilteringOver.Text = new StringValueWrapper();
            this._spnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._spnQuickSearchTitle.Text = new StringValueWrapper();
            this._spnGridTitleEnd.Text = new StringValueWrapper();
            WriteGridTitleFields();

            return new EmptyResult();
        }

        #endregion

        #region Credit Rule Packs Bulk Action Methods
        protected override ActionResult ActivateCreditRulePacksInternal()
        {
            // The selected ids become the rules to activate. The success and warning sentences
            // passed below are read when the handler runs.
            var func = new ServiceInvoker
            (
            delegate(CreditsServiceClient client, EntityIdListDataRecord selectedIds)
            {
                CreditsTransactionsRuleActivateRequestMessage req = new CreditsTransactionsRuleActivateRequestMessage(UserContext.CurrentUserContext);
                req.CreditRulesToActivate = selectedIds;
                client.CreditsTransactionsRuleActivate(req);
            }
            );
            return InvokeMultipleOperationService(func, CommunitySentences.CreditsMessages.CreditsTransactionsRuleBulkActionActivateCreditSuccess.Value, CommunitySentences.CreditsMessages.CreditsTransactionsRuleBulkActionActivateCreditSelectionValidation.Value);
        }

        protected override ActionResult DeactivateCreditRulePacksInternal()
        {
            // Same flow as activation, but the ids go into the deactivate request.
            var func = new ServiceInvoker
            (
            delegate(CreditsServiceClient client, EntityIdListDataRecord selectedIds)
            {
                CreditsTransactionsRuleDeactivateRequestMessage req = new CreditsTransactionsRuleDeactivateRequestMessage(UserContext.CurrentUserContext);
                req.CreditRulesToDeactivate = selectedIds;
                client.CreditsTransactionsRuleDeactivate(req);
            }
            );
            return InvokeMultipleOperationService(func, CommunitySentences.CreditsMessages.CreditsTransactionsRuleBulkActionDeactivateCreditSuccess.Value, CommunitySentences.CreditsMessages.CreditsTransactionsRuleBulkActionDeactivateCreditSelectionValidation.Value);
        }

        protected override ActionResult DeleteCreditRulePacksInternal()
        {
            var func = new ServiceInvoker
            (
            delegate(CreditsServiceClient client, EntityIdListDataRecord selectedIds)
            {
                // Deletion goes through the general create-update-delete request. Only its delete
                // list is filled, with the selected ids as its items.
                CUDCreditsTransactionsRuleRequestMessage req = new CUDCreditsTransactionsRuleRequestMessage(UserContext.CurrentUserContext);
                req.EntitiesToDelete = new CustomListDataContract<long>();
                req.EntitiesToDelete.Items = selectedIds;
                client.CUDCreditsTransactionsRule(req);
            }
            );
            return InvokeMultipleOperationService(func, CommunitySentences.CreditsMessages.CreditsTransactionsRuleBulkActionDeleteCreditSuccess.Value, CommunitySentences.CreditsMessages.CreditsTransactionsRuleBulkActionDeleteCreditSelectionValidation.Value);
        }
        #endregion

        #region Overrides
        protected override ActionResult ActivateInternal()
        {
            // The base action runs first. The four title spans are blanked afterwards so they are
            // empty in what follows, while the grid title span is kept.
            var result = base.ActivateInternal();
            SetSpansDefaultValue();
            return result;
        }

        protected override ActionResult DeactivateInternal()
        {
            // Same order as ActivateInternal: the base result is kept and returned after the spans
            // are blanked.
            var result = base.DeactivateInternal();
            SetSpansDefaultValue();
            return result;
        }

        protected override ActionResult DeleteInternal()
        {
            // Same order as ActivateInternal: the base result is kept and returned after the spans
            // are blanked.
            var result = base.DeleteInternal();
            SetSpansDefaultValue();
            return result;
        }
        #endregion
    }
}
