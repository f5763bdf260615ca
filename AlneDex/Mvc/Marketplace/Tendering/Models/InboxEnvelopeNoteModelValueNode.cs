// Stand-in for the product's own code: a node of the model tree holding a InboxEnvelopeNoteModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class InboxEnvelopeNoteModelValueNode : MVCModelValueNodeBase<InboxEnvelopeNoteModel>
    {
        public InboxEnvelopeNoteModelValueNode()
        {
        }

        public InboxEnvelopeNoteModelValueNode(InboxEnvelopeNoteModel value)
            : base(value)
        {
        }
    }
}
