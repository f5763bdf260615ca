// Stand-in for the maker's framework: the kinds of event the platform event log records.
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum PETEventTypeEnum
    {
        ConnectIn
    }
}
