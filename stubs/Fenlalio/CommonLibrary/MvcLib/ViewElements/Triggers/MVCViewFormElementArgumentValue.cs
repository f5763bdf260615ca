// Stand-in for the maker's framework: an argument whose value is what the user typed into a
// field of the form, read in the browser when the trigger fires.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System;
    using System.Web;

    public class MVCViewFormElementArgumentValue : IMVCViewArgumentValue
    {
        public MVCViewFormElementArgumentValue()
        {
        }

        // The field of the form with the given client id.
        public MVCViewFormElementArgumentValue(string elementId)
        {
            ElementId = elementId;
        }

        // The field the given function returns (read when the script is written: the field may be built later).
        public MVCViewFormElementArgumentValue(Func<MVCViewElement> element)
        {
            Element = element;
        }

        // The same, its value encoded as a URI component when addEncodeUri.
        public MVCViewFormElementArgumentValue(Func<MVCViewElement> element, bool addEncodeUri)
        {
            Element = element;
            AddEncodeUri = addEncodeUri;
        }

        public Func<MVCViewElement> Element { get; set; }

        public string ElementId { get; }

        public bool AddEncodeUri { get; set; }

        // Whether the value is written without quotes (as a literal argument's may be): a field's value is read in the browser by a
        // script and never quoted, so the flag changes nothing here (the comparative analysis management's search arguments set it).
        public bool AvoidCommas { get; set; }

        public string GetArgumentScript()
        {
            MVCViewElement element = Element?.Invoke();
            string value = "document.getElementById('" + HttpUtility.JavaScriptStringEncode(element?.ClientId ?? ElementId ?? string.Empty) + "').value";
            return AddEncodeUri ? "encodeURIComponent(" + value + ")" : value;
        }
    }
}
