// Stand-in for the maker's framework: a value node holding a single precision number.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class FloatValueNode : ValueNodeBase<float?, INode>
    {
        public FloatValueNode()
        {
        }

        public FloatValueNode(float? value)
            : base(value)
        {
        }
    }
}
