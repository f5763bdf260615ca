// Stand-in for the maker's framework: a line break between elements.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewBreakline : MVCViewElement
    {
        public MVCViewBreakline()
        {
        }

        public MVCViewBreakline(string sentenceCode)
            : base(sentenceCode)
        {
        }

        protected override string TagName => "br";
    }
}
