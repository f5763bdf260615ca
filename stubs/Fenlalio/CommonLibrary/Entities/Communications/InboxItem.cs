// Stand-in for the maker's framework: a message received, as the platform event log keeps it.
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class InboxItem : CommunicationItem
    {
        public InboxStateEnum State { get; set; }
    }
}
