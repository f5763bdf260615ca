// Stand-in for the product's own code: a value node holding the assessment state of a reply's envelope.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class AssessmentStateValueNode : EnumValueNodeBase<AssessmentStateDataContract>
    {
        public AssessmentStateValueNode()
        {
        }

        public AssessmentStateValueNode(AssessmentStateDataContract? value)
            : base(value)
        {
        }
    }
}
