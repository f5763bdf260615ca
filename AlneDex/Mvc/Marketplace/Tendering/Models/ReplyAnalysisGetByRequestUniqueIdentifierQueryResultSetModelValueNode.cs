// Stand-in for the product's own code: a node of the model tree holding a ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode : MVCModelValueNodeBase<ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel>
    {
        public ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode()
        {
        }

        public ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModelValueNode(ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
