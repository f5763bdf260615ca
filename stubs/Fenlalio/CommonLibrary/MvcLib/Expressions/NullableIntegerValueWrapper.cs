// Stand-in for the maker's framework: a fixed integer that may be none; as a text, the number (none when it has none).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class NullableIntegerValueWrapper : ValueWrapper<int?>, IValueWrapper<string>
    {
        string IValueWrapper<string>.Value => Value?.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
