// Stand-in for the maker's framework: the kind of an entity's transaction that a success message tells of (its number is the message's action).
namespace Fenlalio.CommonLibrary.Messages
{
    public enum EntityTxMessageType
    {
        Create,
        Modify
    }
}
