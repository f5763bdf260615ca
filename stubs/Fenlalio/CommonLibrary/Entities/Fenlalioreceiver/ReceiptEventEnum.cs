// Stand-in for the maker's framework: what a time stamp receipt records of its document (the values its callers name).
namespace Fenlalio.CommonLibrary.Entities.Fenlalioreceiver
{
    public enum ReceiptEventEnum
    {
        Sent = 0,
        SAVETOFILESYSTEM = 1,
    }
}
