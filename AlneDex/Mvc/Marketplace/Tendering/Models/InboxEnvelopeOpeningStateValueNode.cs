// Stand-in for the product's own code: a value node holding the opening state of an envelope of a procedure's inbox.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class InboxEnvelopeOpeningStateValueNode : EnumValueNodeBase<InboxEnvelopeOpeningStateDataContract>
    {
        public InboxEnvelopeOpeningStateValueNode()
        {
        }

        public InboxEnvelopeOpeningStateValueNode(InboxEnvelopeOpeningStateDataContract? value)
            : base(value)
        {
        }
    }
}
