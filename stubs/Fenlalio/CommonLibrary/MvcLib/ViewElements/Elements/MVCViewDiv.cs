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

        // The space left of the div's content.
        public System.Web.UI.WebControls.Unit PaddingLeft { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (!PaddingLeft.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, PaddingLeft.ToString());
        }
    }
}
