// Stand-in for the maker's framework: a value node holding a decimal number (a number a numeric box shows: part 004's opportunity
// detail gives its amounts' boxes the node as their value).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class DecimalValueNode : ValueNodeBase<decimal?, INode>, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>, Fenlalio.CommonLibrary.MvcLib.Expressions.INumericValueWrapper, NumericValueNodeBase
    {
        public DecimalValueNode()
        {
        }

        public DecimalValueNode(decimal? value)
            : base(value)
        {
        }

        // A text that describes the number, in several languages (part 024's procedure edit shows a budget origin's, in the user's
        // language, as its check box's help text).
        public MultiLanguageStringValueNode Description { get; set; } = new MultiLanguageStringValueNode();

        // The bounds the value must keep within (none when not set).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<decimal?> MinValue { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<decimal?> MaxValue { get; set; }

        Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper NumericValueNodeBase.MinValue => MinValue;

        Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper NumericValueNodeBase.MaxValue => MaxValue;

        // The number as a text (shown in a span: part 024's evaluation input dialog).
        string Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>.Value
        {
            get { return Value?.ToString(System.Globalization.CultureInfo.InvariantCulture); }
            set { Value = string.IsNullOrEmpty(value) ? (decimal?)null : decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
        }

        // Whether the node takes part in the current validation (part 024's procedure edit validates its budget origins so).
        public bool ShouldValidate()
        {
            return NodeValidationContext.ShouldValidateNode(this);
        }
    }
}
