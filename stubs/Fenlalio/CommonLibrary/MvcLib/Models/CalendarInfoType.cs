// Stand-in for the maker's framework: the kind of a schedule summary's entry (the value the code names).
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    public enum CalendarInfoType
    {
        INFO
    }
}
