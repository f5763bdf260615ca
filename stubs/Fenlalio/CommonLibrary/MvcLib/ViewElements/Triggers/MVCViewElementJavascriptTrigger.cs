// Stand-in for the maker's framework: runs a script given as it is.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewElementJavascriptTrigger : MVCViewElementTrigger
    {
        public string Javascript { get; set; }

        public override string GetScript(MVCViewElement element) => Javascript ?? string.Empty;
    }
}
