// Stand-in for the maker's framework: the states of a received message in the event log inbox.
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum InboxStateEnum
    {
        New
    }
}
