// Stand-in for the maker's framework: the states of a message to send in the event log outbox.
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum OutboxStateEnum
    {
        New
    }
}
