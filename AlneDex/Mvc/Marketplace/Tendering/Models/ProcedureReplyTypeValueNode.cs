// Stand-in for the product's own code: a node of the model tree holding the kind of a reply (part 024's supplier replies widget).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ProcedureReplyTypeValueNode : EnumValueNodeBase<ProcedureReplyTypeDataContract>
    {
        public ProcedureReplyTypeValueNode()
        {
        }

        public ProcedureReplyTypeValueNode(ProcedureReplyTypeDataContract? value)
            : base(value)
        {
        }

        // The node holds the given value (a node without one holds none).
        public static bool operator ==(ProcedureReplyTypeValueNode node, ProcedureReplyTypeDataContract value) => !ReferenceEquals(node, null) && node.Value == value;

        public static bool operator !=(ProcedureReplyTypeValueNode node, ProcedureReplyTypeDataContract value) => !(node == value);

        public override bool Equals(object obj) => base.Equals(obj);

        public override int GetHashCode() => base.GetHashCode();
    }
}
