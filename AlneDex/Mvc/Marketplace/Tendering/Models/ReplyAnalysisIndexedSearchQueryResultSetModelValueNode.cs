// Stand-in for the product's own code: a node of the model tree holding a ReplyAnalysisIndexedSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyAnalysisIndexedSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ReplyAnalysisIndexedSearchQueryResultSetModel>
    {
        public ReplyAnalysisIndexedSearchQueryResultSetModelValueNode()
        {
        }

        public ReplyAnalysisIndexedSearchQueryResultSetModelValueNode(ReplyAnalysisIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
