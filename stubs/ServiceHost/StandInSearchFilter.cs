// Part of the service host stand-in: the filtering that the stand-ins' searches of the evaluation systems, the buyer's annual plans and
// the business-line tendering entries share (the words, SQL LIKE patterns, a span of dates, the paging window).
namespace ServiceHost
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Fenlalio.CommonLibrary.SOA;

    public static class StandInSearchFilter
    {
        /// <summary>Whether each word of the words (split on spaces; a word may hold SQL LIKE's % and _) stands in one of the fields.</summary>
        public static bool HoldsWords(string words, params string[] fields)
        {
            return (words ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).All(w => fields.Any(f => Like(f, "%" + w + "%")));
        }

        /// <summary>A field against a SQL LIKE pattern (% any text, _ one character, ignoring case; no pattern: any field).</summary>
        public static bool Like(string field, string pattern)
        {
            if (pattern == null)
                return true;
            string regex = "^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return field != null && Regex.IsMatch(field, regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        /// <summary>Whether the date falls from the first date to the end of the last (either left out: no bound).</summary>
        public static bool Within(DateTime? date, DateTime? from, DateTime? to)
        {
            return (from == null || date >= from) && (to == null || date < to.Value.Date.AddDays(1));
        }

        /// <summary>The rows StartIdx to EndIdx (from 1; all when either is left out), saying whether more rows follow.</summary>
        public static CustomListDataContract<TRow> Window<T, TRow>(IEnumerable<T> found, long? start, long? end, Func<T, TRow> row)
        {
            List<T> all = found.ToList();
            int skip = start == null || end == null ? 0 : (int)start.Value - 1;
            int take = start == null || end == null ? all.Count : (int)(end.Value - start.Value + 1);
            return new CustomListDataContract<TRow>(all.Skip(skip).Take(take).Select(row).ToList()) { HasMoreEntities = skip + take < all.Count };
        }
    }
}
