/*
 * Adds nothing; every control field and its ViewData binding come from
 * CompanyTypeProfileManagementBulkActionViewGenerated.
 */
namespace AlneDex.Mvc.Community.Companies.Views
{
    public class CompanyTypeProfileManagementBulkActionView : Generated.CompanyTypeProfileManagementBulkActionViewGenerated
    {
    }
}
