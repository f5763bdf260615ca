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

        // Longer texts are cut to this many characters, followed by EllipsisSymbol (0 or none: not cut; the plan edit gives it as an int?).
        public int? NumberOfCharactersToDisplay { get; set; }

        public string EllipsisSymbol { get; set; }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            string text = TextOf(Text);
            if (text != null && NumberOfCharactersToDisplay > 0 && text.Length > NumberOfCharactersToDisplay)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Title, text);
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(text.Substring(0, NumberOfCharactersToDisplay.Value) + EllipsisSymbol);
                writer.RenderEndTag();
                return;
            }
            base.WriteChildren(writer);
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
