// Stand-in for the maker's framework: the help text shown beside a field (a span holding the text).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewHelpText : MVCViewSpan
    {
        public MVCViewHelpText()
        {
        }

        public MVCViewHelpText(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
