/*
 * Perspectives Default, LastModified, All, Active and Inactive, numbered 0 through 4.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public enum EventSubscriptionManagementPerspectiveEnum
    {
        Default,
        LastModified,
        All,
        Active,
        Inactive
    }
}
