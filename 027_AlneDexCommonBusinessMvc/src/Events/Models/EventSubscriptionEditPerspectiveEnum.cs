/*
 * Default at 0 shifts Create through UpdateForInterest to values 1 to 4.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public enum EventSubscriptionEditPerspectiveEnum
    {
        Default,
        Create,
        Update,
        CreateForInterest,
        UpdateForInterest
    }
}
