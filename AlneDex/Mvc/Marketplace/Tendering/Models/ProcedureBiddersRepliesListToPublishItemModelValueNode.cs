// Stand-in for the product's own code: a node of the model tree holding a ProcedureBiddersRepliesListToPublishItemModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureBiddersRepliesListToPublishItemModelValueNode : MVCModelValueNodeBase<ProcedureBiddersRepliesListToPublishItemModel>
    {
        public ProcedureBiddersRepliesListToPublishItemModelValueNode()
        {
        }

        public ProcedureBiddersRepliesListToPublishItemModelValueNode(ProcedureBiddersRepliesListToPublishItemModel value)
            : base(value)
        {
        }
    }
}
