// Stand-in for the product's own code: the model of the evaluation matrix management screen over its generated base, which the
// screen's generated controller pieces create and no file holds.
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
    using System;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

    [Serializable]
    public class EvaluationMatrixManagementModel : EvaluationMatrixManagementModelGenerated
    {
        // Either argument may be null: the generated base reads them as Index and Default.
        public EvaluationMatrixManagementModel(EvaluationMatrixManagementInitActionEnum? initAction, EvaluationMatrixManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
