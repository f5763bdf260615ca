// The OpportunityDetail screen's actions that open it, which its model and its support dialogs name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public enum OpportunityDetailInitActionEnum
    {
        Index
    }
}
