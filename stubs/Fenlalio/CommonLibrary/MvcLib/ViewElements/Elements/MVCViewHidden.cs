// Stand-in for the maker's framework: a hidden field posting its model node's value back.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewHidden : MVCViewElement
    {
        public MVCViewHidden()
        {
        }

        public MVCViewHidden(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The value posted when the field has no model node (a text, or a value node of another type).
        public IValueWrapper Value { get; set; }

        protected override string TagName => "input";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, Name ?? Id);
            string value = ValueNode != null ? ValueNode()?.ToString() : TextOf(Value);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, value ?? string.Empty);
            base.AddAttributesToRender(writer);
        }
    }
}
