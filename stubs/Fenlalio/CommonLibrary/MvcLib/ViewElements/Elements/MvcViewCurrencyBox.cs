// Stand-in for the maker's framework: a numeric field for an amount of money.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Globalization;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public class MvcViewCurrencyBox : MvcViewNumericBox
    {
        public MvcViewCurrencyBox()
        {
        }

        public MvcViewCurrencyBox(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The currency of the amount (written beside the field's value for the page's script).
        public IValueWrapper<string> CurrencyCode { get; set; }

        // Whether the amount is shown without an input (read only).
        public bool IsReadOnly { get; set; }

        // The amount always shows DecimalDigits decimals (trailing zeros kept).
        public IValueWrapper<bool?> FixedDecimalDigits { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            string currency = TextOf(CurrencyCode);
            if (!string.IsNullOrEmpty(currency))
                writer.AddAttribute("data-currency", currency);
            base.AddAttributesToRender(writer);
            if (IsReadOnly)
                writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly");
        }

        // A decimal amount shows with the box's decimals, in the signed-in user's culture.
        protected override string ValueText()
        {
            var amount = Value as IValueWrapper<decimal>;
            if (ValueNode != null || amount == null || !amount.HasValue || DecimalDigits == null || !DecimalDigits.HasValue)
                return base.ValueText();
            return amount.Value.ToString("N" + DecimalDigits.Value.Value, CultureInfo.CurrentCulture);
        }

        // Takes the box's bindings up again from its model node (part 024's procedure edit, after it changes the base price's node):
        // the stand-in reads its value from the node when it renders, so there is nothing to take up.
        public void UpdateModelBinds()
        {
        }

        // The box's height, and the name of the client script handler of its changes (none unless given; part 024's procedure
        // edit's budget origin values).
        public System.Web.UI.WebControls.Unit Height { get; set; }

        public string Handler { get; set; }
    }
}
