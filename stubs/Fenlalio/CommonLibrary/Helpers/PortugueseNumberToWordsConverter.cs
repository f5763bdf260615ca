// Stand-in for the maker's framework: writes a whole number in Portuguese words (part 024's number to text helper writes an award's
// total so), e.g. 1234 as "mil duzentos e trinta e quatro", 2000000 as "dois milhões".
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Helpers
{
    public static class PortugueseNumberToWordsConverter
    {
        private static readonly string[] Units = { "zero", "um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove", "dez", "onze",
            "doze", "treze", "catorze", "quinze", "dezesseis", "dezessete", "dezoito", "dezenove" };
        private static readonly string[] Tens = { "", "", "vinte", "trinta", "quarenta", "cinquenta", "sessenta", "setenta", "oitenta", "noventa" };
        private static readonly string[] Hundreds = { "", "cento", "duzentos", "trezentos", "quatrocentos", "quinhentos", "seiscentos", "setecentos",
            "oitocentos", "novecentos" };
        private static readonly string[] ScalesSingular = { "", "mil", "milhão", "bilhão", "trilhão", "quatrilhão", "quintilhão" };
        private static readonly string[] ScalesPlural = { "", "mil", "milhões", "bilhões", "trilhões", "quatrilhões", "quintilhões" };

        public static string Convert(long number)
        {
            if (number == 0)
                return Units[0];
            if (number < 0)
                return "menos " + Convert(-number);
            var groups = new List<int>();
            for (; number > 0; number /= 1000)
                groups.Add((int)(number % 1000));
            var parts = new List<string>();
            for (int scale = groups.Count - 1; scale >= 0; scale--)
            {
                int group = groups[scale];
                if (group == 0)
                    continue;
                string words;
                if (scale == 0)
                    words = BelowThousand(group);
                else if (scale == 1)
                    words = group == 1 ? "mil" : BelowThousand(group) + " mil";
                else
                    words = BelowThousand(group) + " " + (group == 1 ? ScalesSingular[scale] : ScalesPlural[scale]);
                // The last group is joined with "e" when it is below a hundred or a round hundred ("mil e cem", "mil e vinte").
                if (parts.Count > 0 && scale == 0 && (group < 100 || group % 100 == 0))
                    parts.Add("e");
                parts.Add(words);
            }
            return string.Join(" ", parts);
        }

        private static string BelowThousand(int number)
        {
            if (number == 100)
                return "cem";
            var words = new List<string>();
            if (number >= 100)
            {
                words.Add(Hundreds[number / 100]);
                number %= 100;
            }
            if (number >= 20)
            {
                words.Add(Tens[number / 10]);
                if (number % 10 > 0)
                    words.Add(Units[number % 10]);
            }
            else if (number > 0)
                words.Add(Units[number]);
            return string.Join(" e ", words);
        }
    }
}
