// Stand-in for the maker's framework: a fixed integer that may be none; as a text, the number (none when it has none).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class NullableIntegerValueWrapper : ValueWrapper<int?>, IValueWrapper<string>
    {
        string IValueWrapper<string>.Value
        {
            get { return Value?.ToString(System.Globalization.CultureInfo.InvariantCulture); }
            set { Value = string.IsNullOrEmpty(value) ? (int?)null : int.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
        }
    }
}
