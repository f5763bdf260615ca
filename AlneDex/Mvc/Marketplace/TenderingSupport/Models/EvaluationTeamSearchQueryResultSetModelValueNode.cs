// Stand-in for the product's own code: a node of the model tree holding an EvaluationTeamSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationTeamSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<EvaluationTeamSearchQueryResultSetModel>
    {
        public EvaluationTeamSearchQueryResultSetModelValueNode()
        {
        }

        public EvaluationTeamSearchQueryResultSetModelValueNode(EvaluationTeamSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
