// Stand-in for the product's own code: a node of the model tree holding a GetReplyAnalysisByPublicOperationQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode : MVCModelValueNodeBase<GetReplyAnalysisByPublicOperationQueryResultSetModel>
    {
        public GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode()
        {
        }

        public GetReplyAnalysisByPublicOperationQueryResultSetModelValueNode(GetReplyAnalysisByPublicOperationQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
