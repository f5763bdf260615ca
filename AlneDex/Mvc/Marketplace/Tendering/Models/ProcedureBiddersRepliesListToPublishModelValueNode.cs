// Stand-in for the product's own code: a node of the model tree holding a ProcedureBiddersRepliesListToPublishModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureBiddersRepliesListToPublishModelValueNode : MVCModelValueNodeBase<ProcedureBiddersRepliesListToPublishModel>
    {
        public ProcedureBiddersRepliesListToPublishModelValueNode()
        {
        }

        public ProcedureBiddersRepliesListToPublishModelValueNode(ProcedureBiddersRepliesListToPublishModel value)
            : base(value)
        {
        }
    }
}
