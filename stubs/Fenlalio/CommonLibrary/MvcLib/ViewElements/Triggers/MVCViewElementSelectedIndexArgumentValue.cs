// Stand-in for the maker's framework: an argument whose value is the index of the option chosen in a drop-down of the form,
// read in the browser when the trigger fires.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System;
    using System.Web;

    public class MVCViewElementSelectedIndexArgumentValue : IMVCViewArgumentValue
    {
        // The drop-down (read when the script is written: it may be built later).
        public Func<MVCViewElement> Element { get; set; }

        public string GetArgumentScript()
        {
            MVCViewElement element = Element?.Invoke();
            return "document.getElementById('" + HttpUtility.JavaScriptStringEncode(element?.ClientId ?? string.Empty) + "').selectedIndex";
        }
    }
}
