// The VideoTutorialManagement screen's action that opens it, which its model and controller name and no file declares.
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    public enum VideoTutorialManagementInitActionEnum
    {
        Index
    }
}
