// Stand-in for the maker's framework: a div holding child elements.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewDiv : MVCViewContainerElement
    {
        public MVCViewDiv()
        {
        }

        public MVCViewDiv(string sentenceCode)
            : base(sentenceCode)
        {
        }

        protected override string TagName => "div";
    }
}
