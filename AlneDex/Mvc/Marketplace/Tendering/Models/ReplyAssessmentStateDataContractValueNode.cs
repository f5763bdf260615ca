// Stand-in for the product's own code: a value node holding the state of a reply's assessment (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ReplyAssessmentStateDataContractValueNode : EnumValueNodeBase<ReplyAssessmentStateDataContract>
    {
        public ReplyAssessmentStateDataContractValueNode()
        {
        }

        public ReplyAssessmentStateDataContractValueNode(ReplyAssessmentStateDataContract? value)
            : base(value)
        {
        }
    }
}
