// Stand-in for the product's own code: a node of the model tree holding the state of an award (part 024's award edit model).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AwardStateValueNode : EnumValueNodeBase<AwardStateDataContract>
    {
        public AwardStateValueNode()
        {
        }

        public AwardStateValueNode(AwardStateDataContract? value)
            : base(value)
        {
        }
    }
}
