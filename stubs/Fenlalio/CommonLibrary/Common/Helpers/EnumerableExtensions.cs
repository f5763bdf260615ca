// Stand-in for the maker's framework: its enumerable helpers (part 024's request attestation documents join the chosen documents' codes
// and names into one argument with it).
namespace Fenlalio.CommonLibrary.Common.Helpers
{
    using System.Collections.Generic;

    public static class EnumerableExtensions
    {
        // The items' texts (a value node's text is its value's), in their order, separated by the delimiter.
        public static string ToDelimitedString<T>(this IEnumerable<T> items, string delimiter)
        {
            return string.Join(delimiter, items);
        }
    }
}
