// Stand-in for the maker's framework: a span showing a text (often a model value).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewSpan : MVCViewNamedElement, IViewSpan
    {
        public MVCViewSpan()
        {
        }

        public MVCViewSpan(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The same, for the callers that name the sentence code name (part 024's contract notice view); the optional nameForm,
        // which no call passes, keeps it apart from the other forms (C# can't overload on names alone).
        // The span of a text that the caller gives (none; part 024's budget edit names the sentence code providerId); the optional
        // providerIdForm, which no call passes, keeps it apart from the forms around it.
        public MVCViewSpan(string providerId, byte providerIdForm = 0)
            : this(providerId)
        {
        }

        public MVCViewSpan(string name, char nameForm = '\0')
            : this(name)
        {
        }

        // The span of a sentence code (its model path) and its controller (as another generator version builds it: part 024's buyer work area).
        public MVCViewSpan(string modelPath, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller = null)
            : this(modelPath)
        {
            Controller = controller;
        }

        // The span with its child elements and the code of its sentence (as another generator version builds it).
        public MVCViewSpan(MVCViewElementCollection<MVCViewElement> childElements, string binding)
            : base(binding)
        {
            ChildElements = childElements;
        }

        // The span of a sentence code with its members given by name (as another generator version builds it: part 024's procedure
        // assessment edit).
        public MVCViewSpan(string sentenceCode, string id = null, string cssClass = null, MVCViewElement parentElement = null, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller = null, IValueWrapper<string> helpText = null, IValueWrapper<string> title = null, IValueWrapper<string> text = null)
            : this(sentenceCode)
        {
            Id = id;
            CssClass = cssClass;
            ParentElement = parentElement;
            Controller = controller;
            HelpText = helpText;
            Title = title;
            Text = text;
        }

        public IValueWrapper<string> Text { get; set; }

        // The alternative text of the span (a folder link's name), written as its alt attribute.
        public IValueWrapper<string> Alt { get; set; }

        // How the text is rendered (the plan edit's grids name it); kept only: the text is written encoded.
        public Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode TextMode { get; set; }

        // The colour of the text (a CSS colour).
        public string FontColor { get; set; }

        // The style and weight of the text (CSS font-style and font-weight).
        public string FontStyle { get; set; }

        public string FontWeight { get; set; }

        // The style class the span takes while it is hidden (kept, as the fieldset's: a hidden span is not written).
        public string InvisibleCssClass { get; set; }

        protected override string TagName => "span";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(FontColor))
                writer.AddStyleAttribute(HtmlTextWriterStyle.Color, FontColor);
            if (!string.IsNullOrEmpty(FontStyle))
                writer.AddStyleAttribute(HtmlTextWriterStyle.FontStyle, FontStyle);
            if (!string.IsNullOrEmpty(FontWeight))
                writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, FontWeight);
            if (TextOf(Alt) != null)
                writer.AddAttribute("alt", TextOf(Alt));
            if (!PaddingLeft.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, PaddingLeft.ToString());
            base.AddAttributesToRender(writer);
        }

        // The value shown when no Text is set, read when the span is written (another generator version's grid cells).
        public System.Func<object> GetValue { get; set; }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            string text = TextOf(Text);
            if (text == null && GetValue != null)
                text = Triggers.MVCViewElementCallActionTrigger.ValueOf(GetValue());
            if (text != null)
                writer.WriteEncodedText(text);
        }

        // The space left of the text (the contract invoice view's value descriptions).
        public System.Web.UI.WebControls.Unit PaddingLeft { get; set; }
    }
}
