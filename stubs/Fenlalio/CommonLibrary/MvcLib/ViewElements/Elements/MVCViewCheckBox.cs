// Stand-in for the maker's framework: a check box showing its model node's yes/no; the posted
// value goes back into the node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewCheckBox : MVCViewElement
    {
        public MVCViewCheckBox()
        {
        }

        public MVCViewCheckBox(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public IValueWrapper<string> Text { get; set; }

        public bool IsChecked { get; set; }

        public MVCViewLabel AssociatedLabel { get; set; }

        protected override string TagName => "input";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, Name ?? Id);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, "true");
            if (IsChecked || (ValueNode != null && string.Equals(ValueNode()?.ToString(), "True", System.StringComparison.OrdinalIgnoreCase)))
                writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
            base.AddAttributesToRender(writer);
        }
    }
}
