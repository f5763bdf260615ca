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

        // The node holds the given state (a node without one holds none; part 024's supplier replies widget compares them).
        public static bool operator ==(ReplyStateValueNode node, ReplyStateDataContract state) => !ReferenceEquals(node, null) && node.Value == state;

        public static bool operator !=(ReplyStateValueNode node, ReplyStateDataContract state) => !(node == state);

        public override bool Equals(object obj) => base.Equals(obj);

        public override int GetHashCode() => base.GetHashCode();
    }
}
