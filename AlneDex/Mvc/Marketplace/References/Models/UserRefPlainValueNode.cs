// Stand-in for the product's own code: a node holding a user reference's plain values (UserRefModelValueNode.ValueNode).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;

    [Serializable]
    public class UserRefPlainValueNode
    {
        public UserRefPlainValueNode(UserRefPlainValue value)
        {
            Value = value;
        }

        public UserRefPlainValue Value { get; }
    }
}
