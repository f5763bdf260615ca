// Stand-in for the product's own code: a node of the model tree holding a InboxEnvelopeDocumentModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InboxEnvelopeDocumentModelValueNode : MVCModelValueNodeBase<InboxEnvelopeDocumentModel>
    {
        public InboxEnvelopeDocumentModelValueNode()
        {
        }

        public InboxEnvelopeDocumentModelValueNode(InboxEnvelopeDocumentModel value)
            : base(value)
        {
        }
    }
}
