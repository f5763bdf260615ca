// Stand-in for the maker's framework: the input mask of a numeric field.
namespace Fenlalio.CommonLibrary.Common
{
    public enum NumberDataMask
    {
        /// <summary>The number as typed, without grouping or a fixed number of decimals.</summary>
        NoMask,
        // Digits only: a whole number (the directory management's age limit).
        Digits,
        BoundaryMoneyDataMask,
        Int,
        Numeric,

        /// <summary>A number with two decimals.</summary>
        Numeric_Decimal_2,

        /// <summary>A decimal number with the number of decimal digits its box is given.</summary>
        NumberAsDecimalWithDecimalDigits,

        /// <summary>A decimal number not below zero.</summary>
        DecimalPositive,
        // Whole numbers only (the credit pack screens' credits and days).
        IntegerOnly,
        // A decimal number (the contract execution plan's expected percentage).
        Decimal,
        // A number with its thousands grouped (the contract execution plan's real percentage).
        Grouping,
        // A money amount, with two decimals (part 024's evaluation input dialog's scores).
        Currency,
        // Whole numbers with their thousands grouped (the custom field question dialog's maximum size).
        NumberIntegerGrouped,

        /// <summary>No mask (as NoMask).</summary>
        None = NoMask,
        /// <summary>Any valid number (no grouping or fixed decimals asked).</summary>
        ValidValue = Numeric_Decimal_2 + 1,
        /// <summary>A decimal number (the file size box of the file configuration edit screen).</summary>
        NumberDataType3 = Numeric,
        // Any number (the credit pack edit screen's price).
        Number = Numeric,
        // A decimal number, as part 024's reply analysis edit names it (an evaluation's score).
        DecimalNumbers = Decimal,
        // No mask (the password security settings' attempts box).
        NONE = NoMask,
        // The mask a number box takes when its screen asks none (the ad zone detail's width and height): no mask.
        Default = NoMask,
        // Whole numbers (the ad zone edit's width and height).
        Integer = IntegerOnly,
        // Digits only, as the password policy edit names it (its lengths and periods).
        NumberOnly = Digits,
        // A price, as a money amount (part 024's question evaluation configuration's criterion weight).
        Price = Currency,
        // The number with its group separators and decimals (the contract detail modification view's changed prices).
        Full,
        // A price in the European way, at most five decimals (part 024's scale edit dialog's interval scores).
        NA_EuPriceRestricted5,
        // A decimal number, its digits as its box gives them (part 024's reply evaluation's weights, scores and weighted scores).
        DecimalScale5 = Decimal,
        // A plain number, without grouping (the support data item dialog's term quantity).
        Simple = Numeric,
        // A percentage with two decimals and a decimal number not below zero, as the contract invoice view names them.
        P2EN = Numeric_Decimal_2,
        PositiveDecimal = DecimalPositive,
        // A money amount not below zero, as the supplier warranty view names it (a purpose's value of coverage).
        PositiveMoney = Currency,
        // A percentage (the evaluation criteria's weights), a value of its own.
        Percentage = 100,
        // A decimal number, and a decimal number with the number of decimal digits its box is given, as part 024's question selection
        // of a variable names them (its boundaries).
        Float = Decimal,
        AdvancedDecimalDigits = NumberAsDecimalWithDecimalDigits,
        // A money amount, as part 024's replies deletion dialog names it (a reply's total value).
        Money = Currency,
            // The opportunity detail's (part 004) names of its boxes' masks: money amounts (its prices, base and procedure values),
        Amount = Currency,
        CurrencyComma = Currency,
        CurrencyDefault = Currency,
        CurrencyLong = Currency,
        CurrencyP3 = Currency,
        // numbers with two decimals (its percentages and rates),
        Decimal2DigitNoThousand = Numeric_Decimal_2,
        NumberTwoDigits = Numeric_Decimal_2,
        Percentage2Digits = Numeric_Decimal_2,
        PercentageNoCurrency = Numeric_Decimal_2,
        Two_DecimalNumber = Numeric_Decimal_2,
        // decimal numbers with the decimals their boxes are given, with or without a sign,
        DTX3 = NumberAsDecimalWithDecimalDigits,
        NumberWithDecimals = NumberAsDecimalWithDecimalDigits,
        NumberWithSign = Decimal,
        SignedDecimal = Decimal,
        // and plain numbers (its counts, VAT numbers and terms).
        NominalNumber = Numeric,
        NonNegativeNumber = DecimalPositive,
        VATNumericMask = Digits,
        // The contract detail view's (part 004) names of its boxes' masks: money amounts (its values, prices and totals),
        MoneyValue = Currency,
        MoneyPriceEntry = Currency,
        RealAmountFormat = Currency,
        EuropeanCurrencyMask = Currency,
        Currency2 = Currency,
        // numbers with two decimals (its percentages),
        TwoDecimal = Numeric_Decimal_2,
        PercentTwoDecimals = Numeric_Decimal_2,
        // decimal numbers with the decimals their boxes are given (its quantities),
        NumberDecimal4 = NumberAsDecimalWithDecimalDigits,
        // and decimal numbers (its rates, fractions and counts).
        SimpleDecimal = Decimal,
        FractionNumber = Decimal,
        Floating = Decimal,
        DecimalWithLongLimit = Decimal,
        DecimalNumber = Decimal,
        BigDecimalNumber = Decimal,
        // Part 024's negotiation round notice view: a whole or decimal number (its values' change limit) and a money amount (its maximum).
        IntegerOrDecimal = Decimal,
        CurrencySecure = Currency,
        ThousandsSeparator,
        Decimal2,
        Integer_2_Decimal_Separator,
        DataEntry_Real_2,
        // Part 024's comparative evaluation edit's money amounts (its scores and values).
        EuroMoneyExtended = Currency,
        MoneyAmount = Currency,
        // Named by part 024's contract notice view (rendered or handled as the enumeration's default).
        DecimalPercentage,
        Euro,
        MONEY,
        MoneyPT,
        Money_Without_Currency,
        NumberWith2Decimals,
        Numeric2Decimals,
        Percent,
        PercentageDecimalNotRequired,
        XGT15_DOT_2D_NEG,
        _0000_00,
        decimal5Signed,
        // Part 024's negotiation reply edit's plain number (its validity term).
        number = Numeric,
        // Named by part 024's award edit (numbered apart from the other values).
        ProcurementProcedure_PricesAndQuantities = 1000,
        // Named by part 024's procedure edit: a plain number (its auction rounds), a money amount written the European way and two
        // decimals with any number of integer digits (numbered after the award edit's).
        General = Numeric,
        EuropeanMoney,
        DecimalPlaces2UnlimitedInteger,
        // Part 024's amendment settings dialog's names of its masks: money amounts (the amortization plan's total, a compliance
        // value not below zero), a number written as the current culture writes it (a payment plan's value), two decimals (a
        // compliance percentage), decimal numbers (its percentages; with the decimals its box is given: a compliance value) and
        // whole numbers (the minimum wages).
        NumberAsCurrency = Currency,
        PositiveCurrency = Currency,
        FormatAccordingToCurrentLocation = Full,
        NumericAmountTwoDecimals = Numeric_Decimal_2,
        e5_Decimal = Decimal,
        AmountWithDecimal = Decimal,
        DecimalDataMask = Decimal,
        DecimalDigits = NumberAsDecimalWithDecimalDigits,
        LargeInteger = IntegerOnly,
        // ... as part 024's plan management names it (its budget filters).
        CurrencyEuro = Currency
    }
}
