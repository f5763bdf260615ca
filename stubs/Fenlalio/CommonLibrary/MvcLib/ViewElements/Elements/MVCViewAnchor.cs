// Stand-in for the maker's framework: a named anchor of a page (<a name=..>), the target of a link to '#name'.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewAnchor : MVCViewElement
    {
        // An anchor with no sentence code (its name given in code).
        public MVCViewAnchor()
        {
        }

        public MVCViewAnchor(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The anchor's name, which links to '#name' jump to.
        public new IValueWrapper<string> Name { get; set; }

        // The text shown at the anchor (the section's label).
        public IValueWrapper<string> Text { get; set; }

        protected override string TagName => "a";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            string name = TextOf(Name);
            if (!string.IsNullOrEmpty(name))
                writer.AddAttribute(HtmlTextWriterAttribute.Name, name);
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(TextOf(Text) ?? string.Empty);
        }
    }
}
