// Stand-in for the maker's framework: the URL of a screen's state (its action and the arguments it was called with), which a
// link's arguments may carry (the screen it opens comes back to it).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    [Serializable]
    public class UrlValueWrapper : IValueWrapper<string>, Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue
    {
        object IValueWrapper.Value => Value;

        public UrlValueWrapper()
        {
        }

        public UrlValueWrapper(string value)
        {
            Value = value;
        }

        public string Value { get; set; }

        public bool HasValue => Value != null;

        // As the argument of a trigger: the URL, quoted and URL-encoded.
        public string GetArgumentScript() => "'" + System.Web.HttpUtility.JavaScriptStringEncode(System.Web.HttpUtility.UrlEncode(Value ?? string.Empty)) + "'";

        public override string ToString() => Value;

        // As a model's call-back URL (MVCInstanceModelBase.CallBackUrl, a value node): the URL.
        public static implicit operator Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(UrlValueWrapper url) => url?.Value;
    }
}
