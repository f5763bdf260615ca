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

        // The value posted (a text, or a model node such as a row's id).
        public IValueWrapper Value { get; set; }

        protected override string TagName => "input";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, PostedName(Name ?? Id));
            string value = ValueNode != null ? ValueNode()?.ToString() : (Value != null && Value.HasValue ? Triggers.MVCViewElementCallActionTrigger.ValueOf(Value) : null);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, value ?? string.Empty);
            base.AddAttributesToRender(writer);
        }
    }
}
