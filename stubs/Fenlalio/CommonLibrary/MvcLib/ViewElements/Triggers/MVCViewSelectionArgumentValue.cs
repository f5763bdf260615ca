// Stand-in for the maker's framework: an argument whose value is the selection of a grid: the
// values of its ticked rows (the hidden row value beside each ticked check box; comma separated,
// the first one for a single selection), read in the browser.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;

    public class MVCViewSelectionArgumentValue : IMVCViewArgumentValue, System.ICloneable
    {
        public string GridId { get; set; }

        public bool MultiSelection { get; set; }

        public object Clone()
        {
            return new MVCViewSelectionArgumentValue { GridId = GridId, MultiSelection = MultiSelection };
        }

        // With no grid named, the ticked rows of the page.
        public string GetArgumentScript()
        {
            string scope = string.IsNullOrEmpty(GridId) ? string.Empty : "#" + HttpUtility.JavaScriptStringEncode(GridId) + " ";
            string rows = "Array.prototype.map.call(document.querySelectorAll('" + scope + "input[type=checkbox]:checked'),function(c){var h=c.parentNode.querySelector('input[type=hidden]');return h?h.value:c.value;})";
            return "encodeURIComponent(" + rows + (MultiSelection ? ".join(',')" : "[0]||''") + ")";
        }
    }
}
