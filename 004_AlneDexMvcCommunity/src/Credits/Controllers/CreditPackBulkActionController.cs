/*
 * Runs a bulk-action page for credit packs. It searches packs through CreditsServiceClient, shows
 * the matches in a paged grid, and activates, deactivates or deletes the ones the user selected.
 * Search criteria, the StartIndex/EndIndex row window, the advanced-search flag and the selected
 * ids all live on Model and are shared by every action. FillQueryParameters turns that state into
 * the service query, and Model.CurrentPerspective decides both the status filter and which pair of
 * buttons is visible. Actions render individual elements through writers from CreateHtmlTextWriter
 * and return an EmptyResult.
 */
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.Credits.Controllers.Generated;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Services.Community.Contracts.Credits;
using AlneDex.Services.Community.Contracts.Credits.Generated;
using static AlneDex.Mvc.Community.Helpers.CommunitySentences;
using System.Configuration;
using System;

namespace AlneDex.Mvc.Community.Credits.Controllers
{
    using CreditsMessages = AlneDex.Mvc.Community.Helpers.CommunitySentences.CreditsMessages;

    /// <summary>
    /// Implements the CreditPackBulkAction controller.
    /// </summary>
    public class CreditPackBulkActionController : CreditPackBulkActionControllerGenerated
    {
        /// <summary>
        /// Shared signature for the three operation lambdas below, so
        /// InvokeMultipleOperationService can run any of them with one client and one list of
        /// selected ids.
        /// </summary>
        private delegate void ServiceInvoker(CreditsServiceClient client, Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord selectedIds);

        /// <summary>
        /// Builds an activate request with the current user context and the selected ids, then
        /// sends it through the given client. The caller creates and disposes that client.
        /// </summary>
        private static ServiceInvoker _activate = (client, selectedIds) =>
                                                     {
                                                         var request = new CreditPackActivateRequestMessage(UserContext.CurrentUserContext);
                                                         request.CreditPacksToActivate = selectedIds;
                                                         client.CreditPackActivate(request);
                                                     };

        /// <summary>
        /// Same shape as _activate, but sends the ids in a deactivate request.
        /// </summary>
        private static ServiceInvoker _deactivate = (client, selectedIds) =>
                                                     {
                                                         var request = new CreditPackDeactivateRequestMessage(UserContext.CurrentUserContext);
                                                         request.CreditPacksToDeactivate = selectedIds;
                                                         client.CreditPackDeactivate(request);
                                                     };

        /// <summary>
        /// Deletion goes through the generic create/update/delete request with only
        /// EntitiesToDelete filled. The list wrapper is created here so that its Items can be set
        /// to the selected ids.
        /// </summary>
        private static ServiceInvoker _cud = (client, selectedIds) =>
                                                     {
                                                         var request = new CUDCreditPackRequestMessage(UserContext.CurrentUserContext);
                                                         request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                                                         request.EntitiesToDelete.Items = selectedIds;
                                                         client.CUDCreditPack(request);
                                                     };

        #region Service Invokations
        /// <summary>
        /// Sets the advanced flag to false before FillQueryParameters reads it. The initial query
        /// therefore carries only the all-words term, the perspective status, the row window and
        /// the order parameter. FillQueryParameters also reads Model.SearchCriteria.Value, so that
        /// value must be present when this runs.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitCreditPackBulkActionModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            Model.DisplayAdvancedParameters.Value = false;
            
            req.InitialSearchCriteria = new CreditPackSearchQueryParametersDataContract();

            FillQueryParameters(req.InitialSearchCriteria);
        }
        #endregion

        #region Service Responses

        /// <summary>
        /// Starts the selection as an empty node so that GetSelectedIds and the ChildNodesCount
        /// check work on an empty collection.
        /// </summary>
        protected override void FillModel(InitCreditPackBulkActionModelResponseMessage resp)
        {
            base.FillModel(resp);

            Model.SelectedMatchingResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
        }

        #endregion


        #region Structural Controller Invokations
        /// <summary>
        /// The advanced-search flag is copied onto the widget only when it has a value; when it is
        /// null, the widget keeps its own setting. The paginator page and the button visibility are
        /// then applied.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            if (Model.DisplayAdvancedParameters.Value != null)
            {
                _srchSearchCreditPacks.ShowAdvancedSearch = Model.DisplayAdvancedParameters.Value.Value;
            }
            
            SetGridState();
            SetButtonsVisibility();
        }

        #endregion


        #region Structural Controller Performers
        /// <summary>
        /// Appends to Messages without removing earlier entries, so one request can carry several
        /// messages.
        /// </summary>
        private void RefreshMessagePanel(MessageType msgType, string msgText)
        {
            this.Messages.Add(new MVCViewMessage()
            {
                MessageType = msgType,
                Text = msgText,
            });
        }

        /// <summary>
        /// The page number is stored before the grid element is initialized so that SetGridState
        /// can push it onto the paginator. Only the grid is rendered, not the rest of the page.
        /// </summary>
        private void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            InitializeMainFormElement();
            
            Model.PageNumber.Value = pageNumber;

            InitializeMatchingResultsElement();

            SetGridState();

            using (var htw = CreateHtmlTextWriter())
            {
                _grdMatchingResults.Render(htw);
            }
        }

        /// <summary>
        /// Replaces the criteria with a fresh empty model, which blanks every field, and then
        /// rebuilds each field element. The composite search widget is initialized last, after the
        /// fields it contains.
        /// </summary>
        private void InitializeSearchWidgetFields()
        {
            Model.SearchCriteria.Value = new CreditPackSearchQueryParametersModel();
            
            InitializeAllWords2SearchElement();
            InitializeAllWords2SearchAdvancedElement();
            InitializeExactPhrase2SearchElement();
            InitializeOneOrMoreWords2SearchElement();
            InitializeWordsToExclude2SearchElement();
            InitializePackNameElement();
            InitializeDescriptionElement();
            InitializeCreditsTypeElement();
            InitializeNrCreditsLowerElement();
            InitializeNrCreditsUpperElement();
            InitializePackPriceElement();
            InitializeStartDateElement();
            InitializeEndDateElement();
            InitializeNrDaysLowerElement();
            InitializeNrDaysUpperElement();
            InitializeGoButtonElement();
            InitializeSearchButtonElement();
            InitializeCollapseFieldsElement();
            InitializeAdvancedSearchElement();
            InitializeSearchCreditPacksElement();
        }

        /// <summary>
        /// Creates the five title spans. WriteGridTitleFields renders them, and the search actions
        /// clear four of their texts in between.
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
        /// Renders FilteringOver before GridTitle, which is a different order from the one used in
        /// InitializeGridTitleFields.
        /// </summary>
        private void WriteGridTitleFields()
        {
            using (var htw = CreateHtmlTextWriter())
            {
                _spnFilteringOver.Render(htw);
                _spnGridTitle.Render(htw);
                _spnQuickSearchTitle.Render(htw);
                _spnAdvancedSearchTitle.Render(htw);
                _spnGridTitleEnd.Render(htw);
            }
        }

        private void WriteSearchWidget()
        {
            using (var htw = CreateHtmlTextWriter())
            {
                _srchSearchCreditPacks.Render(htw);
            }
        }

        /// <summary>
        /// Clears the criteria, forces quick mode, and then renders the widget. No search runs
        /// here; callers run it themselves.
        /// </summary>
        private void ResetSearchWidget()
        {
            InitializeSearchWidgetFields();

            Model.DisplayAdvancedParameters.Value = false;
            _srchSearchCreditPacks.ShowAdvancedSearch = Model.DisplayAdvancedParameters.Value.Value;
            WriteSearchWidget();

        }

        /// <summary>
        /// Empties four of the title spans. The grid title span keeps its text.
        /// </summary>
        private void SetSpansDefaultValue()
        {
            _spnFilteringOver.Text = new StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new StringValueWrapper();
            _spnQuickSearchTitle.Text = new StringValueWrapper();
            _spnGridTitleEnd.Text = new StringValueWrapper();
        }

        /// <summary>
        /// Moves the paginator only when both a stored page number and an active paginator exist;
        /// otherwise it leaves the paginator untouched.
        /// </summary>
        private void SetGridState()
        {
            if (Model.PageNumber.Value != null && this._grdMatchingResults.ActivePaginator != null)
            {
                _grdMatchingResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }
        }

        /// <summary>
        /// Each perspective shows both its top and its bottom button. A perspective other than
        /// these three leaves all six buttons hidden.
        /// </summary>
        private void SetButtonsVisibility()
        {
            #region Perspectives
            _btnActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CreditPackBulkActionPerspectiveEnum.Activate);
            _btnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CreditPackBulkActionPerspectiveEnum.Activate);
            _btnDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CreditPackBulkActionPerspectiveEnum.Deactivate);
            _btnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CreditPackBulkActionPerspectiveEnum.Deactivate);
            _btnDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CreditPackBulkActionPerspectiveEnum.Delete);
            _btnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CreditPackBulkActionPerspectiveEnum.Delete);
            #endregion
        }

        /// <summary>
        /// Copies only the criteria that have a value. The all-words term is always considered;
        /// every other field counts only in advanced mode. Text fields wrapped in '%' on both sides
        /// change, for example, "gold" into "%gold%".
        /// </summary>
        private void FillQueryParameters(CreditPackSearchQueryParametersDataContract queryParameters)
        {

            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryParameters.AllWords2Search = '%' + Model.SearchCriteria.Value.AllWords2Search.Value + '%';
            }

            // In advanced mode, the one-or-more, exact-phrase and exclude terms are passed as
            // typed. PackName and Description get the same '%' wrapping as the all-words term.
            if (Model.DisplayAdvancedParameters.Value.Value)
            {
                if (Model.SearchCriteria.Value.OneOrMoreWords2Search.HasValue)
                {
                    queryParameters.OneOrMoreWords2Search = Model.SearchCriteria.Value.OneOrMoreWords2Search.Value;
                }

                if (Model.SearchCriteria.Value.ExactPhrase2Search.HasValue)
                {
                    queryParameters.ExactPhrase2Search = Model.SearchCriteria.Value.ExactPhrase2Search.Value;
                }

                if (Model.SearchCriteria.Value.WordsToExclude2Search.HasValue)
                {
                    queryParameters.WordsToExclude2Search = Model.SearchCriteria.Value.WordsToExclude2Search.Value;
                }
                
                
                if (Model.SearchCriteria.Value.PackName.HasValue)
                {
                    queryParameters.PackName = '%' + Model.SearchCriteria.Value.PackName.Value + '%';
                }
                
                
                if (Model.SearchCriteria.Value.Description.HasValue)
                {
                    queryParameters.Description = '%' + Model.SearchCriteria.Value.Description.Value + '%';
                }
                
                if (Model.SearchCriteria.Value.CreditsType.HasValue)
                {
                    queryParameters.CreditsType = Model.SearchCriteria.Value.CreditsType.Value;
                }
                
                
                if (Model.SearchCriteria.Value.NrCreditsLower.HasValue)
                {
                    queryParameters.NrCreditsLower = Model.SearchCriteria.Value.NrCreditsLower.Value;
                }
                
                
                if (Model.SearchCriteria.Value.NrCreditsUpper.HasValue)
                {
                    queryParameters.NrCreditsUpper = Model.SearchCriteria.Value.NrCreditsUpper.Value;
                }
                
                
                if (Model.SearchCriteria.Value.PackPrice.HasValue)
                {
                    queryParameters.PackPrice = Model.SearchCriteria.Value.PackPrice.Value;
                }
                
                if (Model.SearchCriteria.Value.StartDate.HasValue)
                {
                    queryParameters.StartDate = Model.SearchCriteria.Value.StartDate.Value;
                }
                
                
                if (Model.SearchCriteria.Value.EndDate.HasValue)
                {
                    queryParameters.EndDate = Model.SearchCriteria.Value.EndDate.Value;
                }
                
                
                if (Model.SearchCriteria.Value.NrDaysLower.HasValue)
                {
                    queryParameters.NrDaysLower = Model.SearchCriteria.Value.NrDaysLower.Value;
                }
                
                
                if (Model.SearchCriteria.Value.NrDaysUpper.HasValue)
                {
                    queryParameters.NrDaysUpper = Model.SearchCriteria.Value.NrDaysUpper.Value;
                }
            }
            
            // Activate lists inactive packs, Deactivate lists active packs, and Delete lists
            // inactive packs. Any other perspective sends no status filter.
            switch (Model.CurrentPerspective)
            {
                case CreditPackBulkActionPerspectiveEnum.Activate:
                    queryParameters.Status = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                    break;
                case CreditPackBulkActionPerspectiveEnum.Deactivate:
                    queryParameters.Status = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                    break;
                case CreditPackBulkActionPerspectiveEnum.Delete:
                    queryParameters.Status = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                    break;
                default:
                    queryParameters.Status = null;
                    break;
            }
          
            // The row window defaults to starting at 1 and ending at the DefaultGridDatasourceSize
            // app setting. int.Parse throws if that setting is missing or is not an integer.
            queryParameters.StartIdx = Model.StartIndex.HasValue ? (long?)Model.StartIndex.Value : 1;
            queryParameters.EndIdx = Model.EndIndex.HasValue ? (long?)Model.EndIndex.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            
            // The order parameter is read on every call, so SearchCriteria.Value.OrderParam must
            // be present.
            queryParameters.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            
            
        }

        /// <summary>
        /// Builds a fresh query from the model and runs the service search. With
        /// mantainPreviousValues true, the results are appended to the rows already loaded (used
        /// when paging beyond them); with false, they replace those rows.
        /// </summary>
        private void PerformSearch(bool mantainPreviousValues)
        {
            using (var client = new CreditsServiceClient())
            {
                NodeBase<CreditPackSearchQueryResultSetModelValueNode> matchingResults = null;

                CreditPackSearchRequestMessage _req = new CreditPackSearchRequestMessage(UserContext.CurrentUserContext);
                
                _req.QueryParameters = new CreditPackSearchQueryParametersDataContract();
                
                FillQueryParameters(_req.QueryParameters);

                var _resp = client.CreditPackSearch(_req);
                
                matchingResults = CreditsModelsAdapter.Transform(null, _resp.QueryResult);
                
                if (!mantainPreviousValues)
                {
                    Model.MatchingResults.Value = matchingResults;
                }
                else
                {
                    Model.MatchingResults.Value.AddRange(matchingResults);
                }
            }
        }

        /// <summary>
        /// Collects the Int64 value of each selected node in iteration order. Duplicates are kept,
        /// and an empty selection yields an empty list.
        /// </summary>
        private void GetSelectedIds(out Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord selectedIds)
        {
            selectedIds = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord();

            foreach (var itm in Model.SelectedMatchingResults.Value)
            {
                selectedIds.Add(itm.Value.Value);
            }
        }

        /// <summary>
        /// Runs the operation only when at least one row is selected; otherwise it adds a warning
        /// and makes no service call. After the operation, it resets the window to the first block,
        /// clears the selection, reruns the search and shows page 0, so the changed packs drop out
        /// of the status-filtered grid. If the service throws, the exception propagates before any
        /// refresh. An EmptyResult is returned in both branches.
        /// </summary>
        private System.Web.Mvc.ActionResult InvokeMultipleOperationService(ServiceInvoker del, string successMsg, string warningMsg)
        {
            if (Model.SelectedMatchingResults.HasValue && Model.SelectedMatchingResults.Value.ChildNodesCount > 0)
            {
                Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord selectedIds;
                GetSelectedIds(out selectedIds);

                using (var client = new CreditsServiceClient())
                {
                    del(client, selectedIds);
                }

                //Refresh Grid
                Model.StartIndex.Value = 1;
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                Model.SelectedMatchingResults.Value.ClearChildNodes();
                PerformSearch(false);
                RefreshMatchingResultsGrid(0);

                RefreshMessagePanel(MessageType.Success, successMsg);
            }
            else
            {
                RefreshMessagePanel(MessageType.Warning, warningMsg);
            }

            return new System.Web.Mvc.EmptyResult();
        }

        #endregion

        #region Strong Controller Invokations

        /// <summary>
        /// Flipping modes also replaces the criteria with an empty model, so the entered values are
        /// cleared. No search is run.
        /// </summary>
        protected override System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
        {
            Model.DisplayAdvancedParameters.Value = !Model.DisplayAdvancedParameters.Value;
            InitializeSearchWidgetFields();
            _srchSearchCreditPacks.ShowAdvancedSearch = Model.DisplayAdvancedParameters.Value.Value;
            WriteSearchWidget();
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// The widget is cleared and set to quick mode first, so this search uses only the status
        /// filter. It uses whatever StartIndex and EndIndex the model already holds.
        /// </summary>
        protected override System.Web.Mvc.ActionResult ResetSearchInternal()
        {
            ResetSearchWidget();
            PerformSearch(false);
            RefreshMatchingResultsGrid(0);
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// More rows are fetched only when the requested end lies beyond the rows already loaded.
        /// For example, with a setting of 100, EndIndex 100, 100 rows loaded and endIdx 120:
        /// StartIndex becomes 101 and EndIndex becomes max(120, 200) = 200. Because 100 &lt; 200,
        /// rows 101–200 are appended before the grid is rendered at pageNumber.
        /// </summary>
        protected override System.Web.Mvc.ActionResult MatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.MatchingResults.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;
                var oldEndIdx = Model.EndIndex.Value.Value;
                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);
                
                if (oldEndIdx < Model.EndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }

            RefreshMatchingResultsGrid(pageNumber);
            return new System.Web.Mvc.EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult MatchingResultsOrderByInternal(string columnId, string sort, string grdMatchingResultsSelection)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Passes the activate invoker together with the success text and the empty-selection
        /// warning text.
        /// </summary>
        protected override System.Web.Mvc.ActionResult ActivateCreditPacksInternal()
        {
            return InvokeMultipleOperationService(_activate, CreditsMessages.CreditPackBulkActionActivateCreditSuccess.Value, CreditsMessages.CreditPackBulkActionActivateCreditSelectionValidation.Value);
        }

        /// <summary>
        /// Passes the deactivate invoker together with its success and warning texts.
        /// </summary>
        protected override System.Web.Mvc.ActionResult DeactivateCreditPacksInternal()
        {
            return InvokeMultipleOperationService(_deactivate, CreditsMessages.CreditPackBulkActionDeactivateCreditSuccess.Value, CreditsMessages.CreditPackBulkActionDeactivateCreditSelectionValidation.Value);
        }

        /// <summary>
        /// Passes the delete invoker together with its success and warning texts.
        /// </summary>
        protected override System.Web.Mvc.ActionResult DeleteCreditPacksInternal()
        {
            return InvokeMultipleOperationService(_cud, CreditsMessages.CreditPackBulkActionDeleteCreditSuccess.Value, CreditsMessages.CreditPackBulkActionDeleteCreditSelectionValidation.Value);
        }

        /// <summary>
        /// Forces advanced mode and returns the window to the first block before searching, so
        /// earlier paging does not carry over. The grid is shown at page 0, and the title spans are
        /// rebuilt and rendered with four of their texts emptied.
        /// </summary>
        protected override System.Web.Mvc.ActionResult AdvancedSearchInternal()
        {
            Model.DisplayAdvancedParameters.Value = true;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

            PerformSearch(false);
            RefreshMatchingResultsGrid(0);

            InitializeGridTitleFields();
            _spnFilteringOver.Text = new StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new StringValueWrapper();
            _spnQuickSearchTitle.Text = new StringValueWrapper();
            _spnGridTitleEnd.Text = new StringValueWrapper();
            WriteGridTitleFields();
            
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Same flow as AdvancedSearchInternal, but in quick mode, so only the all-words term and
        /// the status reach the query.
        /// </summary>
        protected override System.Web.Mvc.ActionResult QuickSearchInternal()
        {
            Model.DisplayAdvancedParameters.Value = false;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

            PerformSearch(false);
            RefreshMatchingResultsGrid(0);

            InitializeGridTitleFields();
            _spnFilteringOver.Text = new StringValueWrapper();
            _spnAdvancedSearchTitle.Text = new StringValueWrapper();
            _spnQuickSearchTitle.Text = new StringValueWrapper();
            _spnGridTitleEnd.Text = new StringValueWrapper();
            WriteGridTitleFields();

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Keeps the base result and empties the four title spans after the base handler runs.
        /// </summary>
        protected override System.Web.Mvc.ActionResult ActivateInternal()
        {
            var result = base.ActivateInternal();
            SetSpansDefaultValue();
            return result;
        }

        /// <summary>
        /// Same pattern as ActivateInternal: the base result is returned and the spans are emptied
        /// afterwards.
        /// </summary>
        protected override System.Web.Mvc.ActionResult DeactivateInternal()
        {
            var result = base.DeactivateInternal();
            SetSpansDefaultValue();
            return result;
        }

        /// <summary>
        /// Same pattern again: the title spans are reset after the base handler, and its result is
        /// passed through unchanged.
        /// </summary>
        protected override System.Web.Mvc.ActionResult DeleteInternal()
        {
            var result = base.DeleteInternal();
            SetSpansDefaultValue();
            return result;
        }


        #endregion
    }
}
