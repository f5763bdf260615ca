// Stand-in for the product's own code: a value node holding the kind of entry of a buyer dossier work area's replies list (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ProposalListTypeDataContractValueNode : EnumValueNodeBase<ProposalListTypeDataContract>
    {
        public ProposalListTypeDataContractValueNode()
        {
        }

        public ProposalListTypeDataContractValueNode(ProposalListTypeDataContract? value)
            : base(value)
        {
        }
    }
}
