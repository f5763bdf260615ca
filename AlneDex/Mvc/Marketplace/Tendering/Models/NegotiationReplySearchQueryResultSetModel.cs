// Stand-in for the product's own code: a row of the marketplace negotiation replies search; part 024's supplier replies widget model holds a list of them (the widget reads a row's reply and whether its invitation was accepted).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class NegotiationReplySearchQueryResultSetModel : MVCModelBase
    {
        public NegotiationReplySearchQueryResultSetModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            InvitationAccepted = new BooleanValueNode();
            AddChildNode(InvitationAccepted);
            ReplyUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyUniqueIdentifier);
            NegotiationRequestUniqueIdentifier = new StringValueNode();
            AddChildNode(NegotiationRequestUniqueIdentifier);
            Name = new StringValueNode();
            AddChildNode(Name);
            StateLabel = new StringValueNode();
            AddChildNode(StateLabel);
        }

        // The negotiation reply's unique identifier.
        public StringValueNode UniqueIdentifier { get; set; }

        // The supplier's decision on the invitation to negotiate.
        public BooleanValueNode InvitationAccepted { get; set; }

        // The procedure reply the negotiation reply belongs to (the opportunity dossier work area puts it beside its reply).
        public StringValueNode ReplyUniqueIdentifier { get; set; }

        // Its negotiation request, its name and the label of its state (the opportunity dossier work area's negotiation invitations).
        public StringValueNode NegotiationRequestUniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode StateLabel { get; set; }
    }
}
