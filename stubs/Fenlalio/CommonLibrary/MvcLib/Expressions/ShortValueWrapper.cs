// Stand-in for the maker's framework: wraps a short number (a text area's rows ...).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class ShortValueWrapper : IValueWrapper<short?>
    {
        object IValueWrapper.Value => Value;

        public ShortValueWrapper(short? value)
        {
            Value = value;
        }

        public short? Value { get; set; }

        public bool HasValue => Value.HasValue;
    }
}
