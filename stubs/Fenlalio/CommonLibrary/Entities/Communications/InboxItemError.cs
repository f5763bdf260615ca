// Stand-in for the maker's framework: an error met while an inbox item was processed, with the
// content class and priority of that item (the queue it goes back to).
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class InboxItemError : BaseEntity
    {
        public static InboxItemErrorRepository Repository { get; } = new InboxItemErrorRepository();

        public long Id { get; set; }

        public long IdInboxItem { get; set; }

        public string ContentClassName { get; set; }

        public short Priority { get; set; }
    }
}
