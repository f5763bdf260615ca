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

        // The same, for the callers that name it SentenceCode (part 004's opportunity detail's auction rounds); the optional
        // sentenceCodeForm, which no call passes, keeps it apart from the form above (C# can't overload on names alone).
        public MVCViewFieldSet(string SentenceCode, int sentenceCodeForm = 0)
            : this(SentenceCode)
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

        // The style class of the legend, and whether the legend is written at all (it is, unless set false).
        public string LegendCssClass { get; set; }

        public bool ShowLegend { get; set; } = true;

        protected override string TagName => "fieldset";

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            string legend = TextOf(Legend);
            if (ShowLegend && !string.IsNullOrEmpty(legend))
            {
                if (!string.IsNullOrEmpty(LegendCssClass))
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, LegendCssClass);
                writer.RenderBeginTag(HtmlTextWriterTag.Legend);
                writer.WriteEncodedText(legend);
                writer.RenderEndTag();
            }
            base.WriteChildren(writer);
        }

        // A field set that holds the context of a data sheet's settings (part 024's procedure edit), as the table row's.
        public bool IsContextElement { get; set; }

        // Whether the field set keeps the id it is given (not made unique by its container).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper HasFixedId { get; set; }
    }
}
