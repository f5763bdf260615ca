// Stand-in for the product's own code: a value node holding a inbox envelope non compliance type.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class InboxEnvelopeNonComplianceTypeValueNode : EnumValueNodeBase<InboxEnvelopeNonComplianceTypeDataContract>
    {
        public InboxEnvelopeNonComplianceTypeValueNode()
        {
        }

        public InboxEnvelopeNonComplianceTypeValueNode(InboxEnvelopeNonComplianceTypeDataContract? value)
            : base(value)
        {
        }
    }
}
