// Stand-in for the product's own code: a node of the model tree holding a NegotiationRequestDataModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationRequestDataModelValueNode : MVCModelValueNodeBase<NegotiationRequestDataModel>
    {
        public NegotiationRequestDataModelValueNode()
        {
        }

        public NegotiationRequestDataModelValueNode(NegotiationRequestDataModel value)
            : base(value)
        {
        }
    }
}
