/*
 * Adds nothing; every control field and its ViewData binding come from
 * CompanyTypeManagementViewGenerated.
 */
namespace AlneDex.Mvc.Community.Companies.Views
{
    public class CompanyTypeManagementView : Generated.CompanyTypeManagementViewGenerated
    {
    }
}
