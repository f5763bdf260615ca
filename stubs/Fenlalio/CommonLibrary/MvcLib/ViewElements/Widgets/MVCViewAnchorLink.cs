// Stand-in for the maker's framework: a link of a jump bar to a named anchor of the page (its Href '#name').
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class MVCViewAnchorLink : MVCViewLink
    {
        public MVCViewAnchorLink(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
