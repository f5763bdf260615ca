/*
 * Bulk init actions Activate, Deactivate and Delete, valued 0, 1 and 2.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public enum EventSubscriptionManagementBulkActionInitActionEnum
    {
        Activate,
        Deactivate,
        Delete
    }
}
