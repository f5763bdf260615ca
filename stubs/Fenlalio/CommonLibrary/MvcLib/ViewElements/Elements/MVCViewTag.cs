// Stand-in for the maker's framework: a list of tags (a screen's chosen categories, locations ...); each tag shows its text and
// a link that posts its value (selected) to the screen's remove action.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;

    public class MVCViewTag : MVCViewElement
    {
        public MVCViewTag()
        {
        }

        public MVCViewTag(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IMVCViewTagItemsCreator ItemCreator { get; set; }

        // The label written for the tags.
        public MVCViewLabel AssociatedLabel { get; set; }

        protected override string TagName => "div";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (ItemCreator == null)
                return;
            foreach (MVCViewTagItem item in ItemCreator.CreateItems())
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "Tag");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(TextOf(item.Span) ?? string.Empty);
                string url = MVCHelper.CreateUrl(TextOf(item.ModelKey), TextOf(item.AreaName), TextOf(item.Controller), TextOf(item.Action));
                url += (url.Contains("?") ? "&" : "?") + "selected=" + HttpUtility.UrlEncode(TextOf(item.Value) ?? string.Empty);
                writer.AddAttribute(HtmlTextWriterAttribute.Href, "#");
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "$.post('" + HttpUtility.JavaScriptStringEncode(url) + "'); this.parentNode.parentNode.removeChild(this.parentNode); return false;");
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.Write("x");
                writer.RenderEndTag();
                writer.RenderEndTag();
            }
        }
    }
}
