// Stand-in for the maker's framework: a page's jump bar: the top anchor and one link to each section's anchor, in the order added.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public class MVCViewMapper : MVCViewElement
    {
        public MVCViewMapper(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The links of the bar, written in this order (as the generated code names the list).
        public List<MVCViewAnchorLink> _barlist;

        // The anchor at the top of the page that the sections' 'back to top' links jump to.
        public MVCViewAnchor TopAnchor { get; set; }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (TopAnchor != null && TopAnchor.Visible)
                TopAnchor.Render(writer);
            if (_barlist == null)
                return;
            foreach (MVCViewAnchorLink link in _barlist)
            {
                if (link != null && link.Visible)
                    link.Render(writer);
            }
        }
    }
}
