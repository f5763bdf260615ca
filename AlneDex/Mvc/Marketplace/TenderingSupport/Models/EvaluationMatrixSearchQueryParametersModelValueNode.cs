// Stand-in for the product's own code: a node of the model tree holding an EvaluationMatrixSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationMatrixSearchQueryParametersModelValueNode : MVCModelValueNodeBase<EvaluationMatrixSearchQueryParametersModel>
    {
        public EvaluationMatrixSearchQueryParametersModelValueNode()
        {
        }

        public EvaluationMatrixSearchQueryParametersModelValueNode(EvaluationMatrixSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
