// Stand-in for the product's own code: a node of the model tree holding the kind of proposal.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ProposalTypeValueNode : EnumValueNodeBase<ProposalTypeDataContract>
    {
        public ProposalTypeValueNode()
        {
        }

        public ProposalTypeValueNode(ProposalTypeDataContract? value)
            : base(value)
        {
        }
    }
}
