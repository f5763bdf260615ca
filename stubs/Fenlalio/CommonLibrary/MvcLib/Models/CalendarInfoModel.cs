// Stand-in for the maker's framework: an entry of a schedule summary (its title, its start as "yyyy-MM-dd HH:mm:ss" and its kind),
// named as the browser's calendar reads it.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    public class CalendarInfoModel
    {
        public string title { get; set; }

        public string start { get; set; }

        public CalendarInfoType type { get; set; }
    }
}
