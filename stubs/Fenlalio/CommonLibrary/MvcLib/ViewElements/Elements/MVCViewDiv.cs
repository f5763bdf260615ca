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

        // How the div is laid out (hidden, inline block); unset, the page's CSS decides.
        public MVCViewElementDisplay? Display { get; set; }

        // The space left of the div's content.
        public System.Web.UI.WebControls.Unit PaddingLeft { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (Display == MVCViewElementDisplay.None)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            else if (Display == MVCViewElementDisplay.InlineBlock)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "inline-block");
            else if (Display == MVCViewElementDisplay.Block)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "block");
            if (!PaddingLeft.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, PaddingLeft.ToString());
        }
    }
}
