// Stand-in for the maker's framework: a value node holding a 32-bit integer.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    [Serializable]
    public class Int32ValueNode : ValueNodeBase<int?, INode>
    {
        public Int32ValueNode()
        {
        }

        public Int32ValueNode(int? value)
            : base(value)
        {
        }

        // The bounds of the number, for the numeric field that shows the node.
        public IValueWrapper MinValue { get; set; }

        public IValueWrapper MaxValue { get; set; }

        // The number the node holds (0 when it holds none).
        public static explicit operator int(Int32ValueNode node) => node.Value.GetValueOrDefault();
    }
}
