// Stand-in for the product's own code: a value node holding the base state of a procedure assessment.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ProcedureAssessmentStateValueNode : EnumValueNodeBase<ProcedureAssessmentStateDataContract>
    {
        public ProcedureAssessmentStateValueNode()
        {
        }

        public ProcedureAssessmentStateValueNode(ProcedureAssessmentStateDataContract? value)
            : base(value)
        {
        }
    }
}
