// Stand-in for the maker's framework: a script item of a view (a call, an event handler, a model) that a controller hands to the page.
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript
{
    public abstract class MVCViewJavaScriptItem
    {
        // The script the page runs.
        public abstract string GetScript();
    }
}
