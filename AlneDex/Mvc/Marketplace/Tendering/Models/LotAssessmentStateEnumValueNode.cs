// Stand-in for the product's own code: a value node holding a lot assessment state enum.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class LotAssessmentStateEnumValueNode : EnumValueNodeBase<LotAssessmentStateEnumDataContract>
    {
        public LotAssessmentStateEnumValueNode()
        {
        }

        public LotAssessmentStateEnumValueNode(LotAssessmentStateEnumDataContract? value)
            : base(value)
        {
        }
    }
}
