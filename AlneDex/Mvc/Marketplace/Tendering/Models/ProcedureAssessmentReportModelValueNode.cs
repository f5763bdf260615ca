// Stand-in for the product's own code: a node of the model tree holding a ProcedureAssessmentReportModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureAssessmentReportModelValueNode : MVCModelValueNodeBase<ProcedureAssessmentReportModel>
    {
        public ProcedureAssessmentReportModelValueNode()
        {
        }

        public ProcedureAssessmentReportModelValueNode(ProcedureAssessmentReportModel value)
            : base(value)
        {
        }
    }
}
