// Stand-in for the maker's framework: a script block of the page (the name other versions of the
// generated code give MVCViewScript).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewJavaScript : MVCViewScript
    {
        public MVCViewJavaScript()
        {
        }

        public MVCViewJavaScript(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
