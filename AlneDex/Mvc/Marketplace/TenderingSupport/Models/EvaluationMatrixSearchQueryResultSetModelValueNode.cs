// Stand-in for the product's own code: a node of the model tree holding a EvaluationMatrixSearchQueryResultSetModel (part 001's evaluation matrix management screen holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationMatrixSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<EvaluationMatrixSearchQueryResultSetModel>
    {
        public EvaluationMatrixSearchQueryResultSetModelValueNode()
        {
        }

        public EvaluationMatrixSearchQueryResultSetModelValueNode(EvaluationMatrixSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
