// Part of the service host stand-in: what the stand-ins' searches share (the words typed, a SQL LIKE pattern, a span of dates, the paging window),
// for the searches of the backends that no part ships.
namespace ServiceHost
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Fenlalio.CommonLibrary.SOA;

    public static class Search
    {
        // A field against a SQL LIKE pattern (% any text, _ one character, ignoring case; no pattern: any field).
        public static bool Like(string field, string pattern)
        {
            if (pattern == null)
                return true;
            string regex = "^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return field != null && Regex.IsMatch(field, regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        // Whether each word of the words typed (none: any fields; a word may hold LIKE's % and _) stands in one of the fields, ignoring case.
        public static bool HasWords(string words, params string[] fields)
        {
            return (words ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).All(w => fields.Any(f => Like(f, "%" + w + "%")));
        }

        // A row's InternalUID, the same on every search for the entry of that kind and id (the screens' adapters refresh the row
        // they hold of that InternalUID rather than add it again).
        public static Guid Uid(Type kind, long id)
        {
            return new Guid(BitConverter.GetBytes(id).Concat(BitConverter.GetBytes(kind.FullName.GetHashCode())).Concat(new byte[4]).ToArray());
        }

        // Whether the date falls from the first date to the end of the last (either left out: no bound).
        public static bool Within(DateTime? date, DateTime? from, DateTime? to)
        {
            return (from == null || date >= from) && (to == null || date < to.Value.Date.AddDays(1));
        }

        // The rows found, made by row, StartIdx to EndIdx (from 1) when both are given, saying whether more follow.
        public static CustomListDataContract<TRow> Window<T, TRow>(IEnumerable<T> found, long? startIdx, long? endIdx, Func<T, TRow> row)
        {
            return Window(found.Select(row), startIdx, endIdx);
        }

        // The rows found, StartIdx to EndIdx (from 1) when both are given, saying whether more follow.
        public static CustomListDataContract<T> Window<T>(IEnumerable<T> found, long? startIdx, long? endIdx)
        {
            List<T> rows = found.ToList();
            if (startIdx == null || endIdx == null)
                return new CustomListDataContract<T>(rows);
            return new CustomListDataContract<T>(rows.Skip((int)startIdx.Value - 1).Take((int)(endIdx.Value - startIdx.Value + 1))) { HasMoreEntities = rows.Count > endIdx.Value };
        }
    }
}
