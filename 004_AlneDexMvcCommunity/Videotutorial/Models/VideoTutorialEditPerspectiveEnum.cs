// The VideoTutorialEdit screen's perspectives, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    public enum VideoTutorialEditPerspectiveEnum
    {
        Default,
        CreateVideoTutorial,
        UpdateVideoTutorial,
        DetailVideoTutorial
    }
}
