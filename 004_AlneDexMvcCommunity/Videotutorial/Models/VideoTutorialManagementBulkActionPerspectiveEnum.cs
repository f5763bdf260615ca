// The VideoTutorialManagementBulkAction screen's perspectives, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    public enum VideoTutorialManagementBulkActionPerspectiveEnum
    {
        Default,
        VideoTutorialManagementBulkActionInitPage,
        Activate,
        Deactivate,
        Delete
    }
}
