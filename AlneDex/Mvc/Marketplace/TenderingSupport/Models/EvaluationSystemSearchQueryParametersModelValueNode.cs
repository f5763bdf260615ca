// Stand-in for the product's own code: a node of the model tree holding an EvaluationSystemSearchQueryParametersModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationSystemSearchQueryParametersModelValueNode : MVCModelValueNodeBase<EvaluationSystemSearchQueryParametersModel>
    {
        public EvaluationSystemSearchQueryParametersModelValueNode()
        {
        }

        public EvaluationSystemSearchQueryParametersModelValueNode(EvaluationSystemSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
