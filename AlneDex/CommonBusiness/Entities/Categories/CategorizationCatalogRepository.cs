// Stand-in for the product's own code: the catalogs' repository (table categorization_catalog of
// 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql).
namespace AlneDex.CommonBusiness.Entities.Categories
{
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Reads catalog versions from the categorization_catalog table.
    /// </summary>
    public class CategorizationCatalogRepository
    {
        /// <summary>The active catalog of a categorization system with the highest version, or null.</summary>
        public CategorizationCatalog GetCurrent(string metaModelUniqueName)
        {
            // Only active rows count. The highest catalog_version wins, rows with a NULL version
            // come after all numbered ones, and ties go to the highest id. With active versions 3
            // and 5 it returns 5; with only NULL versions, it returns the row with the largest id.
            using (var command = RepositoryContext.Current.CreateCommand(
                "SELECT id, version_number, meta_model_unique_name, catalog_version, active FROM categorization_catalog " +
                "WHERE meta_model_unique_name = @name AND active ORDER BY catalog_version DESC NULLS LAST, id DESC LIMIT 1"))
            {
                // A null name is bound as the empty string, so it matches only rows whose name is
                // empty.
                command.Parameters.AddWithValue("name", metaModelUniqueName ?? string.Empty);
                using (var reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                        return null;
                    var ent = new CategorizationCatalog
                    {
                        Id = reader.GetInt64(0),
                        VersionNumber = reader.GetInt32(1),
                        MetaModelUniqueName = reader.GetString(2),
                        CatalogVersion = reader.IsDBNull(3) ? (int?)null : reader.GetInt32(3),
                        Active = reader.IsDBNull(4) ? (bool?)null : reader.GetBoolean(4),
                    };
                    // The result is marked as read from the store, as the item repository does for
                    // every row it loads.
                    ent.MarkPersisted();
                    return ent;
                }
            }
        }
    }
}
