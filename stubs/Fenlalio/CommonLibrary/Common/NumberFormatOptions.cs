// Stand-in for the maker's framework: how a formatted number shows its decimals (the members the parts name).
namespace Fenlalio.CommonLibrary.Common
{
    public enum NumberFormatOptions
    {
        // Exactly the number of decimals asked, trailing zeroes shown (12.5 with two decimals: 12.50).
        SpecificNumberOfDecimalsDisplayTrailingZeroes,
        // Group separators, no decimals (part 004's request amendment view: a changed percentage or score); no thousand separator
        // (its changed amounts and counts). The formatter groups by the mask given, as for the other options.
        ThousandSeparatorWithNoDecimalPoints,
        NoThousandSeperator,
        // Group separators and the decimals of a money amount (part 004's contract detail view: its totals).
        ExtraWideCurrency,
        // Named by part 024's contract notice view (rendered or handled as the enumeration's default).
        EqualDecimalPlaceValidation,
        // No option: the mask as it is (part 024's procedure edit's amortization plan sum).
        None
    }
}
