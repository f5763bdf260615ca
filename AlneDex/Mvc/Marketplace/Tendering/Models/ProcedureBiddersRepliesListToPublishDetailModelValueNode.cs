// Stand-in for the product's own code: a node of the model tree holding a ProcedureBiddersRepliesListToPublishDetailModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureBiddersRepliesListToPublishDetailModelValueNode : MVCModelValueNodeBase<ProcedureBiddersRepliesListToPublishDetailModel>
    {
        public ProcedureBiddersRepliesListToPublishDetailModelValueNode()
        {
        }

        public ProcedureBiddersRepliesListToPublishDetailModelValueNode(ProcedureBiddersRepliesListToPublishDetailModel value)
            : base(value)
        {
        }
    }
}
