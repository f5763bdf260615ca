// Stand-in for the maker's framework: a label showing a text.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewLabel : MVCViewElement
    {
        public MVCViewLabel()
        {
        }

        public MVCViewLabel(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<string> Text { get; set; }

        // Id of the field the label is for.
        public string AssociatedElementId { get; set; }

        protected override string TagName => "label";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(AssociatedElementId))
                writer.AddAttribute(HtmlTextWriterAttribute.For, AssociatedElementId);
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            string text = TextOf(Text);
            if (text != null)
                writer.WriteEncodedText(text);
        }
    }
}
