// Stand-in for the product's own code: an action's argument read in the browser: the page's current culture (part 024's qualification
// item notes dialog passes it to the user business card it shows).
namespace AlneDex.Mvc.Marketplace.Tendering
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public class CurrentCultureClientValueWrapper : IMVCViewArgumentValue
    {
        // The browser's culture, URL-encoded.
        public string GetArgumentScript()
        {
            return "encodeURIComponent(navigator.language||'')";
        }
    }
}
