// Stand-in for the product's own code: a node of the model tree holding a negotiation request's type (the marketplace's
// NegotiationRequestTypeDataContract), as part 024's negotiation request edit reads it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class NegotiationRequestTypeValueNode : EnumValueNodeBase<NegotiationRequestTypeDataContract>
    {
        public NegotiationRequestTypeValueNode()
        {
        }

        public NegotiationRequestTypeValueNode(NegotiationRequestTypeDataContract? value)
            : base(value)
        {
        }
    }
}
