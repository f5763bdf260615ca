// Stand-in for the product's own code: a node of the model tree holding the state of a reply.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ReplyStateValueNode : EnumValueNodeBase<ReplyStateDataContract>
    {
        public ReplyStateValueNode()
        {
        }

        public ReplyStateValueNode(ReplyStateDataContract? value)
            : base(value)
        {
        }
    }
}
