// Stand-in for the maker's framework: a box of links (the folders, options and tools boxes of a management screen).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewLinkBoxWidget : MVCViewContainerElement
    {
        public MVCViewLinkBoxWidget()
        {
        }

        public MVCViewLinkBoxWidget(string sentenceCode)
            : base(sentenceCode)
        {
        }

        protected override string TagName => "div";
    }
}
