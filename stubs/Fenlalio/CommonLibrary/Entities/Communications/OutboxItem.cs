// Stand-in for the maker's framework: a message sent, as the platform event log keeps it.
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class OutboxItem : CommunicationItem
    {
        public OutboxStateEnum State { get; set; }
    }
}
