// Stand-in for the product's own code: a node of the model tree holding a InboxEnvelopeNonComplianceModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InboxEnvelopeNonComplianceModelValueNode : MVCModelValueNodeBase<InboxEnvelopeNonComplianceModel>
    {
        public InboxEnvelopeNonComplianceModelValueNode()
        {
        }

        public InboxEnvelopeNonComplianceModelValueNode(InboxEnvelopeNonComplianceModel value)
            : base(value)
        {
        }
    }
}
