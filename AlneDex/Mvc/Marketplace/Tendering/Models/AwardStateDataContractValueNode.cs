// Stand-in for the product's own code: a value node holding the state of an award (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class AwardStateDataContractValueNode : EnumValueNodeBase<AwardStateDataContract>
    {
        public AwardStateDataContractValueNode()
        {
        }

        public AwardStateDataContractValueNode(AwardStateDataContract? value)
            : base(value)
        {
        }
    }
}
