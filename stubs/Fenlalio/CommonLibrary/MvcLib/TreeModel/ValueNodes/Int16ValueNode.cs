// Stand-in for the maker's framework: a value node holding a 16-bit integer.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class Int16ValueNode : ValueNodeBase<short?, INode>, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>
    {
        public Int16ValueNode()
        {
        }

        public Int16ValueNode(short? value)
            : base(value)
        {
        }

        // As a text: the number (none when it has no value).
        string Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>.Value
        {
            get { return Value?.ToString(System.Globalization.CultureInfo.InvariantCulture); }
            set { Value = string.IsNullOrEmpty(value) ? (short?)null : short.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
        }
    }
}
