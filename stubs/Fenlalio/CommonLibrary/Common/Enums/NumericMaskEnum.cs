// Stand-in for the maker's framework: the numeric masks as the generated screens name them, each cast to the numeric field's
// NumberDataMask by its number (part 024's AmortizationPlanEdit: its payment plan and amortization boxes).
namespace Fenlalio.CommonLibrary.Common.Enums
{
    public enum NumericMaskEnum
    {
        // A decimal number: the field's NumberDataMask.Decimal.
        Decimal = (int)Fenlalio.CommonLibrary.Common.NumberDataMask.Decimal
    }
}
