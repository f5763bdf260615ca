// Stand-in for the product's own code: a node of the model tree holding a negotiation's invitation scope (the marketplace's
// NegotiationInvitationScopeDataContract), as part 024's negotiation request edit names it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class NegotiationInvitationScopeValueNode : EnumValueNodeBase<NegotiationInvitationScopeDataContract>
    {
        public NegotiationInvitationScopeValueNode()
        {
        }

        public NegotiationInvitationScopeValueNode(NegotiationInvitationScopeDataContract? value)
            : base(value)
        {
        }
    }
}
