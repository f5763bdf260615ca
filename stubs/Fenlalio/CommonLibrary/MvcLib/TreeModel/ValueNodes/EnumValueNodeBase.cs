// Stand-in for the maker's framework: a value node holding a value of an enumeration (a value node of the nullable value, as the
// generated controllers cast it).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public abstract class EnumValueNodeBase<TEnum> : ValueNodeBase<TEnum?>, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> where TEnum : struct
    {
        protected EnumValueNodeBase()
        {
        }

        protected EnumValueNodeBase(TEnum? value)
            : base(value)
        {
        }

        // As a text: the name of the value (none when it has no value).
        string Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>.Value
        {
            get { return Value?.ToString(); }
            set { Value = string.IsNullOrEmpty(value) ? (TEnum?)null : (TEnum)Enum.Parse(typeof(TEnum), value); }
        }

        // The number of the value (0 when it has none).
        public static explicit operator int(EnumValueNodeBase<TEnum> node) => System.Convert.ToInt32(node.Value.GetValueOrDefault());

        // The name of the value (empty when it has none): the ad type bulk action's search button casts its order node to it.
        public static explicit operator string(EnumValueNodeBase<TEnum> node) => node?.Value?.ToString() ?? string.Empty;
    }
}
