// Stand-in for the maker's framework: a value node holding a 32-bit integer.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    [Serializable]
    public class Int32ValueNode : ValueNodeBase<int?, INode>, IValueWrapper<string>, INumericValueWrapper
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

        // The number as a text, none when it holds none (the documents type class management's search button sends its paging so).
        public static explicit operator string(Int32ValueNode node) => node?.Value?.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty;

        // The same number as a paging style (the ad type bulk action's search button casts its paging style node to it).
        public static explicit operator Fenlalio.CommonLibrary.MvcLib.Controllers.PagingStyleTypeEnum(Int32ValueNode node) => (Fenlalio.CommonLibrary.MvcLib.Controllers.PagingStyleTypeEnum)node.Value.GetValueOrDefault();

        // As a text: the number (none when it has no value).
        string IValueWrapper<string>.Value
        {
            get { return Value?.ToString(System.Globalization.CultureInfo.InvariantCulture); }
            set { Value = string.IsNullOrEmpty(value) ? (int?)null : int.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
        }

        // A node without a number equals only an empty text (compared with null, a node is only null itself); else its number written as a text.
        public static bool operator ==(Int32ValueNode node, string text)
        {
            if (text == null)
                return (object)node == null;
            int? value = (object)node == null ? null : node.Value;
            return value.HasValue ? value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) == text : string.IsNullOrWhiteSpace(text);
        }

        public static bool operator !=(Int32ValueNode node, string text) => !(node == text);

        public override bool Equals(object obj) => base.Equals(obj);

        public override int GetHashCode() => base.GetHashCode();
    }
}
