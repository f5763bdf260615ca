// Stand-in for the product's own code: a node of the model tree holding an EvaluationSystemSearchAlternativeQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationSystemSearchAlternativeQueryResultSetModelValueNode : MVCModelValueNodeBase<EvaluationSystemSearchAlternativeQueryResultSetModel>
    {
        public EvaluationSystemSearchAlternativeQueryResultSetModelValueNode()
        {
        }

        public EvaluationSystemSearchAlternativeQueryResultSetModelValueNode(EvaluationSystemSearchAlternativeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
