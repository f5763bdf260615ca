/*
 * Toggles the selection of one bid in the negotiation request edit model and keeps the invitation
 * lists in step with it. BidSelectionChangedInternal finds the bid whose reply analysis identifier
 * matches BidSelectionChangedReplyAnalysisUniqueIdentifier and flips its IsSelected flag. It then
 * adds or removes that bid's scope item in SelectedReplies and its party id in InvitedPartiesIds.
 * All changes are made to Model in place.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.Security;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using AlneDex.Mvc.Marketplace.Marketplace;
using AlneDex.Mvc.Marketplace.Marketplace.Models;
using AlneDex.CommonBusiness.Common;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <inheritDoc cref="NegotiationRequestEditControllerGenerated"/>
    public partial class NegotiationRequestEditController : NegotiationRequestEditControllerGenerated
    {
        protected override ActionResult BidSelectionChangedInternal()
        {
            // SingleOrDefault throws if two bids share the identifier; when none matches, nothing
            // changes and an empty result is still returned.
            var changedBid = this.Model.Bids.Value.SingleOrDefault(obj => obj.Value.ReplyAnalysisUniqueIdentifier.Value == BidSelectionChangedReplyAnalysisUniqueIdentifier);
            if (changedBid != null)
            {
                // The flipped value chooses the branch below: true adds the reply, false removes
                // it.
                changedBid.Value.IsSelected.Value = !(changedBid.Value.IsSelected.Value);
                if (changedBid.Value.IsSelected.Value.Value)
                {
                    #region Manage SelectedReplies
                    if (!this.Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.HasValue)
                    {
                        // The list is created on first selection so that AddChildNode below has a
                        // node to add to.
                        this.Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value = new NodeBase<NegotiationInvitationScopeItemModelValueNode>();
                    }

                    var scopeItem = new NegotiationInvitationScopeItemModel();
                    scopeItem.OriginatorPartyId.Value = changedBid.Value.PartyId.Value.Value;
                    scopeItem.ReplyUniqueIdentifier.Value = changedBid.Value.ReplyUniqueIdentifier.Value;
                    this.Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value.AddChildNode(new NegotiationInvitationScopeItemModelValueNode(scopeItem));
                    #endregion

                    #region Manage InvitedParties
                    if (!this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.HasValue)
                    {
                        this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value = new NodeBase<Int64ValueNode>();
                    }

                    var selectedPartiesList = this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value;
                    // This keeps party ids unique when a party has several selected replies. For
                    // example, party 7 with replies A and B is added once.
                    if (!selectedPartiesList.Exists(party => party.Value == changedBid.Value.PartyId.Value))
                    {
                        this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value.AddChildNode(new Int64ValueNode(changedBid.Value.PartyId.Value.Value));
                    }
                    #endregion
                }
                else
                {
                    #region Manage SelectedReplies
                    var replies = this.Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value;

                    // Single expects exactly one entry for this reply and throws if it is absent
                    // or duplicated.
                    var scopeItem = replies.Single(node => node.Value.ReplyUniqueIdentifier.Value == changedBid.Value.ReplyUniqueIdentifier.Value);

                    this.Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value.RemoveChildNode(scopeItem);
                    // The check runs after the removal, so the party id is dropped only when this
                    // was the party's last selected reply. For example, deselecting A while B
                    // stays selected keeps party 7.
                    if (!this.Model.CurrentNegotiationRequest.Value.Invitations.Value.SelectedReplies.Value.Exists(node => node.Value.OriginatorPartyId.Value == scopeItem.Value.OriginatorPartyId.Value))
                    {
                        var invitedParties = this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value;
                        var partyIdToDelete = invitedParties.Single(node => node.Value == changedBid.Value.PartyId.Value);
                        this.Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitedPartiesIds.Value.RemoveChildNode(partyIdToDelete);
                    }
                    #endregion
                }
            }

            // No content goes back to the caller; the new selection state lives only in Model.
            return new EmptyResult();
        }
    }
}
