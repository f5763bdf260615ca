// The HolidayManagement screen's perspectives (its folders and its calendar), which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public enum HolidayManagementPerspectiveEnum
    {
        Default,
        All,
        Calendar
    }
}
