// Stand-in for the product's own code: the marketplace NegotiationInvitationScopeItemModel (a reply invited to a negotiation, as part 024's negotiation request edit keeps it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class NegotiationInvitationScopeItemModel : MVCEntityModelBase
    {
        public NegotiationInvitationScopeItemModel()
        {
            ReplyUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyUniqueIdentifier);
            OriginatorPartyId = new Int64ValueNode();
            AddChildNode(OriginatorPartyId);
        }

        public StringValueNode ReplyUniqueIdentifier { get; set; }

        public Int64ValueNode OriginatorPartyId { get; set; }
    }
}
