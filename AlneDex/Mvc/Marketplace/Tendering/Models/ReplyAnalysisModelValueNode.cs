// Stand-in for the product's own code: a node of the model tree holding a ReplyAnalysisModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyAnalysisModelValueNode : MVCModelValueNodeBase<ReplyAnalysisModel>
    {
        public ReplyAnalysisModelValueNode()
        {
        }

        public ReplyAnalysisModelValueNode(ReplyAnalysisModel value)
            : base(value)
        {
        }
    }
}
