// Stand-in for the maker's framework: the URL of a screen's state (its action and the arguments it was called with).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class UrlValueWrapper : IValueWrapper<string>
    {
        public UrlValueWrapper()
        {
        }

        public UrlValueWrapper(string value)
        {
            Value = value;
        }

        public string Value { get; set; }

        public bool HasValue => Value != null;

        public override string ToString() => Value;
    }
}
