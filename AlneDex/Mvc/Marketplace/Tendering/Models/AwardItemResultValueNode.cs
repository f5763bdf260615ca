// Stand-in for the product's own code: a value node holding a award item result.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class AwardItemResultValueNode : EnumValueNodeBase<AwardItemResultDataContract>
    {
        public AwardItemResultValueNode()
        {
        }

        public AwardItemResultValueNode(AwardItemResultDataContract? value)
            : base(value)
        {
        }
    }
}
