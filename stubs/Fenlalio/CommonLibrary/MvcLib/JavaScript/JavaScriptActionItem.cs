// Stand-in for the maker's framework: a script a controller's answer carries for the page to run (a call, an event handler, a model).
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript
{
    public abstract class JavaScriptActionItem : MVCViewJavaScriptItem
    {
        // The script the page runs.
        public abstract override string GetScript();
    }
}
