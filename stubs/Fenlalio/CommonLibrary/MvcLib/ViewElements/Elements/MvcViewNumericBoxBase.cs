// Stand-in for the maker's framework: the base of the numeric boxes, holding the number shown when the box has no model node, the
// bounds the client-side check keeps it within and its decimal digits.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public abstract class MvcViewNumericBoxBase : MVCViewTextBoxBase<INumericValueWrapper>
    {
        protected MvcViewNumericBoxBase()
        {
        }

        protected MvcViewNumericBoxBase(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The value shown when the field has no model node (or the number the box's base holds).
        public new IValueWrapper Value { get; set; }

        // The bounds the client-side check keeps the number within.
        public IValueWrapper MinValue { get; set; }

        public IValueWrapper MaxValue { get; set; }

        // The decimal digits the number keeps (NumberAsDecimalWithDecimalDigits).
        public IValueWrapper<short?> DecimalDigits { get; set; }
    }
}
