// Stand-in for the product's own code: a node of the model tree holding an EvaluationSystemSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationSystemSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<EvaluationSystemSearchQueryResultSetModel>
    {
        public EvaluationSystemSearchQueryResultSetModelValueNode()
        {
        }

        public EvaluationSystemSearchQueryResultSetModelValueNode(EvaluationSystemSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
