// Stand-in for the maker's framework: an argument value read when the trigger's script is written.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public interface IMVCViewArgumentValue
    {
        // The value as script: a quoted text, or an expression read in the browser.
        string GetArgumentScript();
    }
}
