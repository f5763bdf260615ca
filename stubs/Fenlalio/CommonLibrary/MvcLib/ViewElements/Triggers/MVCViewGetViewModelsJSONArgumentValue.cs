// Stand-in for the maker's framework: an argument whose value is the page's client-side view models of a name (the edits made in the
// browser, kept by the page's script under that name), as a JSON array, read in the browser when the trigger fires ("[]" when the
// page holds none); the controller reads them back with GetViewModels.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewGetViewModelsJSONArgumentValue : IMVCViewArgumentValue
    {
        public IValueWrapper<string> ViewModelName { get; set; }

        public string GetArgumentScript()
        {
            string name = HttpUtility.JavaScriptStringEncode(ViewModelName?.Value ?? string.Empty);
            return "JSON.stringify((window.viewModels&&window.viewModels['" + name + "'])||[])";
        }
    }
}
