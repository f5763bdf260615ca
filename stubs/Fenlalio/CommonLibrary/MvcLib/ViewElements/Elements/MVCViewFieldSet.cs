// Stand-in for the maker's framework: a fieldset with its legend, holding child elements.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewFieldSet : MVCViewContainerElement
    {
        public MVCViewFieldSet()
        {
        }

        public MVCViewFieldSet(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The element with the controller of its screen (as another generator version builds it).
        public MVCViewFieldSet(string sentenceCode, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
            : this(sentenceCode)
        {
            Controller = controller;
        }

        public IValueWrapper<string> Legend { get; set; }

        // The style class the fieldset takes while it is hidden.
        public string InvisibleCssClass { get; set; }

        protected override string TagName => "fieldset";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            string legend = TextOf(Legend);
            if (!string.IsNullOrEmpty(legend))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Legend);
                writer.WriteEncodedText(legend);
                writer.RenderEndTag();
            }
            base.WriteChildren(writer);
        }
    }
}
