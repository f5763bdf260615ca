// Stand-in for the maker's framework: an argument whose value is what the user typed into a
// field of the form, read in the browser when the trigger fires.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System;
    using System.Web;

    public class MVCViewFormElementArgumentValue : IMVCViewArgumentValue
    {
        public Func<MVCViewElement> Element { get; set; }

        public bool AddEncodeUri { get; set; }

        public string GetArgumentScript()
        {
            MVCViewElement element = Element?.Invoke();
            string value = "document.getElementById('" + HttpUtility.JavaScriptStringEncode(element?.ClientId ?? string.Empty) + "').value";
            return AddEncodeUri ? "encodeURIComponent(" + value + ")" : value;
        }
    }
}
