// The PublicMessageDisplay screen's actions that open it, which its model names and no file declares (Index, the action its
// openers' links name).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public enum PublicMessageDisplayInitActionEnum
    {
        Index
    }
}
