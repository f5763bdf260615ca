// The PublicMessageDisplay screen's perspectives, which its model and controller name and no file declares (the value they use).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public enum PublicMessageDisplayPerspectiveEnum
    {
        Default
    }
}
