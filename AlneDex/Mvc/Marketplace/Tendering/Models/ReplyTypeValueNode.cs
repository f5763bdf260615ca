// Stand-in for the product's own code: a node of the model tree holding the type of a reply.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ReplyTypeValueNode : EnumValueNodeBase<ReplyTypeDataContract>
    {
        public ReplyTypeValueNode()
        {
        }

        public ReplyTypeValueNode(ReplyTypeDataContract? value)
            : base(value)
        {
        }
    }
}
