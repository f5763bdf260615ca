// Stand-in for the maker's framework: a button; its triggers say which action it calls.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewButton : MVCViewEnableElement
    {
        public MVCViewButton()
        {
        }

        // The code of the button's sentence (its command, as generated screens name it).
        public MVCViewButton(string CommandName)
            : base(CommandName)
        {
        }

        // The same, for the callers that name the sentence code translatorKey (the ad zone bulk action's); the optional
        // formOfTheCall, which no call passes, keeps it apart from the form above (C# can't overload on names alone).
        // The element by the id of its metadata (as part 024's opportunity dossier management names it); the optional metadataForm,
        // which no call passes, keeps it apart from the forms above (C# can't overload on names alone).
        public MVCViewButton(string metadataId, byte metadataForm = 0)
            : this(metadataId)
        {
        }

        // The element by its screen's full action name and its own name (as part 024's supplier evaluation management builds its
        // search button): the sentence code of the two joined, as the other pieces name their elements.
        public MVCViewButton(string fullActionName, string elementName)
            : this(fullActionName + "." + elementName)
        {
        }

        public MVCViewButton(string translatorKey, int formOfTheCall = 0)
            : this(translatorKey)
        {
        }

        // The same, for the callers that name the sentence code key (the registry configuration bulk action's); the optional
        // keyForm, which no call passes, keeps it apart from the forms above.
        public MVCViewButton(string key, bool keyForm = false)
            : this(key)
        {
        }

        // The button with its value, and the code of its sentence when one is given (as another generator version builds it).
        public MVCViewButton(IValueWrapper<string> value, string CommandName = null)
            : base(CommandName)
        {
            Value = value;
        }

        // The element with the controller of its screen (as another generator version builds it).
        public MVCViewButton(string CommandName, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
            : this(CommandName)
        {
            Controller = controller;
        }

        // The element with the controller of its screen, its id and its sentence code (as another generator version names them).
        public MVCViewButton(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller, string id, string elementName)
            : this(elementName, controller)
        {
            Id = id;
        }

        // The button with its settings given as named arguments (as part 024's negotiation request edit's generator version builds
        // its tool bars' buttons).
        public MVCViewButton(string CommandName, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase Controller, string Id, string CssClass = null, IValueWrapper<bool?> IsVisible = null, MVCViewElement ParentElement = null, IValueWrapper<string> HelpText = null, IValueWrapper<string> Title = null, IValueWrapper<string> Text = null)
            : this(CommandName, Controller)
        {
            this.Id = Id;
            this.CssClass = CssClass;
            if (IsVisible != null)
            {
                this.IsVisible = IsVisible;
            }

            this.ParentElement = ParentElement;
            this.HelpText = HelpText;
            this.Title = Title;
            this.Text = Text;
        }

        public IValueWrapper<string> Text { get; set; }

        // Writes the values of the text's placeholders (a format text's) into the data-sentencevalues attribute, as the generated
        // pieces write them inline, so that the page can fill the translated sentence; a plain text writes none.
        public void GenerateSentenceLiteralsForDataAttributes()
        {
            var format = Text as StringFormatValueWrapper;
            if (format == null)
                return;
            var values = new System.Collections.Generic.List<object>();
            foreach (IValueWrapper<string> value in format.Values)
                values.Add(new Fenlalio.CommonLibrary.Common.KeyValue<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
            Attributes[SentenceValuesAttributeName] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
        }

        // The button's alternative text (its tooltip for a reader).
        public IValueWrapper<string> Alt { get; set; }

        // Adds triggers to the button's click and answers the button (a generated screen builds a button with its actions so).
        public MVCViewButton Add(params Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger[] triggers)
        {
            foreach (var trigger in triggers)
                OnClick.Add(trigger);
            return this;
        }

        // The code of the credits rule the button's action falls under, shown with the button (none when it answers null).
        public System.Func<string> ShowCreditMeasurementRules { get; set; }

        // What another generator version sets on a button (part 024's procedure inbox sets them all empty): its action, its
        // tooltip and image (or the resource set, key and culture they are read from), an expression its text is calculated by,
        // its value and its watermark. A tooltip is written as the button's title; a value as its value.
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger Action { get; set; }

        public IValueWrapper<string> ToolTip { get; set; }

        // The node whose value the button carries, when it carries one (none unless set: part 024's opportunity dossier creation's
        // dialog posts its cancel with another verb when its button carries one).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.INode DataValueNode { get; set; }

        public string ToolTipResourceSet { get; set; }

        public string ToolTipResourceKey { get; set; }

        public string ToolTipResourceCulture { get; set; }

        public IValueWrapper<string> Image { get; set; }

        public string ImageResourceSet { get; set; }

        public string ImageResourceKey { get; set; }

        public string TextCalculationExpression { get; set; }

        public IValueWrapper<string> Value { get; set; }

        public IValueWrapper<string> Watermark { get; set; }

        // Whether the button opens expanded, and the source code it runs: settings of another framework version's generated pieces
        // (part 024's reply analysis edit sets them to false and none), which its rendering here does not read.
        public bool Expand { get; set; }

        public string SourceCode { get; set; }

        protected override string TagName => "button";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
            if (ToolTip != null && ToolTip.HasValue)
                writer.AddAttribute(HtmlTextWriterAttribute.Title, ToolTip.Value);
            if (Value != null && Value.HasValue)
                writer.AddAttribute(HtmlTextWriterAttribute.Value, Value.Value);
            if (!string.IsNullOrEmpty(Name))
                writer.AddAttribute(HtmlTextWriterAttribute.Name, Name);
            string creditRule = ShowCreditMeasurementRules?.Invoke();
            if (!string.IsNullOrEmpty(creditRule))
                writer.AddAttribute("data-credit-rule", creditRule);
            if (TextOf(Alt) != null)
                writer.AddAttribute("aria-label", TextOf(Alt));
            base.AddAttributesToRender(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(TextOf(Text) ?? string.Empty);
        }
    }
}
