// Stand-in for the maker's framework: the repository of the meta object contexts (tables meta_object_context,
// meta_object_context_page and meta_user_attribute of 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql;
// the option and the activation state are stored by name). The framework's common service writes them
// (CUDMetaObjectContext), which this build does not hold: they are read, searched, activated, deactivated and deleted here.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;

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
