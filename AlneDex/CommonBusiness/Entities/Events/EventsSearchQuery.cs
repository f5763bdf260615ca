// Stand-in for the product's own code: the searches of the Events area (indexed searches of subscriptions,
// e-mail contents and templates, the event catalog and the business events) over PostgreSQL. Each filter a
// search is given adds a condition with its value as a parameter; the page runs from StartIdx to EndIdx
// (0-based, inclusive) and knows whether more rows follow.
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Npgsql;

    public class EventsSearchQuery
    {
        private readonly string from;
        private readonly List<string> conditions = new List<string>();
        private readonly List<object> values = new List<object>();

        /// <summary>A search over "SELECT ... FROM ..." (its columns and joins); @p0, @p1 ... in it stand for the values given.</summary>
        public EventsSearchQuery(string from, params object[] fromValues)
        {
            this.from = from;
            values.AddRange(fromValues);
        }

        /// <summary>Adds a condition on one value; {0} in the condition stands for the value's parameter.</summary>
        public EventsSearchQuery Where(string condition, object value)
        {
            conditions.Add(string.Format(condition, Parameter(value)));
            return this;
        }

        /// <summary>Adds the condition when the value is given (not null, not blank).</summary>
        public EventsSearchQuery WhereGiven(string condition, object value)
        {
            if (value == null || (value is string && string.IsNullOrWhiteSpace((string)value)))
                return this;
            return Where(condition, value is Enum ? value.ToString() : value);
        }

        /// <summary>The column holds the text (ignoring case), when a text is given.</summary>
        public EventsSearchQuery Contains(string column, string text)
        {
            return WhereGiven("strpos(lower(coalesce(" + column + ", '')), lower({0})) > 0", text);
        }

        /// <summary>Each word of the text stands in one of the columns (ignoring case), when a text is given.</summary>
        public EventsSearchQuery AllWords(string text, params string[] columns)
        {
            return Words(text, columns, " AND ", string.Empty);
        }

        /// <summary>At least one word of the text stands in one of the columns, when a text is given.</summary>
        public EventsSearchQuery AnyWord(string text, params string[] columns)
        {
            return Words(text, columns, " OR ", string.Empty);
        }

        /// <summary>No word of the text stands in any of the columns, when a text is given.</summary>
        public EventsSearchQuery NoWord(string text, params string[] columns)
        {
            return Words(text, columns, " AND ", "NOT ");
        }

        /// <summary>Runs the search in that order and reads one page of rows: rows startIdx to endIdx, counted from 1 as the
        /// management screens send them (the first page of 20 is 1 to 20); a start of 0 reads from the first row too.</summary>
        public CustomList<T> Run<T>(string orderBy, long? startIdx, long? endIdx, Func<IDataRecord, T> read)
        {
            long first = Math.Max(startIdx ?? 0, 0);
            long start = Math.Max(first - 1, 0);
            long? size = endIdx.HasValue ? Math.Max(endIdx.Value - first + 1, 0) : (long?)null;
            string sql = from + (conditions.Count == 0 ? string.Empty : " WHERE " + string.Join(" AND ", conditions)) + " ORDER BY " + orderBy +
                (size.HasValue ? " LIMIT " + (size.Value + 1) : string.Empty) + " OFFSET " + start;
            var list = new CustomList<T>();
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand(sql))
            {
                for (int i = 0; i < values.Count; i++)
                    command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        list.Add(read(reader));
            }
            if (size.HasValue && list.Count > size.Value)
            {
                list.RemoveAt(list.Count - 1);
                list.HasMoreEntities = true;
            }
            return list;
        }

        public static string Text(IDataRecord reader, int i)
        {
            return reader.IsDBNull(i) ? null : reader.GetString(i);
        }

        public static DateTime? Date(IDataRecord reader, int i)
        {
            return reader.IsDBNull(i) ? (DateTime?)null : reader.GetDateTime(i);
        }

        public static T Parse<T>(IDataRecord reader, int i) where T : struct
        {
            return (T)Enum.Parse(typeof(T), reader.GetString(i));
        }

        private EventsSearchQuery Words(string text, string[] columns, string join, string negate)
        {
            if (string.IsNullOrWhiteSpace(text))
                return this;
            var words = new List<string>();
            foreach (string word in text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string parameter = Parameter(word);
                words.Add(negate + "(" + string.Join(" OR ", columns.Select(c => "strpos(lower(coalesce(" + c + ", '')), lower(" + parameter + ")) > 0")) + ")");
            }
            conditions.Add("(" + string.Join(join, words) + ")");
            return this;
        }

        private string Parameter(object value)
        {
            values.Add(value);
            return "@p" + (values.Count - 1);
        }
    }
}
