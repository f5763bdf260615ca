// Stand-in for the product's own code: a node of the model tree holding the state of an award (part 024's award edit model).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AwardStateValueNode : EnumValueNodeBase<AwardStateDataContract>
    {
        public AwardStateValueNode()
        {
        }

        public AwardStateValueNode(AwardStateDataContract? value)
            : base(value)
        {
        }

        // The state compared with a state's name (part 024's award edit compares it so); with no name, whether there is no node.
        public static bool operator ==(AwardStateValueNode node, string name)
        {
            if (name == null)
                return ReferenceEquals(node, null);
            return !ReferenceEquals(node, null) && node.Value.HasValue && node.Value.Value.ToString() == name;
        }

        public static bool operator !=(AwardStateValueNode node, string name)
        {
            return !(node == name);
        }

        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
