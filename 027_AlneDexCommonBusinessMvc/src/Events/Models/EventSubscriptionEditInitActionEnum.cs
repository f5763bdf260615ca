/*
 * Four init actions, Create, Update, CreateForInterest and UpdateForInterest, valued 0 to 3.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public enum EventSubscriptionEditInitActionEnum
    {
        Create,
        Update,
        CreateForInterest,
        UpdateForInterest
    }
}
