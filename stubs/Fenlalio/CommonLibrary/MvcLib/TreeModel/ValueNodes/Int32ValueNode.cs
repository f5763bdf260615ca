// Stand-in for the maker's framework: a value node holding a 32-bit integer.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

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
    }
}
