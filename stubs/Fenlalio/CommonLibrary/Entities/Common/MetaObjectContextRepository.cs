// Stand-in for the maker's framework: the repository of the meta object contexts (tables meta_object_context,
// meta_object_context_page and meta_user_attribute of 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql;
// the option and the activation state are stored by name): they are read, searched, saved (the framework's common service's
// CUDMetaObjectContext), activated, deactivated and deleted here; and the types a user attribute may take (meta_attribute_type
// of the release's metadata store).
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Reads and writes meta object contexts, with their pages and user attributes, by SQL commands
    /// made on RepositoryContext.Current, each value passed as a named parameter and a null as
    /// DBNull. GetById reads the context row, then its pages and attributes in id order, marking
    /// the context and each attribute old; it answers null when no row has the id. Search joins
    /// with AND one condition per search word (split on spaces, matched anywhere in name, field
    /// name or class name) and one per non-empty filter, orders by OrderBy's columns, and turns the
    /// 1-based StartIdx and EndIdx into OFFSET and LIMIT, so 11 to 20 gives OFFSET 10 LIMIT 10.
    /// Save inserts when Id is 0 and otherwise updates, throwing DBConcurrencyException when no row
    /// comes back; it then deletes and re-inserts the given pages and inserts or updates each
    /// attribute under the context's id. SetActivationState and Delete act on all the ids in one
    /// statement and answer the affected row count.
    /// </summary>
    public class MetaObjectContextRepository
    {
        /// <summary>The context with that id, with its pages and user attributes; null when there is none.</summary>
        public MetaObjectContext GetById(long id)
        {
            MetaObjectContext ent = null;
            using (var command = RepositoryContext.Current.CreateCommand(
                "SELECT id, version_number, name, object_class_name, field_name, value, meta_object_context_option, company_code FROM meta_object_context WHERE id = @id"))
            {
                command.Parameters.AddWithValue("id", id);
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        ent = ReadContext(reader);
                        ent.MarkOld();
                    }
                }
            }
            if (ent == null)
                return null;

            ent.PageIdentification = new CustomList<PageIdentification>();
            using (var command = RepositoryContext.Current.CreateCommand(
                "SELECT id, page_id, name, description FROM meta_object_context_page WHERE meta_object_context_id = @id ORDER BY id"))
            {
                command.Parameters.AddWithValue("id", id);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        ent.PageIdentification.Add(new PageIdentification { Id = reader.GetInt64(0), PageId = reader.GetString(1), Name = Text(reader, 2), Description = Text(reader, 3), IsSelected = true });
            }

            ent.MetaUserAttribute = new CustomList<MetaUserAttribute>();
            using (var command = RepositoryContext.Current.CreateCommand(
                "SELECT id, version_number, key, name, text, type, limited_values, is_required, is_multi_selection, company_code, object_class_name " +
                "FROM meta_user_attribute WHERE meta_object_context_id = @id ORDER BY id"))
            {
                command.Parameters.AddWithValue("id", id);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var attribute = new MetaUserAttribute
                        {
                            Id = reader.GetInt64(0),
                            VersionNumber = reader.GetInt32(1),
                            Key = Text(reader, 2),
                            Name = Text(reader, 3),
                            Text = Text(reader, 4),
                            Type = Text(reader, 5),
                            LimitedValues = Text(reader, 6),
                            IsRequired = reader.IsDBNull(7) ? (bool?)null : reader.GetBoolean(7),
                            IsMultiSelection = reader.IsDBNull(8) ? (bool?)null : reader.GetBoolean(8),
                            CompanyCode = Text(reader, 9),
                            ObjectClassName = Text(reader, 10),
                        };
                        attribute.MarkOld();
                        ent.MetaUserAttribute.Add(attribute);
                    }
                }
            }
            return ent;
        }

        /// <summary>
        /// The contexts that match the parameters (each given filter; none given: all), in the order asked, the rows from
        /// StartIdx to EndIdx (counted from 1).
        /// </summary>
        public CustomList<MetaObjectContext> Search(MetaObjectContextSearchQueryParameters prms)
        {
            var where = new List<string>();
            var values = new List<KeyValuePair<string, object>>();
            if (!string.IsNullOrWhiteSpace(prms.AllWords2Search))
            {
                string[] words = prms.AllWords2Search.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < words.Length; i++)
                {
                    where.Add(string.Format("(name ILIKE @w{0} OR field_name ILIKE @w{0} OR object_class_name ILIKE @w{0})", i));
                    values.Add(new KeyValuePair<string, object>("w" + i, "%" + words[i] + "%"));
                }
            }
            AddFilter(where, values, "name ILIKE @name", "name", prms.Name);
            AddFilter(where, values, "field_name ILIKE @fieldName", "fieldName", prms.FieldName);
            AddFilter(where, values, "object_class_name ILIKE @objectClassName", "objectClassName", prms.ObjectClassName);
            AddFilter(where, values, "activation_state = @state", "state", prms.State == null ? null : prms.State.Value.ToString());
            AddFilter(where, values, "company_code = @companyCode", "companyCode", prms.CompanyCode);

            string sql = "SELECT id, version_number, name, object_class_name, field_name, value, meta_object_context_option, company_code, activation_state FROM meta_object_context"
                + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "")
                + " ORDER BY " + OrderBy(prms.OrderParam);
            long start = Math.Max(prms.StartIdx ?? 1, 1);
            sql += " OFFSET @offset";
            values.Add(new KeyValuePair<string, object>("offset", start - 1));
            if (prms.EndIdx != null)
            {
                sql += " LIMIT @limit";
                values.Add(new KeyValuePair<string, object>("limit", Math.Max(prms.EndIdx.Value - start + 1, 0)));
            }

            var found = new CustomList<MetaObjectContext>();
            using (var command = RepositoryContext.Current.CreateCommand(sql))
            {
                foreach (var value in values)
                    command.Parameters.AddWithValue(value.Key, value.Value);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var ent = ReadContext(reader);
                        ent.ActivationState = (BaseStateEnum)Enum.Parse(typeof(BaseStateEnum), reader.GetString(8));
                        ent.MarkOld();
                        found.Add(ent);
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Inserts a new context (no id) or updates a stored one (a new version, changed now; an unknown id is an error), with
        /// its pages (those given replace the stored ones) and its user attributes (a new one is inserted, a stored one updated).
        /// </summary>
        public void Save(MetaObjectContext ent)
        {
            string sql = ent.Id == 0
                ? "INSERT INTO meta_object_context (name, object_class_name, field_name, value, meta_object_context_option, company_code) " +
                  "VALUES (@name, @class, @field, @value, @option, @company) RETURNING id, version_number"
                : "UPDATE meta_object_context SET name = @name, object_class_name = @class, field_name = @field, value = @value, meta_object_context_option = @option, " +
                  "company_code = @company, version_number = version_number + 1, last_update_date = now() WHERE id = @id RETURNING id, version_number";
            using (var command = RepositoryContext.Current.CreateCommand(sql))
            {
                command.Parameters.AddWithValue("id", ent.Id);
                command.Parameters.AddWithValue("name", (object)ent.Name ?? DBNull.Value);
                command.Parameters.AddWithValue("class", (object)ent.ObjectClassName ?? DBNull.Value);
                command.Parameters.AddWithValue("field", (object)ent.FieldName ?? DBNull.Value);
                command.Parameters.AddWithValue("value", (object)ent.Value ?? DBNull.Value);
                command.Parameters.AddWithValue("option", ent.MetaObjectContextOption == null ? (object)DBNull.Value : ent.MetaObjectContextOption.Value.ToString());
                command.Parameters.AddWithValue("company", (object)ent.CompanyCode ?? DBNull.Value);
                using (var reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        throw new System.Data.DBConcurrencyException("Meta object context " + ent.Id + " does not exist.");
                    ent.Id = reader.GetInt64(0);
                    ent.VersionNumber = reader.GetInt32(1);
                }
            }
            if (ent.PageIdentification != null)
            {
                Execute("DELETE FROM meta_object_context_page WHERE meta_object_context_id = @id", ent.Id);
                foreach (PageIdentification page in ent.PageIdentification)
                    using (var command = RepositoryContext.Current.CreateCommand("INSERT INTO meta_object_context_page (meta_object_context_id, page_id, name, description) VALUES (@id, @page, @name, @description)"))
                    {
                        command.Parameters.AddWithValue("id", ent.Id);
                        command.Parameters.AddWithValue("page", page.PageId);
                        command.Parameters.AddWithValue("name", (object)page.Name ?? DBNull.Value);
                        command.Parameters.AddWithValue("description", (object)page.Description ?? DBNull.Value);
                        command.ExecuteNonQuery();
                    }
            }
            if (ent.MetaUserAttribute != null)
                foreach (MetaUserAttribute attribute in ent.MetaUserAttribute)
                {
                    string attributeSql = attribute.Id == 0
                        ? "INSERT INTO meta_user_attribute (meta_object_context_id, key, name, text, type, limited_values, is_required, is_multi_selection, company_code, object_class_name) " +
                          "VALUES (@context, @key, @name, @text, @type, @values, @required, @multi, @company, @class) RETURNING id"
                        : "UPDATE meta_user_attribute SET key = @key, name = @name, text = @text, type = @type, limited_values = @values, is_required = @required, " +
                          "is_multi_selection = @multi, company_code = @company, object_class_name = @class, version_number = version_number + 1 WHERE id = @id AND meta_object_context_id = @context RETURNING id";
                    using (var command = RepositoryContext.Current.CreateCommand(attributeSql))
                    {
                        command.Parameters.AddWithValue("id", attribute.Id);
                        command.Parameters.AddWithValue("context", ent.Id);
                        command.Parameters.AddWithValue("key", (object)attribute.Key ?? DBNull.Value);
                        command.Parameters.AddWithValue("name", (object)attribute.Name ?? DBNull.Value);
                        command.Parameters.AddWithValue("text", (object)attribute.Text ?? DBNull.Value);
                        command.Parameters.AddWithValue("type", (object)attribute.Type ?? DBNull.Value);
                        command.Parameters.AddWithValue("values", (object)attribute.LimitedValues ?? DBNull.Value);
                        command.Parameters.AddWithValue("required", (object)attribute.IsRequired ?? DBNull.Value);
                        command.Parameters.AddWithValue("multi", (object)attribute.IsMultiSelection ?? DBNull.Value);
                        command.Parameters.AddWithValue("company", (object)attribute.CompanyCode ?? DBNull.Value);
                        command.Parameters.AddWithValue("class", (object)attribute.ObjectClassName ?? DBNull.Value);
                        object id = command.ExecuteScalar();
                        if (id == null)
                            throw new System.Data.DBConcurrencyException("Meta user attribute " + attribute.Id + " does not exist.");
                        attribute.Id = (long)id;
                    }
                }
        }

        /// <summary>Deletes the user attributes of the ids.</summary>
        public void DeleteAttributes(IEnumerable<long> ids)
        {
            using (var command = RepositoryContext.Current.CreateCommand("DELETE FROM meta_user_attribute WHERE id = ANY(@ids)"))
            {
                command.Parameters.AddWithValue("ids", ids.ToArray());
                command.ExecuteNonQuery();
            }
        }

        /// <summary>The types a user attribute may take, in their order (the release's metadata store).</summary>
        public CustomList<string> GetAttributeTypes()
        {
            var types = new CustomList<string>();
            using (var command = RepositoryContext.Current.CreateCommand("SELECT name FROM meta_attribute_type ORDER BY position"))
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                    types.Add(reader.GetString(0));
            return types;
        }

        /// <summary>Puts the contexts of the ids in the state (a new version, changed now); answers how many it changed.</summary>
        public int SetActivationState(IEnumerable<long> ids, BaseStateEnum state)
        {
            using (var command = RepositoryContext.Current.CreateCommand(
                "UPDATE meta_object_context SET activation_state = @state, version_number = version_number + 1, last_update_date = now() WHERE id = ANY(@ids)"))
            {
                command.Parameters.AddWithValue("state", state.ToString());
                command.Parameters.AddWithValue("ids", ids.ToArray());
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>Deletes the contexts of the ids, with their pages and user attributes; answers how many it deleted.</summary>
        public int Delete(IEnumerable<long> ids)
        {
            using (var command = RepositoryContext.Current.CreateCommand("DELETE FROM meta_object_context WHERE id = ANY(@ids)"))
            {
                command.Parameters.AddWithValue("ids", ids.ToArray());
                return command.ExecuteNonQuery();
            }
        }

        private static void Execute(string sql, long id)
        {
            using (var command = RepositoryContext.Current.CreateCommand(sql))
            {
                command.Parameters.AddWithValue("id", id);
                command.ExecuteNonQuery();
            }
        }

        private static void AddFilter(List<string> where, List<KeyValuePair<string, object>> values, string condition, string name, string value)
        {
            if (string.IsNullOrEmpty(value))
                return;
            where.Add(condition);
            values.Add(new KeyValuePair<string, object>(name, value));
        }

        // The columns of an order of MetaObjectContextSearchOrderParamDataContract (by its name); the last modified first by default.
        private static string OrderBy(string order)
        {
            switch (order)
            {
                case "CODE_A_Z":
                case "NameASC":
                    return "name ASC, id";
                case "NameDESC":
                    return "name DESC, id";
                case "ObjectClassNameASC":
                    return "object_class_name ASC, id";
                case "ObjectClassNameDESC":
                    return "object_class_name DESC, id";
                default:
                    return "last_update_date DESC, id DESC";
            }
        }

        // The context of the row's first eight columns (id, version_number, name, object_class_name, field_name, value, option, company_code).
        private static MetaObjectContext ReadContext(System.Data.IDataRecord reader)
        {
            return new MetaObjectContext
            {
                Id = reader.GetInt64(0),
                VersionNumber = reader.GetInt32(1),
                Name = Text(reader, 2),
                ObjectClassName = Text(reader, 3),
                FieldName = Text(reader, 4),
                Value = Text(reader, 5),
                MetaObjectContextOption = reader.IsDBNull(6) ? (MetaObjectContextOptionEnum?)null : (MetaObjectContextOptionEnum)Enum.Parse(typeof(MetaObjectContextOptionEnum), reader.GetString(6)),
                CompanyCode = Text(reader, 7),
            };
        }

        private static string Text(System.Data.IDataRecord record, int i)
        {
            return record.IsDBNull(i) ? null : record.GetString(i);
        }
    }
}
