// Stand-in for the maker's framework: a span whose text is cut with an ellipsis by the page's style when it is too long.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;

    public class MVCViewSpanEllipsis : MVCViewSpan
    {
        public MVCViewSpanEllipsis()
        {
        }

        public MVCViewSpanEllipsis(string sentenceCode)
            : base(sentenceCode)
        {
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddStyleAttribute("text-overflow", "ellipsis");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "hidden");
            writer.AddStyleAttribute(HtmlTextWriterStyle.WhiteSpace, "nowrap");
            base.AddAttributesToRender(writer);
        }
    }
}
