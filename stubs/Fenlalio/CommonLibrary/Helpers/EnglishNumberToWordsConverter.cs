// Stand-in for the maker's framework: writes a whole number in English words (part 024's number to text helper writes an award's
// total so), e.g. 1234 as "one thousand two hundred thirty-four".
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Helpers
{
    public static class EnglishNumberToWordsConverter
    {
        private static readonly string[] Units = { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten", "eleven",
            "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" };
        private static readonly string[] Tens = { "", "", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };
        private static readonly string[] Scales = { "", "thousand", "million", "billion", "trillion", "quadrillion", "quintillion" };

        public static string Convert(long number)
        {
            if (number == 0)
                return Units[0];
            if (number < 0)
                return "minus " + Convert(-number);
            var parts = new List<string>();
            for (int scale = 0; number > 0; scale++, number /= 1000)
            {
                int group = (int)(number % 1000);
                if (group > 0)
                    parts.Insert(0, scale == 0 ? BelowThousand(group) : BelowThousand(group) + " " + Scales[scale]);
            }
            return string.Join(" ", parts);
        }

        private static string BelowThousand(int number)
        {
            var words = new List<string>();
            if (number >= 100)
            {
                words.Add(Units[number / 100] + " hundred");
                number %= 100;
            }
            if (number >= 20)
                words.Add(Tens[number / 10] + (number % 10 > 0 ? "-" + Units[number % 10] : string.Empty));
            else if (number > 0)
                words.Add(Units[number]);
            return string.Join(" ", words);
        }
    }
}
