// Stand-in for the product's own code: a value node holding a inbox envelope acceptance state.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class InboxEnvelopeAcceptanceStateValueNode : EnumValueNodeBase<InboxEnvelopeAcceptanceStateDataContract>
    {
        public InboxEnvelopeAcceptanceStateValueNode()
        {
        }

        public InboxEnvelopeAcceptanceStateValueNode(InboxEnvelopeAcceptanceStateDataContract? value)
            : base(value)
        {
        }
    }
}
