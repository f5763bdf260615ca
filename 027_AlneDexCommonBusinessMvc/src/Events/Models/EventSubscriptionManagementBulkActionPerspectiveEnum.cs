/*
 * Default is 0, so Activate, Deactivate and Delete take 1 to 3.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public enum EventSubscriptionManagementBulkActionPerspectiveEnum
    {
        Default,
        Activate,
        Deactivate,
        Delete
    }
}
