// Stand-in for the maker's framework: a section's anchor bar: the section's named anchor (its label) and a link back to the top.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class MVCViewAnchorBar : MVCViewElement
    {
        public MVCViewAnchorBar(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // An anchor bar with no sentence of its own (part 024's procedure edit's print: one for each step).
        public MVCViewAnchorBar()
            : this((string)null)
        {
        }

        // The section's anchor, which the mapper's links jump to.
        public MVCViewAnchor Anchor { get; set; }

        // The link back to the top of the page.
        public MVCViewLink GoToTop { get; set; }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (Anchor != null && Anchor.Visible)
                Anchor.Render(writer);
            if (GoToTop != null && GoToTop.Visible)
                GoToTop.Render(writer);
        }
    }
}
