// Stand-in for the maker's framework: a numeric field showing its model node's value; the value
// posted under its name goes back into the node.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MvcViewNumericBox : MvcViewNumericBoxBase, MVCViewInputBase
    {
        public MvcViewNumericBox()
        {
        }

        public MvcViewNumericBox(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The same, for the callers that name the sentence code id (part 004's opportunity detail's fields); the optional
        // idForm, which no call passes, keeps it apart from the form above (C# can't overload on names alone).
        public MvcViewNumericBox(string id, int idForm = 0)
            : this(id)
        {
        }

        public NumberDataMask MaskType { get; set; }

        // Whether a number below zero may be typed (the page's script refuses the minus sign otherwise).
        public IValueWrapper<bool?> AllowNegativeValues { get; set; }

        public MVCViewLabel AssociatedLabel { get; set; }

        // The colour of the typed text (a CSS colour).
        public string FontColor { get; set; }

        // Whether the number is shown with its thousands grouped (the page's script formats it).
        public IValueWrapper<bool?> UseThousandSeparator { get; set; }

        // Whether the number always shows all its decimal digits (12.5 as 12.50 with two).
        public IValueWrapper<bool?> FixedDecimalDigits { get; set; }

        // Whether the number is shown but cannot be typed over (part 024's award grand total line).
        public bool IsReadOnly { get; set; }

        // The hint shown in the empty box (part 024's amendment settings dialog: the values allowed in its advance payment's
        // percentage).
        public IValueWrapper<string> PlaceHolder { get; set; }

        protected override string TagName => "input";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, PostedName(Name ?? Id));
            string value = ValueText();
            if (!string.IsNullOrEmpty(value))
                writer.AddAttribute(HtmlTextWriterAttribute.Value, value);
            if (MaxLength > 0)
                writer.AddAttribute(HtmlTextWriterAttribute.Maxlength, MaxLength.ToString());
            if (!string.IsNullOrEmpty(FontColor))
                writer.AddStyleAttribute(HtmlTextWriterStyle.Color, FontColor);
            if (IsReadOnly)
                writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
            if (TextOf(PlaceHolder) != null)
                writer.AddAttribute("placeholder", TextOf(PlaceHolder));
            if (DecimalDigits != null && DecimalDigits.HasValue)
                writer.AddAttribute("data-decimaldigits", DecimalDigits.Value.ToString());
            if (UseThousandSeparator != null && UseThousandSeparator.HasValue)
                writer.AddAttribute("data-thousandseparator", UseThousandSeparator.Value == true ? "true" : "false");
            if (AllowNegativeValues != null && AllowNegativeValues.HasValue)
                writer.AddAttribute("data-allownegative", AllowNegativeValues.Value == true ? "true" : "false");
            if (FixedDecimalDigits != null && FixedDecimalDigits.HasValue)
                writer.AddAttribute("data-fixeddecimaldigits", FixedDecimalDigits.Value == true ? "true" : "false");
            base.AddAttributesToRender(writer);
        }

        // The value the field shows: its model node's, else its own.
        protected virtual string ValueText()
        {
            return ValueNode != null ? ValueNode()?.ToString() : (Value ?? ((MVCViewTextBoxBase<INumericValueWrapper>)this).Value)?.ToString();
        }

        // The format of the box's value as text: its decimal digits (2 when unset; fixed ones always shown) and, when asked, the
        // thousands separator.
        public string GetFormatPattern()
        {
            short digits = DecimalDigits?.Value ?? 2;
            string integerPart = UseThousandSeparator?.Value == true ? "#,##0" : "0";
            if (digits <= 0)
                return integerPart;
            return integerPart + "." + new string(FixedDecimalDigits?.Value == true ? '0' : '#', digits);
        }

        // Whether the box lets values beyond its minimum and maximum through (part 024's procedure edit's compliance percentages).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper IgnoreMinAndMaxValue { get; set; }
    }
}
