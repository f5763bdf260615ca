// Stand-in for the product's own code: the validator of the evaluation matrix management screen's model, which its generated base
// sets; the search form has no rule, so every model passes.
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class EvaluationMatrixManagementModelValidator : NodeValidator<EvaluationMatrixManagementModel>
    {
        protected override bool OnValidate(EvaluationMatrixManagementModel node)
        {
            return true;
        }
    }
}
