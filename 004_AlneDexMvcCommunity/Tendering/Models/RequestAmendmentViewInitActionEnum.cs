// The RequestAmendmentView screen's init actions, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public enum RequestAmendmentViewInitActionEnum
    {
        View,
        CommunityView
    }
}
