/*
 * Adds nothing; every control field and its ViewData binding come from
 * CompanyTypeManagementBulkActionViewGenerated.
 */
namespace AlneDex.Mvc.Community.Companies.Views
{
    public class CompanyTypeManagementBulkActionView : Generated.CompanyTypeManagementBulkActionViewGenerated
    {
    }
}
