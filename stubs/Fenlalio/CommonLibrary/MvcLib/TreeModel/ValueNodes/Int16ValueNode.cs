// Stand-in for the maker's framework: a value node holding a 16-bit integer.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class Int16ValueNode : ValueNodeBase<short?, INode>, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>, Fenlalio.CommonLibrary.MvcLib.Expressions.INumericValueWrapper
    {
        public Int16ValueNode()
        {
        }

        public Int16ValueNode(short? value)
            : base(value)
        {
        }

        // The bounds of the number, for the numeric field that shows the node.
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper MinValue { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper MaxValue { get; set; }

        // As a text: the number (none when it has no value).
        string Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>.Value
        {
            get { return Value?.ToString(System.Globalization.CultureInfo.InvariantCulture); }
            set { Value = string.IsNullOrEmpty(value) ? (short?)null : short.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
        }
    }
}
