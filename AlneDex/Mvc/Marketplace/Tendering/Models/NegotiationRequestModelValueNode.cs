// Stand-in for the product's own code: a node of the model tree holding a NegotiationRequestModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationRequestModelValueNode : MVCModelValueNodeBase<NegotiationRequestModel>
    {
        public NegotiationRequestModelValueNode()
        {
        }

        public NegotiationRequestModelValueNode(NegotiationRequestModel value)
            : base(value)
        {
        }

        // The request's state, read on its node (part 024's negotiation request edit sets the state it changes to so).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State => Value?.State;
    }
}
