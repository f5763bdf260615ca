// Stand-in for the maker's framework: a link; its triggers (or its URL) say where it goes.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewLink : MVCViewElement
    {
        public MVCViewLink()
        {
        }

        public MVCViewLink(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<string> Text { get; set; }

        public IValueWrapper<string> NavigateUrl { get; set; }

        // The address the link goes to (the name other versions of the generated code give NavigateUrl).
        public IValueWrapper<string> Href
        {
            get { return NavigateUrl; }
            set { NavigateUrl = value; }
        }

        public IValueWrapper<bool> OpenInNewWindow { get; set; }

        // The arguments of the action the link goes to (its code builds the Href from them).
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection Arguments { get; set; }

        protected override string TagName => "a";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Href, TextOf(NavigateUrl) ?? "#");
            if (OpenInNewWindow != null && OpenInNewWindow.Value)
                writer.AddAttribute(HtmlTextWriterAttribute.Target, "_blank");
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(TextOf(Text) ?? string.Empty);
        }
    }
}
