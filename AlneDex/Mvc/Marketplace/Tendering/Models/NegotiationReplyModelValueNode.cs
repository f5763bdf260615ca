// Stand-in for the product's own code: a node of the model tree holding a NegotiationReplyModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationReplyModelValueNode : MVCModelValueNodeBase<NegotiationReplyModel>
    {
        public NegotiationReplyModelValueNode()
        {
        }

        public NegotiationReplyModelValueNode(NegotiationReplyModel value)
            : base(value)
        {
        }

        // The reply's identifier, state and negotiation data, read on its node (part 024's negotiation reply edit reads them so).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier => Value?.UniqueIdentifier;

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State => Value?.State;

        public NegotiationReplyDataModelValueNode NegotiationData => Value?.NegotiationData;
    }
}
