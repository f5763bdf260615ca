// Stand-in for the product's own code: the e-mail contents' repository (tables email_content and email_content_text,
// one row an attribute (BodyHTMLCode, TitleHTMLCode, Subject) and language, of
// 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql).
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Npgsql;

    /// <summary>
    /// Contents are stored in email_content, and their texts in email_content_text with one row per
    /// content, attribute name and language. Reads fill the three MultiLanguageAttribute members
    /// from those rows, and saves replace them attribute by attribute.
    /// </summary>
    public class EmailContentRepository
    {
        /// <summary>The content, or null when there is none with that id.</summary>
        public EmailContent GetById(long id)
        {
            CustomList<EmailContent> found = Query("WHERE id = @value", id);
            return found.Count == 0 ? null : found[0];
        }

        /// <summary>The first content stored under that name, or null.</summary>
        public EmailContent GetByName(string name)
        {
            // A null name is bound as DBNull.Value, and name = NULL is never true in SQL, so a
            // null name finds nothing.
            CustomList<EmailContent> found = Query("WHERE name = @value", (object)name ?? DBNull.Value);
            return found.Count == 0 ? null : found[0];
        }

        /// <summary>Every content, oldest first.</summary>
        public CustomList<EmailContent> GetAll()
        {
            // Passing a null value binds no parameter, so the empty where text returns every row
            // ordered by id.
            return Query(string.Empty, null);
        }

        /// <summary>Inserts a new content or updates a stored one, with its texts in each language.</summary>
        public void Save(EmailContent ent)
        {
            // Both statements return id and version_number for the read below. Only the UPDATE
            // stamps version_date with now() and adds one to the stored version.
            string sql = ent.IsNew
                ? "INSERT INTO email_content (name, code, description, template_id, default_language) VALUES (@name, @code, @description, @template, @language) RETURNING id, version_number"
                : "UPDATE email_content SET name = @name, code = @code, description = @description, template_id = @template, default_language = @language, version_number = version_number + 1, version_date = now() WHERE id = @id RETURNING id, version_number";
            using (var command = RepositoryContext.Current.CreateCommand(sql))
            {
                command.Parameters.AddWithValue("id", ent.Id);
                // Each nullable string is bound as DBNull.Value when null, so the column is
                // written as SQL NULL.
                command.Parameters.AddWithValue("name", (object)ent.Name ?? DBNull.Value);
                command.Parameters.AddWithValue("code", (object)ent.Code ?? DBNull.Value);
                command.Parameters.AddWithValue("description", (object)ent.Description ?? DBNull.Value);
                command.Parameters.AddWithValue("template", ent.TemplateId);
                command.Parameters.AddWithValue("language", (object)ent.DefaultLanguage ?? DBNull.Value);
                using (var reader = command.ExecuteReader())
                {
                    // A successful INSERT with RETURNING always yields a row, so no row means the
                    // UPDATE matched no id.
                    if (!reader.Read())
                        throw new DBConcurrencyException("E-mail content " + ent.Id + " does not exist.");
                    ent.Id = reader.GetInt64(0);
                    ent.VersionNumber = reader.GetInt32(1);
                }
            }
            // The main row is written first because SaveTexts needs ent.Id, which an insert only
            // learns from RETURNING.
            ent.MarkPersisted();
            // Each attribute is replaced on its own; an attribute left null keeps its stored rows.
            SaveTexts(ent.Id, "BodyHTMLCode", ent.BodyHTMLCode);
            SaveTexts(ent.Id, "TitleHTMLCode", ent.TitleHTMLCode);
            SaveTexts(ent.Id, "Subject", ent.Subject);
        }

        /// <summary>Deletes the content and its texts; an unknown id is an error.</summary>
        public void Delete(long id)
        {
            using (var command = RepositoryContext.Current.CreateCommand("DELETE FROM email_content WHERE id = @id"))
            {
                command.Parameters.AddWithValue("id", id);
                // A count of 0 means no content had that id.
                if (command.ExecuteNonQuery() == 0)
                    throw new DBConcurrencyException("E-mail content " + id + " does not exist.");
            }
        }

        // A content's text of one attribute in the language @p0, else in the content's own language.
        private const string TextIn = "(SELECT x.value FROM email_content_text x WHERE x.email_content_id = e.id AND x.attribute = '{0}' AND x.language = coalesce(@p0, e.default_language))";

        // The content holds the text in one of its languages (ignoring case).
        private const string AnyText = "EXISTS (SELECT 1 FROM email_content_text x WHERE x.email_content_id = e.id AND x.attribute = '{0}' AND strpos(lower(coalesce(x.value, '')), lower({{0}})) > 0)";

        /// <summary>The management screens' search of contents: each criterion given narrows it; the texts shown are in the language asked, else the content's own.</summary>
        public CustomList<EmailContentIndexedSearchQueryResultSet> IndexedSearch(EmailContentIndexedSearchQueryParameters p)
        {
            // The two TextIn subqueries become columns 5 and 6. TextIn reads the language from
            // @p0, here p.Language, and coalesce falls back to each row's default_language only
            // when no language was asked. With "fr" asked on a content whose default is "en", the
            // French title is returned, or NULL when there is no French row; there is no fallback
            // to English.
            string from = "SELECT e.id, e.version_number, e.name, e.template_id, e.description, " + string.Format(TextIn, "TitleHTMLCode") + ", " + string.Format(TextIn, "BodyHTMLCode") +
                ", e.default_language, e.create_date, e.version_date FROM email_content e";
            // The language condition uses {0} twice, and both take p.Language. A content passes if
            // its default is that language or if it has a text row in it.
            return Criteria(new EventsSearchQuery(from, p.Language), p.Name, p.Description, p.TitleHTMLCode, p.BodyHTMLCode, p.CreateDate, p.VersionDate)
                .WhereGiven("(e.default_language = {0} OR EXISTS (SELECT 1 FROM email_content_text x WHERE x.email_content_id = e.id AND x.language = {0}))", p.Language)
                .WhereGiven("EXISTS (SELECT 1 FROM email_template t WHERE t.id = e.template_id AND strpos(lower(coalesce(t.name, '')), lower({0})) > 0)", p.TemplateName)
                .AllWords(p.AllWords2Search, "e.name", "e.description")
                .Run(IndexedOrder(p.OrderParam), p.StartIdx, p.EndIdx, r =>
                {
                    // Indexes 0 to 9 follow the SELECT list built in from. The Text and Date
                    // helpers read the columns that may be NULL.
                    var row = new EmailContentIndexedSearchQueryResultSet
                    {
                        Id = r.GetInt64(0), VersionNumber = r.GetInt32(1), Name = EventsSearchQuery.Text(r, 2), Template = r.GetInt64(3), Description = EventsSearchQuery.Text(r, 4),
                        TitleHTMLCode = EventsSearchQuery.Text(r, 5), BodyHTMLCode = EventsSearchQuery.Text(r, 6), DefaultLanguage = EventsSearchQuery.Text(r, 7),
                        CreateDate = EventsSearchQuery.Date(r, 8), VersionDate = EventsSearchQuery.Date(r, 9),
                    };
                    row.MarkPersisted();
                    return row;
                });
        }

        /// <summary>The plain search of contents: each criterion given narrows it; the texts shown are in the content's own language.</summary>
        public CustomList<EmailContentSearchQueryResultSet> Search(EmailContentSearchQueryParameters p)
        {
            // No language is passed, so coalesce in TextIn always picks default_language. The last
            // column falls back to create_date, so VersionDate is the creation time for a content
            // never changed.
            string from = "SELECT e.id, e.version_number, e.name, e.description, " + string.Format(TextIn, "TitleHTMLCode") + ", " + string.Format(TextIn, "BodyHTMLCode") +
                ", e.create_date, coalesce(e.version_date, e.create_date) FROM email_content e";
            return Criteria(new EventsSearchQuery(from, (object)null), p.Name, p.Description, p.TitleHTMLCode, p.BodyHTMLCode, p.CreateDate, p.VersionDAte)
                .Run(p.OrderParam == EmailContentSearchOrderParamEnum.CommitedDateAscending ? "coalesce(e.version_date, e.create_date), e.id"
                    : p.OrderParam == EmailContentSearchOrderParamEnum.CommitedDateDescending ? "coalesce(e.version_date, e.create_date) DESC, e.id" : "e.id",
                    p.StartIdx, p.EndIdx, r =>
                {
                    var row = new EmailContentSearchQueryResultSet
                    {
                        Id = r.GetInt64(0), VersionNumber = r.GetInt32(1), Name = EventsSearchQuery.Text(r, 2), Description = EventsSearchQuery.Text(r, 3),
                        TitleHTMLCode = EventsSearchQuery.Text(r, 4), BodyHTMLCode = EventsSearchQuery.Text(r, 5), CreateDate = r.GetDateTime(6), VersionDate = r.GetDateTime(7),
                    };
                    row.MarkPersisted();
                    return row;
                });
        }

        // The criteria both searches share: texts held (ignoring case), created or last changed on a day.
        private static EventsSearchQuery Criteria(EventsSearchQuery query, string name, string description, string title, string body, DateTime? created, DateTime? changed)
        {
            // string.Format fills the attribute name into AnyText and turns {{0}} into {0}, which
            // is left for the criterion's value. Format(AnyText, "TitleHTMLCode") gives
            // x.attribute = 'TitleHTMLCode' AND strpos(lower(coalesce(x.value, '')), lower({0})) >
            // 0. The two date criteria cast both sides to date, so a timestamp at any hour matches
            // its calendar day.
            return query.Contains("e.name", name)
                .Contains("e.description", description)
                .WhereGiven(string.Format(AnyText, "TitleHTMLCode"), title)
                .WhereGiven(string.Format(AnyText, "BodyHTMLCode"), body)
                .WhereGiven("e.create_date::date = {0}::date", created)
                .WhereGiven("e.version_date::date = {0}::date", changed);
        }

        /// <summary>
        /// Every order ends with e.id as a tie-breaker. Null and members without a case, such as
        /// NoOrder or Location, order by id alone.
        /// </summary>
        private static string IndexedOrder(EmailContentIndexedSearchOrderParamEnum? order)
        {
            switch (order)
            {
                case EmailContentIndexedSearchOrderParamEnum.CreationDateAsc: return "e.create_date, e.id";
                case EmailContentIndexedSearchOrderParamEnum.CreationDateDesc: return "e.create_date DESC, e.id";
                // The committed date is version_date, else create_date for a content never
                // changed.
                case EmailContentIndexedSearchOrderParamEnum.CommitedDateAscending: return "coalesce(e.version_date, e.create_date), e.id";
                case EmailContentIndexedSearchOrderParamEnum.CommitedDateDescending: return "coalesce(e.version_date, e.create_date) DESC, e.id";
                case EmailContentIndexedSearchOrderParamEnum.DescriptionASC: return "e.description, e.id";
                case EmailContentIndexedSearchOrderParamEnum.DescriptionDESC: return "e.description DESC, e.id";
                default: return "e.id";
            }
        }

        // An attribute left null keeps its stored texts; a given one replaces them.
        private static void SaveTexts(long id, string attribute, MultiLanguageAttribute<string> texts)
        {
            // Null and empty differ here: an empty but non-null attribute deletes every stored
            // text of that attribute and inserts none.
            if (texts == null)
                return;
            // Deleting before inserting makes the stored languages of this attribute exactly the
            // dictionary's keys; a language removed from the dictionary loses its row.
            using (var command = RepositoryContext.Current.CreateCommand("DELETE FROM email_content_text WHERE email_content_id = @id AND attribute = @attribute"))
            {
                command.Parameters.AddWithValue("id", id);
                command.Parameters.AddWithValue("attribute", attribute);
                command.ExecuteNonQuery();
            }
            foreach (KeyValuePair<string, string> text in texts)
                using (var command = RepositoryContext.Current.CreateCommand("INSERT INTO email_content_text (email_content_id, attribute, language, value) VALUES (@id, @attribute, @language, @value)"))
                {
                    command.Parameters.AddWithValue("id", id);
                    command.Parameters.AddWithValue("attribute", attribute);
                    command.Parameters.AddWithValue("language", text.Key);
                    // A null text is stored as a NULL row rather than skipped, and Query reads it
                    // back as null.
                    command.Parameters.AddWithValue("value", (object)text.Value ?? DBNull.Value);
                    command.ExecuteNonQuery();
                }
        }

        private static CustomList<EmailContent> Query(string where, object value)
        {
            var list = new CustomList<EmailContent>();
            // Texts are not part of this SELECT; they are loaded per content in the loop below.
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand("SELECT id, version_number, name, code, description, template_id, default_language FROM email_content " + where + " ORDER BY id"))
            {
                if (value != null)
                    command.Parameters.AddWithValue("value", value);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The three attributes start empty so the text loop can assign into them.
                        // A content with no text rows keeps them empty rather than null.
                        var ent = new EmailContent
                        {
                            Id = reader.GetInt64(0),
                            VersionNumber = reader.GetInt32(1),
                            Name = reader.IsDBNull(2) ? null : reader.GetString(2),
                            Code = reader.IsDBNull(3) ? null : reader.GetString(3),
                            Description = reader.IsDBNull(4) ? null : reader.GetString(4),
                            TemplateId = reader.GetInt64(5),
                            DefaultLanguage = reader.IsDBNull(6) ? null : reader.GetString(6),
                            BodyHTMLCode = new MultiLanguageAttribute<string>(),
                            TitleHTMLCode = new MultiLanguageAttribute<string>(),
                            Subject = new MultiLanguageAttribute<string>(),
                        };
                        ent.MarkPersisted();
                        list.Add(ent);
                    }
                }
            }
            // The texts are read only after the first reader is disposed, with one command per
            // content, because Npgsql by default runs one command at a time per connection.
            foreach (EmailContent ent in list)
                using (var command = RepositoryContext.Current.CreateCommand("SELECT attribute, language, value FROM email_content_text WHERE email_content_id = @id"))
                {
                    command.Parameters.AddWithValue("id", ent.Id);
                    using (var reader = command.ExecuteReader())
                        while (reader.Read())
                        {
                            string attribute = reader.GetString(0);
                            // Any attribute other than the two HTML names is routed to Subject. A
                            // row ("Subject", "de", value) ends in ent.Subject["de"].
                            MultiLanguageAttribute<string> texts = attribute == "BodyHTMLCode" ? ent.BodyHTMLCode : attribute == "TitleHTMLCode" ? ent.TitleHTMLCode : ent.Subject;
                            texts[reader.GetString(1)] = reader.IsDBNull(2) ? null : reader.GetString(2);
                        }
                }
            return list;
        }
    }
}
