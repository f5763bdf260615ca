// Stand-in for the maker's framework: a fixed text.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class StringValueWrapper : IValueWrapper<string>
    {
        public StringValueWrapper()
        {
        }

        public StringValueWrapper(string value)
        {
            Value = value;
        }

        public string Value { get; set; }

        public bool HasValue => Value != null;

        public override string ToString() => Value;

        public static implicit operator StringValueWrapper(string value) => new StringValueWrapper(value);
    }
}
