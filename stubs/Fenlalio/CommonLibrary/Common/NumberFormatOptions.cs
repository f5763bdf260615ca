// Stand-in for the maker's framework: how a formatted number shows its decimals (the members the parts name).
namespace Fenlalio.CommonLibrary.Common
{
    public enum NumberFormatOptions
    {
        // Exactly the number of decimals asked, trailing zeroes shown (12.5 with two decimals: 12.50).
        SpecificNumberOfDecimalsDisplayTrailingZeroes
    }
}
