/*
 * Handles a change of invitation scope on a negotiation request. It stores the new scope on the
 * shared Model and rebuilds the invited parties, selected replies and each bid's IsSelected flag
 * to match it. It then re-renders the invitation grid and refreshes the order grid. Direct
 * negotiation empties the invitation lists and deselects every bid. Any other scope walks the
 * bids, drops those that fail the scope filter and adds the rest, which keeps the lists and the
 * check flags in step.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Labels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sorting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Mvc.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationRequestEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.NegotiationRequestEditControllerGenerated
    {
        protected override ActionResult InvitationScopeChangedInternal()
        {
            // The new scope is written first because the branch below and the filter inside the
            // bid loop both read it back from the model.
            Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope.Value = InvitationScopeChangedInvitationScope;
            if (Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope.Value == NegotiationInvitationScopeDataContract.RequestForDirectNegotiation)
            {
                if (!Model.CurrentNegotiationRequest.Value.Invitations.HasValue)
                {
                    Model.CurrentNegotiationRequest.Value.Invitations.Value = new NegotiationInvitationConfigModel();
                }

                // Each list is created when absent and emptied when present, so after this branch
                // all three exist and hold no entries.
                if (!Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.HasValue)
                {
                    Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value = new NodeBase<Int64ValueNode>();
                }
                else
                {
                    Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value.ClearChildNodes();
                }

                if (!Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.HasValue)
                {
                    Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value = new NodeBase<NegotiationInvitationScopeItemModelValueNode>();
                }
                else
                {
                    Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value.ClearChildNodes();
                }

                if (!Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.HasValue)
                {
                    Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value = new NodeBase<NegotiationOrderItemModelValueNode>();
                }
                else
                {
                    Model.CurrentNegotiationRequest.Value.Invitations.Value.OrderedParties.Value.ClearChildNodes();
                }

                // Clearing IsSelected on every bid keeps the bids consistent with the now empty
                // selection.
                if (Model.Bids.Value != null && Model.Bids.HasValue && Model.Bids.Value.ChildNodesCount > 0)
                {
                    foreach (var bidNode in Model.Bids.Value)
                    {
                        bidNode.Value.IsSelected.Value = false;
                    }
                }
            }
            else
            {
                // This is called before the bid walk, and its return value is not used here.
                GetOrderedPartiesMaxOrder();

                if (Model.Bids.Value != null && Model.Bids.HasValue && Model.Bids.Value.ChildNodesCount > 0)
                {
                    foreach (var bidNode in Model.Bids.Value)
                    {
                        // A bid is dropped when the scope is not RecievedReplies, no QualifiedBids
                        // entry shares its ReplyAnalysisUniqueIdentifier, and its state is not
                        // NotQualified. Under RecievedReplies every bid is kept.
                        if (Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope.Value != NegotiationInvitationScopeDataContract.RecievedReplies && Model.QualifiedBids.Value.Exists(item => item.Value.ReplyAnalysisUniqueIdentifier.Value == bidNode.Value.ReplyAnalysisUniqueIdentifier.Value) == false && bidNode.Value.ReplyBaseState.Value != ReplyAnalysisStateDataContract.NotQualified)
                        {
                            NegotiationInvitationScopeItemModelValueNode replyToRemove = null;
                            if (Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.HasValue)
                            {
                                replyToRemove = Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value.FirstOrDefault(node => node.Value.ReplyUniqueIdentifier.Value == bidNode.Value.ReplyUniqueIdentifier.Value);
                            }

                            if (replyToRemove != null)
                            {
                                Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value.RemoveChildNode(replyToRemove);
                                // A party stays invited while any other selected reply of it
                                // remains. For example, if party 7 has replies A and B selected,
                                // dropping A leaves B, so party 7 stays. With only A selected,
                                // party 7 is also removed from InvitedPartiesIds.
                                if (!Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value.Exists(node => node.Value.OriginatorPartyId.Value == replyToRemove.Value.OriginatorPartyId.Value))
                                {
                                    Int64ValueNode toRemove = Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value.FirstOrDefault(obj => obj.Value == replyToRemove.Value.OriginatorPartyId.Value);
                                    if (toRemove != null)
                                    {
                                        Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value.RemoveChildNode(toRemove);
                                    }
                                }

                                if (bidNode.Value.IsSelected.Value.Value)
                                {
                                    bidNode.Value.IsSelected.Value = false;
                                }
                            }

                            // This skips the add steps below, so a dropped bid is not re-added in
                            // the same pass.
                            continue;
                        }

                        // Add invited
                        {
                            // The kept bid must carry a party id. The node is added only when no
                            // invited entry already holds that id, so a party with several bids is
                            // listed once.
                            Int64ValueNode longNode = new Int64ValueNode(bidNode.Value.PartyId.Value.Value);
                            if (Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value.SingleOrDefault(obj => obj.Value == longNode.Value) == null)
                            {
                                Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value.AddChildNode(longNode);
                            }
                        }

                        // Replies are matched by ReplyUniqueIdentifier. SelectedReplies is created
                        // here when absent because this branch does not create it beforehand.
                        if (!(Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.HasValue && Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value.Exists(node => node.Value.ReplyUniqueIdentifier.Value == bidNode.Value.ReplyUniqueIdentifier.Value)))
                        {
                            if (Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.HasValue == false)
                            {
                                Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value = new NodeBase<NegotiationInvitationScopeItemModelValueNode>();
                            }

                            // The scope item links the reply to its originating party, and the
                            // removal step above uses that link to decide whether the party stays
                            // invited.
                            NegotiationInvitationScopeItemModel negotiationScopeItemModel = new NegotiationInvitationScopeItemModel();
                            negotiationScopeItemModel.OriginatorPartyId.Value = bidNode.Value.PartyId.Value.Value;
                            negotiationScopeItemModel.ReplyUniqueIdentifier.Value = bidNode.Value.ReplyUniqueIdentifier.Value;
                            Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value.AddChildNode(new NegotiationInvitationScopeItemModelValueNode(negotiationScopeItemModel));
                        }

                        // An already selected bid needs no change.
                        if (bidNode.Value.IsSelected.Value.Value)
                        {
                            continue;
                        }

                        bidNode.Value.IsSelected.Value = true;
                    }
                }
            }

            // The grid element is initialised before rendering, so it reflects the lists just
            // updated. The writer is disposed when the block ends.
            using (var writer = CreateHtmlTextWriter())
            {
                InitializeInvitationGridP2GenElement();
                _grdInvitationGridP2Gen.Render(writer);
            }

            // In the direct-negotiation branch OrderedParties was just emptied.
            RefreshOrderGrid();

            // EmptyResult adds nothing of its own to the response, so any markup comes from the
            // rendering calls above.
            return new EmptyResult();
        }
    }
}
