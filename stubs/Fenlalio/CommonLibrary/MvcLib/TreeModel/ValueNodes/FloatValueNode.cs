// Stand-in for the maker's framework: a value node holding a single precision number.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class FloatValueNode : ValueNodeBase<float?, INode>, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>
    {
        public FloatValueNode()
        {
        }

        public FloatValueNode(float? value)
            : base(value)
        {
        }

        // The number as a text (part 024's negotiation round notice view shows its procedure's minimum and maximum values in a label).
        string Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>.Value
        {
            get { return Value?.ToString(System.Globalization.CultureInfo.InvariantCulture); }
            set { Value = string.IsNullOrEmpty(value) ? (float?)null : float.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
        }
    }
}
