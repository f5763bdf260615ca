/*
 * Bulk perspectives: Default is 0, then Activate, Deactivate and Delete as 1 to 3.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    public enum ObjectContextManagementBulkActionPerspectiveEnum
    {
        Default,
        Activate,
        Deactivate,
        Delete
    }
}
