// Stand-in for the product's own code: the categorization items' repository (table categorization_item
// of 007_AlneDexCommonBusinessServicesImp/CommonBusinessSchema.sql). An item belongs to a categorization
// (categorization_items_id) and may be a sub-item of another (categorization_item_items_id).
namespace AlneDex.CommonBusiness.Entities.Categories
{
    using System;
    using System.Data;
    using Fenlalio.CommonLibrary.Entities;
    using Npgsql;

    /// <summary>
    /// Loads and saves categorization items as trees. Every load goes through Query, which attaches
    /// each row's sub-items recursively. Save writes an item and then, through SaveChildren, its
    /// whole subtree.
    /// </summary>
    public class CategorizationItemRepository
    {
        /// <summary>
        /// Column order here fixes the reader ordinals used in Query (0 is id, 13 is is_selected),
        /// so the two must change together.
        /// </summary>
        private const string Columns = "id, version_number, categorization_items_id, categorization_item_items_id, identifier, " +
            "category_type_ref_data_code, category_ref_data_code, category_ref_data_version, category_ref_data_norm, " +
            "category_ref_data_description, item_label, type, is_main, is_selected";

        /// <summary>The item with its sub-items, or null when there is none with that id.</summary>
        public CategorizationItem GetById(long id)
        {
            // Query orders by id and the id filter leaves at most one row. The row comes back with
            // its full subtree.
            EntityList<CategorizationItem> found = Query("WHERE id = @id", "id", id);
            return found.Count == 0 ? null : found[0];
        }

        /// <summary>Every item, each with its sub-items.</summary>
        public EntityList<CategorizationItem> GetAll()
        {
            // With no filter, every row is returned at top level. A sub-item therefore appears
            // both in this list and inside its parent's Items.
            return Query(string.Empty, null, null);
        }

        /// <summary>The top-level items of a categorization, each with its sub-items.</summary>
        public EntityList<CategorizationItem> GetByCategorizationId(long categorizationId)
        {
            // Only rows with no parent item are returned. Nested items are reached through each
            // one's Items.
            return Query("WHERE categorization_items_id = @id AND categorization_item_items_id IS NULL", "id", categorizationId);
        }

        /// <summary>Inserts a new item or updates a stored one, then saves its sub-items.</summary>
        public void Save(CategorizationItem ent)
        {
            // IsNew chooses INSERT or UPDATE. Both return id and version_number, and the update
            // also raises version_number by 1.
            string sql = ent.IsNew
                ? "INSERT INTO categorization_item (categorization_items_id, categorization_item_items_id, identifier, category_type_ref_data_code, " +
                  "category_ref_data_code, category_ref_data_version, category_ref_data_norm, category_ref_data_description, item_label, type, is_main, is_selected) " +
                  "VALUES (@categorization, @parent, @identifier, @typeCode, @code, @version, @norm, @description, @label, @type, @main, @selected) RETURNING id, version_number"
                : "UPDATE categorization_item SET categorization_items_id = @categorization, categorization_item_items_id = @parent, identifier = @identifier, " +
                  "category_type_ref_data_code = @typeCode, category_ref_data_code = @code, category_ref_data_version = @version, category_ref_data_norm = @norm, " +
                  "category_ref_data_description = @description, item_label = @label, type = @type, is_main = @main, is_selected = @selected, " +
                  "version_number = version_number + 1 WHERE id = @id RETURNING id, version_number";
            using (var command = RepositoryContext.Current.CreateCommand(sql))
            {
                // One set of parameters serves both statements, so id is bound even for an insert.
                command.Parameters.AddWithValue("id", ent.Id);
                // Nullable values become DBNull.Value, because ADO.NET writes SQL NULL only for
                // that value, not for a C# null.
                command.Parameters.AddWithValue("categorization", (object)ent.CategorizationItemsId ?? DBNull.Value);
                command.Parameters.AddWithValue("parent", (object)ent.CategorizationItemItemsId ?? DBNull.Value);
                command.Parameters.AddWithValue("identifier", (object)ent.Identifier ?? DBNull.Value);
                command.Parameters.AddWithValue("typeCode", (object)ent.CategoryTypeRefDataCode ?? DBNull.Value);
                command.Parameters.AddWithValue("code", (object)ent.CategoryRefDataCode ?? DBNull.Value);
                command.Parameters.AddWithValue("version", (object)ent.CategoryRefDataVersion ?? DBNull.Value);
                command.Parameters.AddWithValue("norm", (object)ent.CategoryRefDataNorm ?? DBNull.Value);
                command.Parameters.AddWithValue("description", (object)ent.CategoryRefDataDescription ?? DBNull.Value);
                command.Parameters.AddWithValue("label", (object)ent.ItemLabel ?? DBNull.Value);
                // The enum is stored as its integer, and Query casts it back.
                command.Parameters.AddWithValue("type", (int)ent.Type);
                command.Parameters.AddWithValue("main", ent.IsMain);
                command.Parameters.AddWithValue("selected", ent.IsSelected);
                using (var reader = command.ExecuteReader())
                {
                    // An insert always returns a row. An update of an id that is not in the table
                    // returns none, which is reported as a concurrency error.
                    if (!reader.Read())
                        throw new DBConcurrencyException("Categorization item " + ent.Id + " does not exist.");
                    // For a new item this is where the database-assigned id arrives, before the
                    // children need it as their parent id.
                    ent.Id = reader.GetInt64(0);
                    ent.VersionNumber = reader.GetInt32(1);
                }
            }
            // Marking the item as persisted makes its next Save an UPDATE.
            ent.MarkPersisted();
            // The item is written first so its id exists. The sub-items then take its
            // categorization id and point at it as parent, and Save recurses through them
            // depth-first.
            SaveChildren(ent.Items, ent.CategorizationItemsId, ent.Id);
        }

        /// <summary>Deletes the item and its sub-items; an unknown id is an error.</summary>
        public void Delete(long id)
        {
            // Only rows with this id are removed. Zero affected rows means the id was not stored,
            // which is reported as an error.
            using (var command = RepositoryContext.Current.CreateCommand("DELETE FROM categorization_item WHERE id = @id"))
            {
                command.Parameters.AddWithValue("id", id);
                if (command.ExecuteNonQuery() == 0)
                    throw new DBConcurrencyException("Categorization item " + id + " does not exist.");
            }
        }

        /// <summary>Saves the items of a categorization or of a parent item under it, and deletes the list's removed ids.</summary>
        public void SaveChildren(EntityList<CategorizationItem> items, long? categorizationId, long? parentItemId)
        {
            // A null list is skipped, which also ends the recursion for items whose Items is null.
            if (items == null)
                return;
            // Removed ids are deleted before the remaining items are saved.
            foreach (long id in items.RemovedIds)
                Delete(id);
            foreach (CategorizationItem item in items)
            {
                // Each item is re-pointed to the given categorization and parent, overwriting
                // whatever it was loaded with.
                item.CategorizationItemsId = categorizationId;
                item.CategorizationItemItemsId = parentItemId;
                // Save inserts or updates the item and then saves its own Items, so the whole
                // subtree below this list is written.
                Save(item);
            }
        }

        /// <summary>
        /// The where fragment is inserted into the SQL as text, and only the value is sent as a
        /// parameter. Rows come back ordered by id.
        /// </summary>
        private static EntityList<CategorizationItem> Query(string where, string parameter, object value)
        {
            var list = new EntityList<CategorizationItem>();
            using (NpgsqlCommand command = RepositoryContext.Current.CreateCommand("SELECT " + Columns + " FROM categorization_item " + where + " ORDER BY id"))
            {
                // GetAll passes no parameter name, so nothing is bound.
                if (parameter != null)
                    command.Parameters.AddWithValue(parameter, value);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row becomes one item. NULL text columns become null through Text,
                        // and NULL ids become null longs.
                        var ent = new CategorizationItem
                        {
                            Id = reader.GetInt64(0),
                            VersionNumber = reader.GetInt32(1),
                            CategorizationItemsId = reader.IsDBNull(2) ? (long?)null : reader.GetInt64(2),
                            CategorizationItemItemsId = reader.IsDBNull(3) ? (long?)null : reader.GetInt64(3),
                            Identifier = Text(reader, 4),
                            CategoryTypeRefDataCode = Text(reader, 5),
                            CategoryRefDataCode = Text(reader, 6),
                            CategoryRefDataVersion = Text(reader, 7),
                            CategoryRefDataNorm = Text(reader, 8),
                            CategoryRefDataDescription = Text(reader, 9),
                            ItemLabel = Text(reader, 10),
                            Type = (CategorizationItemTypeEnum)reader.GetInt32(11),
                            IsMain = reader.GetBoolean(12),
                            IsSelected = reader.GetBoolean(13),
                        };
                        // Loaded items are marked persisted, so saving them later updates rather
                        // than inserts.
                        ent.MarkPersisted();
                        list.Add(ent);
                    }
                }
            }
            // Children are queried only after the reader is disposed, since a connection runs one
            // reader at a time. Each child query loads its own children in turn. For item 1 with
            // children 2 and 3, where 2 has child 4, the queries return [2,3], [4], [] and [], and
            // leaves get an empty list rather than null.
            foreach (CategorizationItem ent in list)
                ent.Items = Query("WHERE categorization_item_items_id = @id", "id", ent.Id);
            return list;
        }

        /// <summary>
        /// Returns null for a NULL column, otherwise the column's string.
        /// </summary>
        private static string Text(IDataRecord reader, int i)
        {
            return reader.IsDBNull(i) ? null : reader.GetString(i);
        }
    }
}
