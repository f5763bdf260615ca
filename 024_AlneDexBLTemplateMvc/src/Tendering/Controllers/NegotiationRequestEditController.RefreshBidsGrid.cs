/*
 * Handles partial-page postbacks for the negotiation request edit screen. Each handler copies a
 * posted value into the model, adjusts dependent model state, then re-initializes one view element
 * and renders it into the writer from CreateHtmlTextWriter. Initialization always runs before
 * Render, so the markup reflects the model as just changed. The action handlers return
 * EmptyResult, so the rendered fragment is the only output. RefreshBidsGrid rebuilds Model.Bids
 * from Model.AllBids, filtered by Model.LotsSelectedIdentifier, before rendering the invitation
 * grid.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationRequestEditController : NegotiationRequestEditControllerGenerated
    {
        /// <summary>
        /// Builds Model.Bids from scratch on each call, so replies that no longer match the lot
        /// selection are dropped. If no lots are selected, or AllBids has no children, the grid
        /// renders empty.
        /// </summary>
        private void RefreshBidsGrid()
        {
            // Clear the current data loaded for the biddersGrid
            Model.Bids.Value = new NodeBase<GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode>();

            // Keep the replies that include any of the selected lots
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // Makes one service call per reply and lot pair until a match is found. For
                // example, 3 replies and 2 lots make at most 6 calls, and fewer when an early lot
                // matches.
                foreach (GetReplyAnalysisForNegotiationByDossierUniqueIdentifierQueryResultSetModelValueNode replyAnalysis in Model.AllBids.Value.ChildNodes)
                {
                    string replyAnalysisUniqueIdentifier = replyAnalysis.Value.ReplyAnalysisUniqueIdentifier.Value;
                    // The outer loop follows AllBids order, so Model.Bids keeps that order.
                    foreach (string lot in Model.LotsSelectedIdentifier.Value)
                    {
                        GetByReplyAnalysisAndLotResponseMessage byReplyAnalysisAndLotResponse = client.GetByReplyAnalysisAndLot(
                            new GetByReplyAnalysisAndLotRequestMessage(CurrentUserContext)
                            {
                                QueryParameters = new GetByReplyAnalysisAndLotQueryParametersDataContract
                                {
                                    ReplyAnalysisUniqueIdentifier = replyAnalysis.Value.ReplyAnalysisUniqueIdentifier.Value,
                                    LotIdentifier = lot
                                }
                            });

                        // A null or empty QueryResult means the reply does not cover this lot, so
                        // the next lot is tried.
                        if (byReplyAnalysisAndLotResponse.QueryResult != null && byReplyAnalysisAndLotResponse.QueryResult.Count > 0)
                        {
                            // Add the current replyAnalysis in the list and skip the remaining lots
                            Model.Bids.Value.AddChildNode(replyAnalysis);
                            // Stopping at the first matching lot adds each reply at most once,
                            // even when it covers several selected lots.
                            break;
                        }
                    }
                }
            }

            // Refresh the grid
            InitializeInvitationGridP2GenElement();
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                _grdInvitationGridP2Gen.Render(htmlTextWriter);
        }

        protected override ActionResult InvitesKnownSelectInternal()
        {
            // Unchecking "invites known" forces OtherBiddersKnown to false, so a hidden option
            // cannot keep a stale true value.
            if (!InvitesKnownSelectInvitesKnown.Value)
                Model.CurrentNegotiationRequest.Value.OtherBiddersKnown.Value = false;

            // Render the other bidders known option
            InitializeOtherBiddersKnownElement();
            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                // The radio group is enabled only while invites are known, matching the model
                // reset above.
                _rdbgOtherBiddersKnown.IsEnabled = InvitesKnownSelectInvitesKnown.Value;
                _rdbgOtherBiddersKnown.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }

        protected override ActionResult UseStandardNotificationChangedInternal()
        {
            // The posted flag is stored before the notification settings table is initialized, so
            // the table is built from the new value.
            Model.CurrentNegotiationRequest.Value.Invitations.Value.UseStandardNotification.Value = UseStandardNotificationChangedUseStandardNotification;

            // Render the new template
            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                InitializeNotificationSettingsP2GenTableNotificationSettingsElement();
                _fdsNotificationSettingsP2GenTblTableNotificationSettings.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }
        
        protected override ActionResult UseNegotiationOrderChangedInternal()
        {
            // Switching order definition on or off resets the order type to its default, so the
            // user has to choose a type again.
            Model.CurrentNegotiationRequest.Value.Invitations.Value.DefineOrder.Value = UseNegotiationOrderChangedDefineOrder;
            Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType.Value = default(NegotiationOrderTypeDataContract);

            // Clear Order Items
            if (Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.HasValue)
                Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value.ClearChildNodes();

            // Render the new template
            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                InitializeReplyOrderP2GenTableReplyOrderElement();
                _fdsReplyOrderP2GenTblTableReplyOrder.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }
        
        protected override ActionResult NegotiationOrderTypeChangedInternal()
        {
            Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType.Value = NegotiationOrderTypeChangedOrderType;

            // Orders are numbered from 1 in InvitedPartiesIds order. For example, invited parties
            // A, B and C get orders 1, 2 and 3.
            int count = 1;
            // Only the By_Initialized type fills the ordered parties from the invited list. Any
            // other type empties it.
            if (Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderType.Value == NegotiationOrderTypeDataContract.By_Initialized)
            {
                // Initialize the ordered parties to avoid nulls
                if (!Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.HasValue)
                    Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value = new NodeBase<NegotiationOrderItemModelValueNode>();

                foreach (var partyId in Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value)
                {
                    NegotiationOrderItemModel order = new NegotiationOrderItemModel();
                    order.Order.Value = count;
                    order.OrderedPartyId.Value = partyId.Value;
                    // Single requires exactly one entry in Model.Bids with this PartyId. If there
                    // is none, or more than one, it throws InvalidOperationException and the
                    // fragment is not rendered.
                    order.CompanyName.Value = Model.Bids.Value.Single(obj => obj.Value.PartyId.Value == partyId.Value).Value.CompanyName.Value;
                    Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value.AddChildNode(new NegotiationOrderItemModelValueNode(order));
                    count++;
                }
            }
            else
            {
                // Clear Order Items
                if (Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.HasValue)
                    Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value.ClearChildNodes();
            }

            // The reply order table is rendered from the ordered parties just built or cleared.
            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                InitializeReplyOrderP2GenTableReplyOrderElement();
                _fdsReplyOrderP2GenTblTableReplyOrder.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }
    }
}
