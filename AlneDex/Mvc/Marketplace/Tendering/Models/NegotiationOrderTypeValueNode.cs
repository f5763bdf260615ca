// Stand-in for the product's own code: a node of the model tree holding a negotiation's order type (the marketplace's
// NegotiationOrderTypeDataContract), as part 024's negotiation request edit names it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class NegotiationOrderTypeValueNode : EnumValueNodeBase<NegotiationOrderTypeDataContract>
    {
        public NegotiationOrderTypeValueNode()
        {
        }

        public NegotiationOrderTypeValueNode(NegotiationOrderTypeDataContract? value)
            : base(value)
        {
        }
    }
}
