// Stand-in for the maker's framework: the pages of a meta user object (page id -> its name and description), from the
// release's metadata store as kept in PostgreSQL (table meta_user_object_page of part 007's CommonBusinessSchema.sql), by id.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Entities;

    public static class PageIdentificationResolver
    {
        public static Dictionary<string, KeyValuePair<string, string>> GetPageIdentification(string metaUserObject)
        {
            var pages = new Dictionary<string, KeyValuePair<string, string>>();
            using (new RepositoryContext())
            using (var command = RepositoryContext.Current.CreateCommand("SELECT page_id, name, description FROM meta_user_object_page WHERE object_class_name = @object ORDER BY page_id"))
            {
                command.Parameters.AddWithValue("object", (object)metaUserObject ?? System.DBNull.Value);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        pages[reader.GetString(0)] = new KeyValuePair<string, string>(reader.IsDBNull(1) ? null : reader.GetString(1), reader.IsDBNull(2) ? null : reader.GetString(2));
            }
            return pages;
        }
    }
}
