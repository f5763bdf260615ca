// Stand-in for the maker's framework: finds the meta user objects of a release (object name -> its class name), from the
// release's metadata store as kept in PostgreSQL (table meta_user_object of part 007's CommonBusinessSchema.sql), by name.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Entities;

    public static class ObjectContextResolver
    {
        public static Dictionary<string, string> GetMetaUserObject(string releaseName)
        {
            var objects = new Dictionary<string, string>();
            using (new RepositoryContext())
            using (var command = RepositoryContext.Current.CreateCommand("SELECT name, object_class_name FROM meta_user_object WHERE release_name = @release ORDER BY name"))
            {
                command.Parameters.AddWithValue("release", (object)releaseName ?? System.DBNull.Value);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        objects[reader.GetString(0)] = reader.GetString(1);
            }
            return objects;
        }
    }
}
