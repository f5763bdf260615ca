/*
 * Adds nothing; every control field and its ViewData binding come from
 * CompanyTypeProfileManagementViewGenerated.
 */
namespace AlneDex.Mvc.Community.Companies.Views
{
    public class CompanyTypeProfileManagementView : Generated.CompanyTypeProfileManagementViewGenerated
    {
    }
}
