// Stand-in for the maker's framework: a value node holding a decimal number.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class DecimalValueNode : ValueNodeBase<decimal?, INode>
    {
        public DecimalValueNode()
        {
        }

        public DecimalValueNode(decimal? value)
            : base(value)
        {
        }

        // The bounds the value must keep within (none when not set).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<decimal?> MinValue { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<decimal?> MaxValue { get; set; }
    }
}
