/*
 * Turns a decimal amount into words followed by a currency label. It supports Portuguese ("pt")
 * and Colombian Spanish ("es-CO"), and uses English for any other language code.
 * ConvertNumberToText splits the amount into a whole part and a fraction scaled to the configured
 * currency decimal digits. It then picks a word converter by language and joins the pieces with
 * translated "and" and "cents" sentences from TranslatorManager. The two private helpers
 * post-process the words: ValidateLastWord adjusts Spanish output and ToUpperFirstChar capitalises
 * it.
 */
using System;
using System.Globalization;
using System.Linq;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Helpers
{
    public static class NumberToTextHelper
    {
        /// <summary>
        /// Converts a decimal value to the correspondent text
        /// </summary>
        /// <param name="value">value to be converted</param>
        /// <param name="currencyText">currency text</param>
        /// <param name="language">language to use on the translation</param>
        /// <returns>Text result of the conversion of the decimal value</returns>
        public static string ConvertNumberToText(decimal value, string currencyText, string language)
        {
            var intPart = string.Empty;
            var decimalPart = string.Empty;
            // The configured format supplies the decimal and group separators and the number of
            // currency decimal digits used to split and scale the fraction.
            var numberFormatInfo = CultureHelper.DecimalPlacesConfig;
            // The value is formatted with the invariant culture and its decimal mark is mapped to the
            // configured currency decimal separator, so the split below matches whatever the
            // current thread culture is.
            var numberArray = value.ToString(CultureInfo.InvariantCulture)
                .Replace(CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator, numberFormatInfo.CurrencyDecimalSeparator)
                .Replace(numberFormatInfo.CurrencyGroupSeparator, "")
                .Split(new[] { numberFormatInfo.CurrencyDecimalSeparator }, StringSplitOptions.None);
            // Both parts stay 0 when parsing fails, so an unparsable piece is treated as absent
            // rather than throwing.
            long convertedValueInt = 0;
            long convertedValueDecimal = 0;
            if (numberArray.Any())
            {
                long.TryParse(numberArray[0], out convertedValueInt);
                if (numberArray.Length > 1)
                {
                    // The fraction is truncated or right-padded to exactly CurrencyDecimalDigits
                    // before parsing, never rounded. With two digits, 12.5 gives "5", padded to
                    // "50", and 12.345 gives "34", so the result is a count of cents.
                    long.TryParse((numberArray[1].Length <= numberFormatInfo.CurrencyDecimalDigits
                        ? numberArray[1]
                        : numberArray[1]
                            .Substring(0, numberFormatInfo.CurrencyDecimalDigits))
                        .PadRight(numberFormatInfo.CurrencyDecimalDigits, '0'), out convertedValueDecimal);
                }
            }
            // Only one of the three branches below can apply. If both parts are 0, or the whole
            // part is negative, execution falls through to the empty string at the end.
            if (convertedValueInt > 0 && convertedValueDecimal > 0)
            {
                switch (language)
                {
                    case "pt":
                        intPart = PortugueseNumberToWordsConverter.Convert(convertedValueInt);
                        decimalPart = PortugueseNumberToWordsConverter.Convert(convertedValueDecimal);
                        break;
                    case "es-CO":
                        intPart = SpanishNumberToWordsConverter.Convert(convertedValueInt);
                        intPart = ValidateLastWord(intPart);
                        decimalPart = SpanishNumberToWordsConverter.Convert(convertedValueDecimal);
                        decimalPart = ValidateLastWord(decimalPart);
                        break;
                    default:
                        intPart = EnglishNumberToWordsConverter.Convert(convertedValueInt);
                        decimalPart = EnglishNumberToWordsConverter.Convert(convertedValueDecimal);
                        break;
                }
                // Builds "<Whole> <currency> <and> <fraction> <cents>", with the "and" and "cents"
                // words fetched from the translator by screen code, passing their default values.
                // ToUpperFirstChar is applied only to the whole part.
                return $"{ToUpperFirstChar(intPart)} {currencyText} {TranslatorManager.GetSentenceValue(BusinessLineSentences.TenderingMessages.NumberToTextAnd.ScreenCode, SentenceTypeDataContract.HtmlOrPlainText, BusinessLineSentences.TenderingMessages.NumberToTextAnd.DefaultValue.Value)} {decimalPart} {TranslatorManager.GetSentenceValue(BusinessLineSentences.TenderingMessages.NumberToTextCents.ScreenCode, SentenceTypeDataContract.HtmlOrPlainText, BusinessLineSentences.TenderingMessages.NumberToTextCents.DefaultValue.Value)}";
            }
            // A whole amount with no fraction leaves out both translated sentences.
            if (convertedValueInt > 0 && convertedValueDecimal == 0)
            {
                switch (language)
                {
                    case "pt":
                        intPart = PortugueseNumberToWordsConverter.Convert(convertedValueInt);
                        break;
                    case "es-CO":
                        intPart = SpanishNumberToWordsConverter.Convert(convertedValueInt);
                        intPart = ValidateLastWord(intPart);
                        break;
                    default:
                        intPart = EnglishNumberToWordsConverter.Convert(convertedValueInt);
                        break;
                }
                return $"{ToUpperFirstChar(intPart)} {currencyText}";
            }

            // Amounts below one unit keep the currency text before the "cents" sentence, e.g.
            // "<Fifty> <currency> <cents>".
            if (convertedValueInt == 0 && convertedValueDecimal > 0)
            {
                switch (language)
                {
                    case "pt":
                        decimalPart = PortugueseNumberToWordsConverter.Convert(convertedValueDecimal);
                        break;
                    case "es-CO":
                        decimalPart = SpanishNumberToWordsConverter.Convert(convertedValueDecimal);
                        decimalPart = ValidateLastWord(decimalPart);
                        break;
                    default:
                        decimalPart = EnglishNumberToWordsConverter.Convert(convertedValueDecimal);
                        break;
                }
                return
                    $"{ToUpperFirstChar(decimalPart)} {currencyText} {TranslatorManager.GetSentenceValue(BusinessLineSentences.TenderingMessages.NumberToTextCents.ScreenCode, SentenceTypeDataContract.HtmlOrPlainText, BusinessLineSentences.TenderingMessages.NumberToTextCents.DefaultValue.Value)}";
            }
            // Reached when both parts are 0 or the whole part is negative.
            return string.Empty;

        }

        /// <summary>
        /// Appends "o" when the last space-separated word is exactly "un", turning a trailing "un"
        /// into "uno". Other words, null input and empty input are returned unchanged.
        /// </summary>
        private static string ValidateLastWord(string input)
        {
            if (!string.IsNullOrEmpty(input) && input.Split(' ').Last() == "un")
            {
                return input = $"{input}o";
            }
            return input;
        }

        /// <summary>
        /// Transforms the first character of a word on upper case
        /// </summary>
        /// <param name="input">text</param>
        /// <returns>input with the first character on upper case</returns>
        private static string ToUpperFirstChar(string input)
        {
            if (!string.IsNullOrEmpty(input))
            {
                // The rest of the string is lowercased, so any capitals the converter produced
                // after the first character are lost.
                return input.First().ToString().ToUpper() + input.Substring(1).ToLower();
            }
            return input;
        }
    }
}
