// Stand-in for the maker's framework: a check box (or radio button) of a group, ticked when its binding holds the value it compares
// with (another generator version's grid rows: the envelope configuration's content selection); disabled when its enabled rule says no.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MVCViewInputRadioCheckBox : MVCViewCheckBox
    {
        public MVCViewInputRadioCheckBox()
        {
        }

        public MVCViewInputRadioCheckBox(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // How the box is bound to its model (none given: by its value binding).
        public object BindingType { get; set; }

        // What the box shows ticked against (CompareValue).
        public IValueWrapper ValueBinding { get; set; }

        // The group the box belongs to: the name it posts under.
        public string RadioCheckBoxGroup { get; set; }

        public object CompareValue { get; set; }

        // The script run when the box is clicked (none when empty).
        public IValueWrapper<string> ViewElementClickedJavascriptExpression { get; set; }

        public MVCSimplifiedValidationRulesCollection ValidationRules { get; set; }

        public MVCSimplifiedValidationRulesCollection ContainerValidationRules { get; set; }

        // Whether the box can be ticked (yes unless it says no).
        public IValueWrapper<bool?> Enabled { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (Name == null && !string.IsNullOrEmpty(RadioCheckBoxGroup))
                Name = RadioCheckBoxGroup;
            if (ValueBinding != null && ValueBinding.HasValue && CompareValue != null && Equals(ValueBinding.Value, CompareValue))
                IsChecked = true;
            if (Enabled != null && Enabled.Value == false)
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            string script = TextOf(ViewElementClickedJavascriptExpression);
            if (!string.IsNullOrEmpty(script))
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, script);
            base.AddAttributesToRender(writer);
        }
    }
}
