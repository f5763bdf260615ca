// Stand-in for the product's own code: a node of the model tree holding a NegotiationReplyDataModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationReplyDataModelValueNode : MVCModelValueNodeBase<NegotiationReplyDataModel>
    {
        public NegotiationReplyDataModelValueNode()
        {
        }

        public NegotiationReplyDataModelValueNode(NegotiationReplyDataModel value)
            : base(value)
        {
        }

        // Whether the questionnaire is locked, read on the node (part 024's negotiation reply edit reads it so before it locks it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode QuestionnaireLocked => Value?.QuestionnaireLocked;
    }
}
