// Stand-in for the product's own code: the e-mail templates' repository (tables email_template and
// email_template_html_code, one row a language, of 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql).
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Npgsql;

    /// <summary>
    /// Reads and writes e-mail templates across two tables: the template row, and one HTML row per
    /// language. Reads go through Query, which first loads the matching template rows and then, in
    /// a second pass, fetches each template's HTML with its own command, so n templates cost n+1
    /// round trips. Save writes the template row, reads back the database's id and version number,
    /// then replaces all the HTML rows by deleting and reinserting them. IndexedSearch builds its
    /// filter with EventsSearchQuery and gets its ORDER BY text from IndexedOrder. Every command is
    /// created through RepositoryContext.Current.
    /// </summary>
    public class EmailTemplateRepository
    {
        /// <summary>The template, or null when there is none with that id.</summary>
        public EmailTemplate GetById(long id)
        {
            // The id is boxed, so Query always receives a non-null value here and binds @id.
            CustomList<EmailTemplate> found = Query("WHERE id = @id", id);
            // The first row is taken; when the id matches nothing the result is null rather than
            // an exception.
            return found.Count == 0 ? null : found[0];
        }

        /// <summary>Every template, oldest first.</summary>
        public CustomList<EmailTemplate> GetAll()
        {
            // An empty WHERE and a null id make Query bind no parameter and read every row,
            // ordered by id.
            return Query(string.Empty, null);
        }

        /// <summary>Inserts a new template or updates a stored one, with its HTML in each language.</summary>
        public void Save(EmailTemplate ent)
        {
            // IsNew chooses INSERT or UPDATE. Both end with RETURNING id, version_number, so one
            // reader path fills the entity in either case. The UPDATE also increments
            // version_number and sets version_date in the database.
            string sql = ent.IsNew
                ? "INSERT INTO email_template (name, description, default_language) VALUES (@name, @description, @language) RETURNING id, version_number"
                : "UPDATE email_template SET name = @name, description = @description, default_language = @language, version_number = version_number + 1, version_date = now() WHERE id = @id RETURNING id, version_number";
            using (var command = RepositoryContext.Current.CreateCommand(sql))
            {
                // The id is bound in both cases; only the UPDATE's WHERE reads it.
                command.Parameters.AddWithValue("id", ent.Id);
                // Null strings are sent as DBNull.Value so the column is stored as SQL NULL.
                command.Parameters.AddWithValue("name", (object)ent.Name ?? DBNull.Value);
                command.Parameters.AddWithValue("description", (object)ent.Description ?? DBNull.Value);
                command.Parameters.AddWithValue("language", (object)ent.DefaultLanguage ?? DBNull.Value);
                using (var reader = command.ExecuteReader())
                {
                    // For an UPDATE, no returned row means no template has this id, for instance
                    // because it was deleted meanwhile. This is raised as DBConcurrencyException,
                    // the same exception Delete uses.
                    if (!reader.Read())
                        throw new DBConcurrencyException("E-mail template " + ent.Id + " does not exist.");
                    // Copying back the database's values keeps the entity in step; for example, a
                    // template at version 3 holds 4 after an update.
                    ent.Id = reader.GetInt64(0);
                    ent.VersionNumber = reader.GetInt32(1);
                }
            }
            // Marked once its row and id exist; the HTML rows written below are keyed by that id.
            ent.MarkPersisted();
            // A null HTMLCode leaves the stored HTML untouched. An empty one deletes all of it,
            // because the DELETE runs and the loop then inserts nothing.
            if (ent.HTMLCode == null)
                return;
            // Deleting before inserting replaces the whole language set, so a language dropped
            // from HTMLCode also disappears from the table.
            using (var command = RepositoryContext.Current.CreateCommand("DELETE FROM email_template_html_code WHERE email_template_id = @id"))
            {
                command.Parameters.AddWithValue("id", ent.Id);
                command.ExecuteNonQuery();
            }
            foreach (KeyValuePair<string, string> html in ent.HTMLCode)
                using (var command = RepositoryContext.Current.CreateCommand("INSERT INTO email_template_html_code (email_template_id, language, value) VALUES (@id, @language, @value)"))
                {
                    command.Parameters.AddWithValue("id", ent.Id);
                    command.Parameters.AddWithValue("language", html.Key);
                    // A null HTML value is stored as NULL, which IndexedSearch's coalesce then
                    // treats as empty text.
                    command.Parameters.AddWithValue("value", (object)html.Value ?? DBNull.Value);
                    command.ExecuteNonQuery();
                }
        }

        /// <summary>Deletes the template and its HTML; an unknown id is an error.</summary>
        public void Delete(long id)
        {
            using (var command = RepositoryContext.Current.CreateCommand("DELETE FROM email_template WHERE id = @id"))
            {
                command.Parameters.AddWithValue("id", id);
                // ExecuteNonQuery returns the number of affected rows, so 0 means no template had
                // this id.
                if (command.ExecuteNonQuery() == 0)
                    throw new DBConcurrencyException("E-mail template " + id + " does not exist.");
            }
        }

        /// <summary>The management screens' search of templates: each criterion given narrows it; a page of rows in the order asked.</summary>
        public CustomList<EmailTemplateIndexedSearchQueryResultSet> IndexedSearch(EmailTemplateIndexedSearchQueryParameters p)
        {
            // Date filters cast both sides to date. The HTML filter uses strpos on lowercased
            // text, giving a case-insensitive substring match, and the HTML and language filters
            // use EXISTS, so a template with several HTML rows still appears only once.
            return new EventsSearchQuery("SELECT t.id, t.version_number, t.name, t.description, t.create_date, t.version_date, t.default_language FROM email_template t")
                .Contains("t.name", p.Name)
                .Contains("t.description", p.Description)
                .WhereGiven("t.create_date::date = {0}::date", p.CreateDate)
                .WhereGiven("t.version_date::date = {0}::date", p.VersionDate)
                .WhereGiven("EXISTS (SELECT 1 FROM email_template_html_code h WHERE h.email_template_id = t.id AND strpos(lower(coalesce(h.value, '')), lower({0})) > 0)", p.HTMLCode)
                .WhereGiven("(t.default_language = {0} OR EXISTS (SELECT 1 FROM email_template_html_code h WHERE h.email_template_id = t.id AND h.language = {0}))", p.Language)
                .AllWords(p.AllWords2Search, "t.name", "t.description")
                .Run(IndexedOrder(p.OrderParam), p.StartIdx, p.EndIdx, r =>
                {
                    // create_date is read with GetDateTime, which throws on NULL; the nullable
                    // columns go through the EventsSearchQuery helpers instead.
                    var row = new EmailTemplateIndexedSearchQueryResultSet
                    {
                        Id = r.GetInt64(0), VersionNumber = r.GetInt32(1), Name = EventsSearchQuery.Text(r, 2), Description = EventsSearchQuery.Text(r, 3),
                        CreateDate = r.GetDateTime(4), VersionDate = EventsSearchQuery.Date(r, 5), DefaultLanguage = EventsSearchQuery.Text(r, 6),
                    };
                    row.MarkPersisted();
                    return row;
                });
        }

        /// <summary>
        /// Every order except ID_DESC ends with t.id, so rows with equal sort keys keep a fixed
        /// order from one page to the next.
        /// </summary>
        private static string IndexedOrder(EmailTemplateIndexedSearchOrderParamEnum? order)
        {
            switch (order)
            {
                case EmailTemplateIndexedSearchOrderParamEnum.Name:
                case EmailTemplateIndexedSearchOrderParamEnum.NAME_ASC: return "t.name, t.id";
                case EmailTemplateIndexedSearchOrderParamEnum.NAME_DESC: return "t.name DESC, t.id";
                case EmailTemplateIndexedSearchOrderParamEnum.ID_DESC: return "t.id DESC";
                case EmailTemplateIndexedSearchOrderParamEnum.Language:
                case EmailTemplateIndexedSearchOrderParamEnum.LANGUAGE_ASC: return "t.default_language, t.id";
                case EmailTemplateIndexedSearchOrderParamEnum.LANGUAGE_DESC: return "t.default_language DESC, t.id";
                // coalesce falls back to create_date, so a template that was never updated sorts
                // by when it was created.
                case EmailTemplateIndexedSearchOrderParamEnum.LastUpdated: return "coalesce(t.version_date, t.create_date) DESC, t.id";
                case EmailTemplateIndexedSearchOrderParamEnum.VersionDateASC: return "coalesce(t.version_date, t.create_date), t.id";
                // Null, and values with no case here such as Active, Code or Subject, fall back to
                // id order.
                default: return "t.id";
            }
        }

        /// <summary>
        /// where is either empty or a fixed fragment written in this class; id is the only value
        /// bound as a parameter.
        /// </summary>
        private static CustomList<EmailTemplate> Query(string where, object id)
        {
            var list = new CustomList<EmailTemplate>();
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand("SELECT id, version_number, name, description, default_language FROM email_template " + where + " ORDER BY id"))
            {
                // A null id, as GetAll passes, binds no @id; the WHERE text must then have no
                // placeholder.
                if (id != null)
                    command.Parameters.AddWithValue("id", id);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each entity starts with an empty HTMLCode so that the second pass can
                        // fill it in.
                        var ent = new EmailTemplate
                        {
                            Id = reader.GetInt64(0),
                            VersionNumber = reader.GetInt32(1),
                            Name = reader.IsDBNull(2) ? null : reader.GetString(2),
                            Description = reader.IsDBNull(3) ? null : reader.GetString(3),
                            DefaultLanguage = reader.IsDBNull(4) ? null : reader.GetString(4),
                            HTMLCode = new MultiLanguageAttribute<string>(),
                        };
                        ent.MarkPersisted();
                        list.Add(ent);
                    }
                }
            }
            // HTML is read only after the template reader has been disposed, with one command per
            // loaded template.
            foreach (EmailTemplate ent in list)
                using (var command = RepositoryContext.Current.CreateCommand("SELECT language, value FROM email_template_html_code WHERE email_template_id = @id"))
                {
                    command.Parameters.AddWithValue("id", ent.Id);
                    using (var reader = command.ExecuteReader())
                        while (reader.Read())
                            ent.HTMLCode[reader.GetString(0)] = reader.IsDBNull(1) ? null : reader.GetString(1);
                }
            return list;
        }
    }
}
