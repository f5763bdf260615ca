// Stand-in for the product's own code: a value node holding an award type.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class AwardTypeValueNode : EnumValueNodeBase<AwardTypeDataContract>
    {
        public AwardTypeValueNode()
        {
        }

        public AwardTypeValueNode(AwardTypeDataContract? value)
            : base(value)
        {
        }
    }
}
