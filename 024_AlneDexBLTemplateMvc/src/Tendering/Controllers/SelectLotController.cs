/*
 * Drives a lot-selection view for one procedure request. It fetches lots and their total count
 * from TenderingServiceClient, stores both in the model and feeds the available-lots grid and a
 * summary widget. On the index action, the search runs before the count and before the base
 * action. Paging re-queries the service only when the requested window falls outside what the
 * model already holds. Confirming requires at least one selected lot.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Messages;
using System;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.BLTemplate.Mvc.Helpers;
using System.Linq;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class SelectLotController : Generated.SelectLotControllerGenerated
    {
        /// <summary>
        /// Index action for the controller
        /// </summary>
        /// <returns></returns>
        protected override ActionResult IndexInternal()
        {
            // The search runs first because FillLotsQueryParameters writes default StartIndex and
            // EndIndex into the model. The count then fills LotsCount, so both are set before the
            // base action runs.
            PerformProcessSearch();
            EvaluateLotsCount();

            return base.IndexInternal();
        }

        /// <summary>
        /// Initializes the widget lots content.
        /// </summary>
        public override void InitializeWidgetLotsElement()
        {
            base.InitializeWidgetLotsElement();

            if (_sumWidgetLots != null)
            {
                // The "see more" link is hidden whenever the widget exists, whatever the count.
                _sumWidgetLots.SeeMore.IsVisible = BooleanValueWrapper.FALSE;
                // LotsCount wraps a nullable, so both layers are checked. The suffix is added only
                // for a positive count: a title "Lots" with 3 lots becomes "Lots (3)". A zero or
                // null count leaves the title unchanged.
                if (Model.LotsCount.HasValue)
                {
                    var lotCount = Model.LotsCount.Value;

                    if (lotCount.HasValue)
                    {
                        if (Model.LotsCount.Value.Value > 0)
                        {
                            _sumWidgetLots.WidgetTitle = new StringValueWrapper($"{_sumWidgetLots.WidgetTitle.Value.ToString()} ({Model.LotsCount.Value.Value})");
                        }
                    }
                }
            }

        }

        /// <summary>
        /// RefreshGrid
        /// </summary>
        private void RefreshGrid(int pageNumber)
        {
            // The grid element is rebuilt from the current model before the page is set. This
            // ensures lots fetched just before are shown. The page number is applied only when the
            // grid has an active paginator.
            InitializeAvailableLotsElement();

            if (_grdAvailableLots.ActivePaginator != null)
            {
                _grdAvailableLots.ActivePaginator.CurrentPage = pageNumber;
            }
            using (var writer = CreateHtmlTextWriter())
            {
                _grdAvailableLots.Render(writer);
            }
        }

        /// <summary>
        /// EvaluateLotsCount
        /// </summary>
        private void EvaluateLotsCount()
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                var requestMessage = new GetProcedureRequestLotCountRequestMessage(UserContext.CurrentUserContext);
                // RequestUniqueId must hold a value here; the same is required in
                // FillLotsQueryParameters.
                requestMessage.ProcedureRequestId = Model.RequestUniqueId.Value.Value;

                var response = client.GetProcedureRequestLotCount(requestMessage);
                // With no query result, LotsCount keeps whatever value it already had.
                if (response.QueryResult != null)
                {
                    var result = response.QueryResult.TotalProcedureRequestLotsCount;
                    Model.LotsCount.Value = response.QueryResult.TotalProcedureRequestLotsCount;
                }
            }
        }

        /// <summary>
        /// Performs the process search.
        /// </summary>
        private void PerformProcessSearch()
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                var request = new GetProcedureRequestLotsRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new GetProcedureRequestLotsQueryParametersDataContract();

                FillLotsQueryParameters(request.QueryParameters);

                var result = client.GetProcedureRequestLots(request);

                // FoundLots is replaced only by a non-empty result. An empty or missing result
                // leaves the previously loaded lots in the model.
                if (result.QueryResult != null && result.QueryResult.Items != null && result.QueryResult.Items.Any())
                {
                    Model.FoundLots.Value = TenderingModelsAdapter.Transform(null, result.QueryResult);
                }
            }
        }

        /// <summary>
        /// Fills the lots query parameters.
        /// </summary>
        /// <param name="prcPrms">The PRC PRMS.</param>
        private void FillLotsQueryParameters(GetProcedureRequestLotsQueryParametersDataContract prcPrms)
        {
            if (prcPrms != null)
            {
                // A missing start index defaults to 1 and is written back to the model, so later
                // paging compares against it. A present but null inner value sends a null
                // StartIdx.
                if (Model.StartIndex.HasValue)
                {
                    prcPrms.StartIdx = Model.StartIndex.Value.HasValue ? (long?)Model.StartIndex.Value.Value : null;
                }
                else
                {
                    var startIdx = Model.StartIndex.Value = 1;
                    prcPrms.StartIdx = startIdx.HasValue ? (long?)startIdx.Value : null;
                }

                if (Model.EndIndex.HasValue)
                {
                    prcPrms.EndIdx = Model.EndIndex.Value.HasValue ? (long?)Model.EndIndex.Value.Value : null;
                }
                else
                {
                    // A missing end index comes from the DefaultGridDatasourceSize app setting.
                    // int.Parse throws if that setting is absent or not an integer.
                    var endIdx = Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                    prcPrms.EndIdx = endIdx.HasValue ? (long?)endIdx.Value : null;
                }

                prcPrms.ProcedureRequestId = Model.RequestUniqueId.Value.Value;
            }
        }

        /// <summary>
        /// availables the lots go to page.
        /// </summary>
        /// <param name="startIdx">The start idx.</param>
        /// <param name="endIdx">The end idx.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <returns>ActionResult</returns>
        protected override ActionResult AvailableLotsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Fetches a new page when the requested end lies beyond both the loaded rows and
            // the stored end index, or when the requested start lies before the stored start index;
            // otherwise the grid is re-rendered from lots already in the
            // model. Because && binds tighter than ||, a null FoundLots alone triggers the fetch.
            if (Model.FoundLots == null || endIdx > Model.FoundLots.Value.ChildNodesCount && endIdx > Model.EndIndex.Value.Value || startIdx + 1 < Model.StartIndex.Value.Value)
            {
                // The incoming indices are shifted up by one before storing, matching the 1-based
                // default start. For example, startIdx 0 and endIdx 9 become 1 and 10.
                // PerformProcessSearch then reads these stored values through
                // FillLotsQueryParameters.
                Model.StartIndex.Value = startIdx + 1;
                Model.EndIndex.Value = endIdx + 1;

                PerformProcessSearch();
            }
            // The grid is rendered whether or not new data was fetched. Output goes through the
            // writer, so an EmptyResult is returned.
            RefreshGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// ConfirmLot action for the controller
        /// </summary>
        /// <returns></returns>
        protected override ActionResult ConfirmLotInternal()
        {
            // With no selected identifiers, only an information message is added and an
            // EmptyResult returned. Otherwise the result of CloseModalAndCallOpenerCallBackAction
            // is returned.
            if (!Model.SelectedLotsUniqueIdentifiers.HasValue)
            {
                AddMessageToPanel(MessageType.Information, BusinessLineSentences.TenderingMessages.SelectedLotModalMsg.Value);
                return new EmptyResult();
            }
            else
            {
                return CloseModalAndCallOpenerCallBackAction();
            }
        }
    }
}
