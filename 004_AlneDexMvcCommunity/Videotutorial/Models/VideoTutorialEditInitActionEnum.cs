// The VideoTutorialEdit screen's actions that open it, which its model and controller name and no file declares.
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    public enum VideoTutorialEditInitActionEnum
    {
        Create,
        Update,
        Detail
    }
}
