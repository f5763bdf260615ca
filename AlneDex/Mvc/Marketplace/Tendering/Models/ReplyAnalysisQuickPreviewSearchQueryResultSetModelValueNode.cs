// Stand-in for the product's own code: a node of the model tree holding a ReplyAnalysisQuickPreviewSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyAnalysisQuickPreviewSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ReplyAnalysisQuickPreviewSearchQueryResultSetModel>
    {
        public ReplyAnalysisQuickPreviewSearchQueryResultSetModelValueNode()
        {
        }

        public ReplyAnalysisQuickPreviewSearchQueryResultSetModelValueNode(ReplyAnalysisQuickPreviewSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
