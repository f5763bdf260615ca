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

        // The id of the page's section the link stands for (the reply analysis edit's jump bar; its Href is where it jumps).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ReferedId { get; set; }
    }
}
