// Stand-in for the product's own code: a node of the model tree holding a ReplyEvaluationSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyEvaluationSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ReplyEvaluationSearchQueryResultSetModel>
    {
        public ReplyEvaluationSearchQueryResultSetModelValueNode()
        {
        }

        public ReplyEvaluationSearchQueryResultSetModelValueNode(ReplyEvaluationSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
