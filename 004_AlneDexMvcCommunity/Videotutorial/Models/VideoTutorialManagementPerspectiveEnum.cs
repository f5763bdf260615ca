// The VideoTutorialManagement screen's perspectives (its folders), which its model and controller name and no file declares.
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    public enum VideoTutorialManagementPerspectiveEnum
    {
        Default,
        LastModified,
        All,
        Active,
        Inactive
    }
}
