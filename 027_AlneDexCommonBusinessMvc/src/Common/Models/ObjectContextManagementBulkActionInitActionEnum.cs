/*
 * Bulk init actions Activate, Deactivate and Delete, numbered 0 to 2.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    public enum ObjectContextManagementBulkActionInitActionEnum
    {
        Activate,
        Deactivate,
        Delete
    }
}
