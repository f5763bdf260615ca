// Stand-in for the product's own code: a node of the model tree holding a ProposalDeliveryModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProposalDeliveryModelValueNode : MVCModelValueNodeBase<ProposalDeliveryModel>
    {
        public ProposalDeliveryModelValueNode()
        {
        }

        public ProposalDeliveryModelValueNode(ProposalDeliveryModel value)
            : base(value)
        {
        }
    }
}
