// Stand-in for the product's own code: the categorizations' repository, on the PostgreSQL tables of
// 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql through the thread's RepositoryContext.
namespace AlneDex.CommonBusiness.Entities.Categories
{
    using System;
    using System.Data;
    using Fenlalio.CommonLibrary.Entities;
    using Npgsql;

    /// <summary>
    /// Reads and writes categorization rows through the command that RepositoryContext.Current
    /// creates, and hands each categorization's items to CategorizationItem.Repository, both when
    /// loading and when saving.
    /// </summary>
    public class CategorizationRepository
    {
        /// <summary>
        /// Read takes the fields by position (0 to 4), so this column order has to match the order
        /// of the reader calls there.
        /// </summary>
        private const string Columns = "id, version_number, meta_model_unique_name, catalog_version, is_selected";

        /// <summary>The categorization with its items, or null when there is none with that id.</summary>
        public Categorization GetById(long id)
        {
            using (var command = RepositoryContext.Current.CreateCommand("SELECT " + Columns + " FROM categorization WHERE id = @id"))
            {
                command.Parameters.AddWithValue("id", id);
                EntityList<Categorization> found = Read(command);
                // When no row matches the id, the method returns null and does not throw.
                return found.Count == 0 ? null : found[0];
            }
        }

        /// <summary>Every categorization with its items, oldest first.</summary>
        public EntityList<Categorization> GetAll()
        {
            using (var command = RepositoryContext.Current.CreateCommand("SELECT " + Columns + " FROM categorization ORDER BY id"))
            {
                return Read(command);
            }
        }

        /// <summary>Inserts a new categorization or updates a stored one, then saves its items.</summary>
        public void Save(Categorization ent)
        {
            // A new entity is inserted and a stored one updated; both statements return id and
            // version_number, so the block below works the same way for either. An update also
            // raises the stored version by one: a row at version 3 comes back as 4.
            string sql = ent.IsNew
                ? "INSERT INTO categorization (meta_model_unique_name, catalog_version, is_selected) VALUES (@name, @version, @selected) RETURNING id, version_number"
                : "UPDATE categorization SET meta_model_unique_name = @name, catalog_version = @version, is_selected = @selected, version_number = version_number + 1 WHERE id = @id RETURNING id, version_number";
            using (var command = RepositoryContext.Current.CreateCommand(sql))
            {
                command.Parameters.AddWithValue("id", ent.Id);
                // A null name or catalog version is sent as DBNull.Value, so the column is written
                // as SQL NULL.
                command.Parameters.AddWithValue("name", (object)ent.MetaModelUniqueName ?? DBNull.Value);
                command.Parameters.AddWithValue("version", (object)ent.CatalogVersion ?? DBNull.Value);
                command.Parameters.AddWithValue("selected", ent.IsSelected);
                using (var reader = command.ExecuteReader())
                {
                    // An UPDATE whose id matches no row returns nothing, and that case is reported
                    // as a concurrency error.
                    if (!reader.Read())
                        throw new DBConcurrencyException("Categorization " + ent.Id + " does not exist.");
                    ent.Id = reader.GetInt64(0);
                    ent.VersionNumber = reader.GetInt32(1);
                }
            }
            // The items are saved only after the row is written, because for a new categorization
            // ent.Id holds the generated id only from this point on.
            ent.MarkPersisted();
            CategorizationItem.Repository.SaveChildren(ent.Items, ent.Id, null);
        }

        /// <summary>Deletes the categorization and its items; an unknown id is an error.</summary>
        public void Delete(long id)
        {
            using (var command = RepositoryContext.Current.CreateCommand("DELETE FROM categorization WHERE id = @id"))
            {
                command.Parameters.AddWithValue("id", id);
                // Zero affected rows means the id was not stored, and that is raised as an error
                // rather than ignored.
                if (command.ExecuteNonQuery() == 0)
                    throw new DBConcurrencyException("Categorization " + id + " does not exist.");
            }
        }

        /// <summary>
        /// Reads every row first and loads the items only after the reader is disposed, since
        /// Npgsql cannot run a second command on the connection while a reader is still open.
        /// </summary>
        private static EntityList<Categorization> Read(NpgsqlCommand command)
        {
            var list = new EntityList<Categorization>();
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var ent = new Categorization
                    {
                        Id = reader.GetInt64(0),
                        VersionNumber = reader.GetInt32(1),
                        MetaModelUniqueName = reader.IsDBNull(2) ? null : reader.GetString(2),
                        CatalogVersion = reader.IsDBNull(3) ? (int?)null : reader.GetInt32(3),
                        IsSelected = reader.GetBoolean(4),
                    };
                    // Loaded entities are marked persisted, as Save does after writing.
                    ent.MarkPersisted();
                    list.Add(ent);
                }
            }
            foreach (Categorization ent in list)
                ent.Items = CategorizationItem.Repository.GetByCategorizationId(ent.Id);
            return list;
        }
    }
}
