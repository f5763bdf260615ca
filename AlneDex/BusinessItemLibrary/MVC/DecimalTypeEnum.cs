// Stand-in for the product's own code (the business item library's decimal type of a number property, part 011's
// AlneDex.BusinessItemLibraryProperties.DecimalTypeEnum, which part 024 does not reference): its values and the names part 024's
// business item line map gives them.
namespace AlneDex.BusinessItemLibrary.MVC
{
    public enum DecimalTypeEnum
    {
        None,
        IntermediumDecimals,
        TotalDecimals,
        PercentageDecimals,
        // The names the business item line map's row, total and prices cell creators read: the default type, the totals' places,
        // the intermediate places and the fixed 2 places.
        Default = None,
        Total = TotalDecimals,
        Totals = TotalDecimals,
        TotalDecimal = TotalDecimals,
        Intermedium = IntermediumDecimals,
        IntermediumDecimal = IntermediumDecimals,
        Limited = IntermediumDecimals,
        Currency = PercentageDecimals
    }
}
