// Stand-in for the maker's framework: a value node holding a 64-bit integer.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class Int64ValueNode : ValueNodeBase<long?, INode>, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>
    {
        public Int64ValueNode()
        {
        }

        public Int64ValueNode(long? value)
            : base(value)
        {
        }

        public static implicit operator long?(Int64ValueNode node) => node?.Value;

        // As a text: the number (none when it has no value).
        string Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>.Value
        {
            get { return Value?.ToString(System.Globalization.CultureInfo.InvariantCulture); }
            set { Value = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
        }
    }
}
