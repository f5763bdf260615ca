// Stand-in for the maker's framework: puts an inbox item on the processing queue of its content
// class (table inbox_queue_item, see InboxErrorReaderSchema.sql in part 005). A class without a
// queue in inbox_queue cannot be queued: the insert fails.
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public static class InboxItemQueueHelper
    {
        public static void SendToQueue(string contentClassName, long idInboxItem, int priority)
        {
            using (var command = RepositoryContext.Current.CreateCommand(
                "INSERT INTO inbox_queue_item (queue_name, id_inbox_item, priority) VALUES (@queue, @item, @priority)"))
            {
                command.Parameters.AddWithValue("queue", contentClassName);
                command.Parameters.AddWithValue("item", idInboxItem);
                command.Parameters.AddWithValue("priority", priority);
                command.ExecuteNonQuery();
            }
        }
    }
}
