/*
 * Serves parts of the buyer work area as partial output and builds the model behind its bubble
 * chart. SeeMoreNegotiationsInternal fills the negotiation grid from the request list on the
 * shared Model, then renders one widgets table straight into a writer. SetBubbleChart asks the
 * tendering service for counters of the selected request and turns them into five positioned chart
 * items. InitializeRequestInformationBubbleChartElement runs the generated setup first and then
 * decides whether the chart container is shown.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

    public partial class BuyerWorkAreaController : BuyerWorkAreaControllerGenerated
    {
        /// <summary>
        /// Produces only the widgets table markup, not a full view, so a client can refresh that
        /// area on its own.
        /// </summary>
        protected override ActionResult SeeMoreNegotiationsInternal()
        {
            // The grid has to hold the request list before the form element is initialized and
            // rendered, or the table would render the grid's earlier value.
            this.Model.NegotiationGrid.Value = this.Model.NegotiationRequestList.Value;
            this.UpdateCurrentContextUrl();
            this.InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopCentralWorkSpaceWidgetsFormElement();
            // The table writes its own markup through the writer, and disposing the writer closes
            // it once rendering ends. Returning EmptyResult stops MVC from running a view on top
            // of that markup.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets.Render(writer);
            }
            return new EmptyResult();
        }

        private void SetEvaluationSheetListGridOrderBy(string columnId, string sort)
        {
        }

        /// <summary>
        /// Rebuilds BubbleChartItems from scratch on each call, so items from an earlier call are
        /// dropped. The request id is cast to string from Model.SelectedRequestUniqueIdentifier, so
        /// it must be set before this runs.
        /// </summary>
        public void SetBubbleChart()
        {
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                BubbleChartCountersByRequestUniqueIdentifierQueryParametersDataContract queryParameters = new BubbleChartCountersByRequestUniqueIdentifierQueryParametersDataContract { RequestUniqueIdentifier = (string)this.Model.SelectedRequestUniqueIdentifier };
                BubbleChartCountersByRequestUniqueIdentifierRequestMessage request = new BubbleChartCountersByRequestUniqueIdentifierRequestMessage(this.CurrentUserContext) { QueryParameters = queryParameters };
                // The client stays open only for this call and the model building below, and is
                // disposed when the using block ends.
                BubbleChartCountersByRequestUniqueIdentifierResponseMessage response = client.BubbleChartCountersByRequestUniqueIdentifier(request);

                // Each node takes one counter from the response, a matching text, and the same
                // corner as both its CSS class and its Position. For example, InterestedCounter
                // goes to TopRight and InvitedCounter goes to TopLeft. Go by the counter and
                // position, not the local variable names.
                this.Model.BubbleChartItems.Value = new BubbleChartModel();
                this.Model.BubbleChartItems.Value.Items.Value = new NodeBase<BubbleChartItemModelValueNode>();
                BubbleChartItemModelValueNode itemConfirmed = new BubbleChartItemModelValueNode();
                itemConfirmed.Value = new BubbleChartItemModel();
                itemConfirmed.Value.CssClass.Value = "TopRight";
                itemConfirmed.Value.ItemValue.Value = response.QueryResult.InterestedCounter;
                itemConfirmed.Value.Text.Value = BusinessLineSentences.TenderingMessages.BubbleChartInterested.Value;
                itemConfirmed.Value.Position.Value = BubblePositionDataContract.TopRight;
                this.Model.BubbleChartItems.Value.Items.Value.AddChildNode(itemConfirmed);
                BubbleChartItemModelValueNode itemCancelled = new BubbleChartItemModelValueNode();
                itemCancelled.Value = new BubbleChartItemModel();
                itemCancelled.Value.CssClass.Value = "TopLeft";
                itemCancelled.Value.ItemValue.Value = response.QueryResult.InvitedCounter;
                itemCancelled.Value.Text.Value = BusinessLineSentences.TenderingMessages.BubbleChartInvited.Value;
                itemCancelled.Value.Position.Value = BubblePositionDataContract.TopLeft;
                this.Model.BubbleChartItems.Value.Items.Value.AddChildNode(itemCancelled);
                BubbleChartItemModelValueNode item = new BubbleChartItemModelValueNode();
                item.Value = new BubbleChartItemModel();
                item.Value.CssClass.Value = "BottomLeft";
                item.Value.ItemValue.Value = response.QueryResult.CompetitorsCounter;
                item.Value.Text.Value = BusinessLineSentences.TenderingMessages.BubbleChartCompetitors.Value;
                item.Value.Position.Value = BubblePositionDataContract.BottomLeft;
                this.Model.BubbleChartItems.Value.Items.Value.AddChildNode(item);
                BubbleChartItemModelValueNode itemManager = new BubbleChartItemModelValueNode();
                itemManager.Value = new BubbleChartItemModel();
                itemManager.Value.CssClass.Value = "BottomRight";
                itemManager.Value.ItemValue.Value = response.QueryResult.ConfirmedInterestedCounter;
                itemManager.Value.Text.Value = BusinessLineSentences.TenderingMessages.BubbleChartConfirmedInterested.Value;
                itemManager.Value.Position.Value = BubblePositionDataContract.BottomRight;
                this.Model.BubbleChartItems.Value.Items.Value.AddChildNode(itemManager);
                BubbleChartItemModelValueNode itemResponsible = new BubbleChartItemModelValueNode();
                itemResponsible.Value = new BubbleChartItemModel();
                itemResponsible.Value.CssClass.Value = "Center";
                itemResponsible.Value.ItemValue.Value = response.QueryResult.InvitedTotalCounter;
                itemResponsible.Value.Text.Value = BusinessLineSentences.TenderingMessages.BubbleChartTotal.Value;
                itemResponsible.Value.Position.Value = BubblePositionDataContract.Center;
                // Only the center item gets this flag, and it is copied from BubbleChartShowTotal.
                itemResponsible.Value.IsPrivateProcedure.Value = this.Model.BubbleChartShowTotal.Value;
                this.Model.BubbleChartItems.Value.Items.Value.AddChildNode(itemResponsible);
            }
        }

        public override void InitializeRequestInformationBubbleChartElement()
        {
            // The base setup runs first, so the visibility set below overrides whatever the
            // generated code set.
            base.InitializeRequestInformationBubbleChartElement();
            // The chart is hidden while a request is being edited or created, or once it is
            // cancelled. The comparisons with true let a null state count as false. A cancel flag
            // with no value therefore leaves the chart visible, as long as the request is in
            // neither edition nor creation.
            if (this.Model.InRequestEdition.Value == true || this.Model.InRequestCreation.Value == true ||
                (this.Model.IsCanceledRequest.HasValue && this.Model.IsCanceledRequest.Value.Value))
            {
                this._divRequestInformationBubbleChart.IsVisible = new BooleanValueWrapper(false);
                return;
            }

            this._divRequestInformationBubbleChart.IsVisible = new BooleanValueWrapper(true);
        }
    }
}
