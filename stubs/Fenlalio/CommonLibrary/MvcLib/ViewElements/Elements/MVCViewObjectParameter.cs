// Stand-in for the maker's framework: a parameter of an embedded object (a <param> tag with its name and value).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewObjectParameter : MVCViewElement
    {
        public MVCViewObjectParameter(string sentenceCode)
            : base(sentenceCode)
        {
        }

        public new IValueWrapper<string> Name { get; set; }

        public IValueWrapper<string> Value { get; set; }

        protected override string TagName => "param";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, TextOf(Name) ?? string.Empty);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, TextOf(Value) ?? string.Empty);
            base.AddAttributesToRender(writer);
        }
    }
}
