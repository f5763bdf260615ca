// Stand-in for the maker's framework: the panel of a screen's messages (the list of their texts).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.Web.UI;

    public class MVCViewMessagesPanel : MVCViewElement
    {
        private readonly IEnumerable<string> messages;

        public MVCViewMessagesPanel(IEnumerable<string> messages)
        {
            this.messages = messages;
        }

        protected override string TagName => "ul";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            CssClass = CssClass ?? "ValidationMessages";
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            foreach (string message in messages)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.WriteEncodedText(message ?? string.Empty);
                writer.RenderEndTag();
            }
        }
    }
}
