// Stand-in for the maker's framework: the repository of the meta object contexts (tables meta_object_context,
// meta_object_context_page and meta_user_attribute of 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql;
// the option is stored by name). The framework's common service writes them (CUDMetaObjectContext), which this build
// does not hold: they are read here.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;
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
                        ent = new MetaObjectContext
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

        private static string Text(System.Data.IDataRecord record, int i)
        {
            return record.IsDBNull(i) ? null : record.GetString(i);
        }
    }
}
