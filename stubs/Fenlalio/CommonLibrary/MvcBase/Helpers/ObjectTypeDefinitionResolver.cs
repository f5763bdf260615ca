// Stand-in for the maker's framework: the type definition of a field of a meta user object (its type name -> the values it
// may take, ';'-separated, or none), from the release's metadata store as kept in PostgreSQL (table meta_user_object_field
// of part 007's CommonBusinessSchema.sql); a field the store does not hold has no definition (empty).
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Entities;

    public static class ObjectTypeDefinitionResolver
    {
        public static Dictionary<string, string> GetObjectTypeDefinition(string metaUserObject, string fieldName)
        {
            var definition = new Dictionary<string, string>();
            using (new RepositoryContext())
            using (var command = RepositoryContext.Current.CreateCommand("SELECT type_name, permitted_values FROM meta_user_object_field WHERE object_class_name = @object AND field_name = @field"))
            {
                command.Parameters.AddWithValue("object", (object)metaUserObject ?? System.DBNull.Value);
                command.Parameters.AddWithValue("field", (object)fieldName ?? System.DBNull.Value);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        definition[reader.GetString(0)] = reader.IsDBNull(1) ? null : reader.GetString(1);
            }
            return definition;
        }
    }
}
