// Stand-in for the product's own code: a node of the model tree holding a ReplyDataModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyDataModelValueNode : MVCModelValueNodeBase<ReplyDataModel>
    {
        public ReplyDataModelValueNode()
        {
        }

        public ReplyDataModelValueNode(ReplyDataModel value)
            : base(value)
        {
        }
    }
}
