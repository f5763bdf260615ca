// Stand-in for the maker's framework: the search box of a management screen (its quick and advanced criteria fields and buttons).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewSearchWidget : MVCViewContainerElement
    {
        public MVCViewSearchWidget()
        {
        }

        public MVCViewSearchWidget(string sentenceCode)
            : base(sentenceCode)
        {
        }

        protected override string TagName => "div";
    }
}
