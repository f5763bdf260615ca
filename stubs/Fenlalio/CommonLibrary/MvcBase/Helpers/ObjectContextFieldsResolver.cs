// Stand-in for the maker's framework: the field names of a meta user object (by its class name), from the release's metadata
// store as kept in PostgreSQL (table meta_user_object_field of part 007's CommonBusinessSchema.sql), by name.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Entities;

    public static class ObjectContextFieldsResolver
    {
        public static List<string> GetObjectContextFields(string metaUserObject)
        {
            var fields = new List<string>();
            using (new RepositoryContext())
            using (var command = RepositoryContext.Current.CreateCommand("SELECT field_name FROM meta_user_object_field WHERE object_class_name = @object ORDER BY field_name"))
            {
                command.Parameters.AddWithValue("object", (object)metaUserObject ?? System.DBNull.Value);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        fields.Add(reader.GetString(0));
            }
            return fields;
        }
    }
}
