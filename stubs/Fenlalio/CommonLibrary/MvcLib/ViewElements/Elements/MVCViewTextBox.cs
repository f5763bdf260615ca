// Stand-in for the maker's framework: a text field showing its model node's value; the value
// posted under its name goes back into the node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewTextBox : MVCViewTextBoxBase<IValueWrapper<string>>, MVCViewInputBase, MVCViewElementInput
    {
        // How the value is written (the box writes it encoded in every mode).
        public Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode ValueMode { get; set; }

        public MVCViewTextBox()
        {
        }

        public MVCViewTextBox(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The same, for the callers that name the sentence code id (part 024's contract notice view); the optional idForm,
        // which no call passes, keeps it apart from the other forms (C# can't overload on names alone).
        public MVCViewTextBox(string id, char idForm = '\0')
            : this(id)
        {
        }

        // The text box of a sentence code (its model path) and its controller (as another generator version builds it: part 024's buyer work area).
        public MVCViewTextBox(string modelPath, Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller = null)
            : this(modelPath)
        {
            Controller = controller;
        }

        // The same, for the callers that name the sentence code controlName (the public operations rides management's search
        // fields); the optional controlNameForm, which no call passes, keeps it apart from the other forms (C# can't overload on
        // names alone).
        public MVCViewTextBox(string controlName, sbyte controlNameForm = 0)
            : this(controlName)
        {
        }

        public IValueWrapper<string> Text { get; set; }

        // Whether the value posted may hold HTML (the box writes it encoded either way).
        public bool AllowHtmlContent { get; set; }

        // The format of the value the field takes.
        public MVCViewDataFormatEnum? DataFormat { get; set; }

        private IValueWrapper otherValue;

        // The value shown (the name other versions of the generated code give Text); a value node of another
        // type shows its value.
        // The value given through the base of the boxes (as some versions of the generated code give it) is shown when none is set here.
        public new IValueWrapper Value
        {
            get { return (IValueWrapper)Text ?? otherValue ?? base.Value; }
            set
            {
                Text = value as IValueWrapper<string>;
                otherValue = Text == null ? value : null;
            }
        }

        public MVCViewLabel AssociatedLabel { get; set; }

        protected override string TagName => "input";

        // The input's type, and whether the value is written back into it (a password box writes neither "text" nor its value).
        protected virtual string InputType => "text";

        protected virtual bool ShowsValue => true;

        // Whether the box's value stays out of the model: the box is then written without a name, so no post binds it.
        public IValueWrapper<bool?> AvoidValueBinding { get; set; }

        // Shows the value without letting it be typed over.
        public bool IsReadOnly { get; set; }

        // How many characters of the value the box shows while it is disabled (part 024's award edit's price cells set it); this box
        // shows the whole value.
        public IValueWrapper<int> DisabledElemNumOfCharsToDisplay { get; set; }

        // The hint shown in the empty box.
        public IValueWrapper<string> PlaceHolder { get; set; }

        // The alternative text of the box, written as its alt attribute.
        public IValueWrapper<string> Alt { get; set; }


        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, InputType);
            if (AvoidValueBinding == null || AvoidValueBinding.Value != true)
                writer.AddAttribute(HtmlTextWriterAttribute.Name, PostedName(Name ?? Id));
            if (MaxLength > 0)
                writer.AddAttribute(HtmlTextWriterAttribute.Maxlength, MaxLength.ToString());
            if (IsReadOnly)
                writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
            if (TextOf(PlaceHolder) != null)
                writer.AddAttribute("placeholder", TextOf(PlaceHolder));
            if (TextOf(Alt) != null)
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, TextOf(Alt));
            if (OnChange.Count > 0)
                writer.AddAttribute("onchange", Triggers.MVCViewElementTrigger.Script(OnChange, this));
            string value = ValueNode != null ? ValueNode()?.ToString() : TextOf(Text) ?? TextOf(otherValue);
            if (ShowsValue && !string.IsNullOrEmpty(value))
                writer.AddAttribute(HtmlTextWriterAttribute.Value, value);
            base.AddAttributesToRender(writer);
        }

        // What runs when the text box loses the focus (the registration's check of a user name or e-mail address taken).
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection OnBlur => onBlur ?? (onBlur = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection());

        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection onBlur;
    }
}
