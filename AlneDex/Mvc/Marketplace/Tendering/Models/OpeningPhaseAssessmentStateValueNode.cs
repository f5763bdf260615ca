// Stand-in for the product's own code: a value node holding the assessment state of an opening phase of a procedure's inbox.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class OpeningPhaseAssessmentStateValueNode : EnumValueNodeBase<OpeningPhaseAssessmentStateDataContract>
    {
        public OpeningPhaseAssessmentStateValueNode()
        {
        }

        public OpeningPhaseAssessmentStateValueNode(OpeningPhaseAssessmentStateDataContract? value)
            : base(value)
        {
        }
    }
}
