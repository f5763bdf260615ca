// Stand-in for the maker's framework: writes a whole number in Spanish words (part 024's number to text helper writes an award's
// total so), e.g. 1234 as "mil doscientos treinta y cuatro", 2000000 as "dos millones". A one is written "un" (as before a noun):
// the helper makes a closing "un" "uno".
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Helpers
{
    public static class SpanishNumberToWordsConverter
    {
        private static readonly string[] Units = { "cero", "un", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve", "diez", "once",
            "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho", "diecinueve", "veinte", "veintiún", "veintidós",
            "veintitrés", "veinticuatro", "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve" };
        private static readonly string[] Tens = { "", "", "", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };
        private static readonly string[] Hundreds = { "", "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos", "seiscientos",
            "setecientos", "ochocientos", "novecientos" };

        public static string Convert(long number)
        {
            if (number == 0)
                return Units[0];
            if (number < 0)
                return "menos " + Convert(-number);
            var parts = new List<string>();
            long billions = number / 1000000000000L;
            long millions = number / 1000000L % 1000000L;
            int rest = (int)(number % 1000000L);
            if (billions > 0)
                parts.Add(billions == 1 ? "un billón" : Convert(billions) + " billones");
            if (millions > 0)
                parts.Add(millions == 1 ? "un millón" : BelowMillion((int)millions) + " millones");
            if (rest > 0)
                parts.Add(BelowMillion(rest));
            return string.Join(" ", parts);
        }

        private static string BelowMillion(int number)
        {
            var parts = new List<string>();
            int thousands = number / 1000;
            if (thousands > 0)
                parts.Add(thousands == 1 ? "mil" : BelowThousand(thousands) + " mil");
            if (number % 1000 > 0)
                parts.Add(BelowThousand(number % 1000));
            return string.Join(" ", parts);
        }

        private static string BelowThousand(int number)
        {
            if (number == 100)
                return "cien";
            var words = new List<string>();
            if (number >= 100)
            {
                words.Add(Hundreds[number / 100]);
                number %= 100;
            }
            if (number >= 30)
                words.Add(Tens[number / 10] + (number % 10 > 0 ? " y " + Units[number % 10] : string.Empty));
            else if (number > 0)
                words.Add(Units[number]);
            return string.Join(" ", words);
        }
    }
}
