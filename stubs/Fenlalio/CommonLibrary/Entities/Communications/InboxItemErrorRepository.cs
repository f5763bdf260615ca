// Stand-in for the maker's framework: the repository of the inbox item errors (tables
// inbox_item_error and inbox_item, see InboxErrorReaderSchema.sql in part 005).
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    using Fenlalio.CommonLibrary.Collections;

    public class InboxItemErrorRepository
    {
        /// <summary>The errors not handled yet, oldest first.</summary>
        public EntityList<InboxItemError> InboxItemErrorGetList()
        {
            var list = new EntityList<InboxItemError>();
            using (var command = RepositoryContext.Current.CreateCommand(
                "SELECT e.id, e.id_inbox_item, i.content_class_name, i.priority FROM inbox_item_error e " +
                "JOIN inbox_item i ON i.id = e.id_inbox_item WHERE NOT e.handled ORDER BY e.id"))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                    list.Add(new InboxItemError
                    {
                        Id = reader.GetInt64(0),
                        IdInboxItem = reader.GetInt64(1),
                        ContentClassName = reader.GetString(2),
                        Priority = reader.GetInt16(3),
                    });
            }
            return list;
        }

        /// <summary>Marks handled the given errors of the given inbox items.</summary>
        public void UpdateInboxItemErrorRecords(EntityIdListDataRecord errorIds, EntityIdListDataRecord inboxItemIds)
        {
            using (var command = RepositoryContext.Current.CreateCommand(
                "UPDATE inbox_item_error SET handled = TRUE, handled_at = now() " +
                "WHERE id = ANY(@errorIds) AND id_inbox_item = ANY(@inboxItemIds)"))
            {
                command.Parameters.AddWithValue("errorIds", errorIds.ToArray());
                command.Parameters.AddWithValue("inboxItemIds", inboxItemIds.ToArray());
                command.ExecuteNonQuery();
            }
        }
    }
}
