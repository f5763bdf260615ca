// Stand-in for the maker's framework: a fixed text.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class StringValueWrapper : ValueWrapper<string>, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue
    {
        // A wrapper of a fixed text (a generated screen's static label).
        public static StringValueWrapper StaticInstance(string value)
        {
            return new StringValueWrapper(value);
        }

        public StringValueWrapper()
        {
        }

        public StringValueWrapper(string value)
        {
            Value = value;
        }

        public override string ToString() => Value;

        // As the argument of a trigger: the text, quoted and URL-encoded.
        public string GetArgumentScript() => "'" + System.Web.HttpUtility.JavaScriptStringEncode(System.Web.HttpUtility.UrlEncode(Value ?? string.Empty)) + "'";

        // The text as a trigger's argument (itself).
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue ToMVCViewArgumentValue() => this;

        public static implicit operator StringValueWrapper(string value) => new StringValueWrapper(value);
    }
}
