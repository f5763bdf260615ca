// Stand-in for the product's own code: a value node holding when an envelope of a procedure's inbox arrived (on time or late).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class InboxEnvelopeArrivalSituationValueNode : EnumValueNodeBase<InboxEnvelopeArrivalSituationDataContract>
    {
        public InboxEnvelopeArrivalSituationValueNode()
        {
        }

        public InboxEnvelopeArrivalSituationValueNode(InboxEnvelopeArrivalSituationDataContract? value)
            : base(value)
        {
        }
    }
}
